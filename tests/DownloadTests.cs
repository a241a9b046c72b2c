using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace YoutubeScraper.Tests
{
    [Collection("stand-in")]
    public class DownloadTests : IDisposable
    {
        const string A = "aaaaaaaaaaa", B = "bbbbbbbbbbb";
        readonly Form1 form;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DownloadTests(StandIn standIn)
        {
            standIn.Use();
            Directory.CreateDirectory(folder);
            form = Ui.Open();
            form.TabControl1.SelectedTab = form.TabPage2;
            form.FolderBrowserDialog1.SelectedPath = folder;
            form.rballresolutions.Checked = true;
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        List<string> Download(params string[] videos)
        {
            form.txtvideos.Text = string.Join(Environment.NewLine, videos.Select(v => "https://www.youtube.com/watch?v=" + v));
            var said = Ui.Answer(() => form.btndownload.PerformClick(), "OK");
            Assert.True(Ui.Until(() => form.btndownload.Text == "Download" && form.btndownload.Enabled, 300));
            return said.Skip(1).ToList();
        }

        string[] Files() => Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
            .Where(f => new FileInfo(f).Length > 0).Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f).ToArray();

        [Fact]
        public void AllTypesAndResolutionsGiveEachKnownFormatBut3d()
        {
            Download(A, B);
            Assert.Equal(new[] { A + "_1080.webm", A + "_240.3gp", A + "_480.flv", A + "_720.mp4",
                B + "_1080.webm", B + "_240.3gp", B + "_480.flv", B + "_720.mp4" }, Files());
        }

        [Fact]
        public void SelectedTypesAndResolutionsKeepOnlyThose()
        {
            form.rbselectedtypes.Checked = true;
            form.lsttypes.SetSelected(form.lsttypes.Items.IndexOf("mp4"), true);
            form.lsttypes.SetSelected(form.lsttypes.Items.IndexOf("3gp"), true);
            form.rbselectedresolutions.Checked = true;
            form.lstresolutions.SetSelected(form.lstresolutions.Items.IndexOf("1080"), true);
            form.lstresolutions.SetSelected(form.lstresolutions.Items.IndexOf("240"), true);
            Download(A);
            Assert.Equal(new[] { A + "_240.3gp" }, Files());
        }

        [Fact]
        public void Download3dAddsThe3dFormat()
        {
            form.rbdownload3d.Checked = true;
            form.rbselectedresolutions.Checked = true;
            form.lstresolutions.SetSelected(form.lstresolutions.Items.IndexOf("480"), true);
            Download(A);
            Assert.Equal(new[] { A + "_480.3d", A + "_480.flv" }, Files());
        }

        [Fact]
        public void LowestAndHighestKeepOneFileEach()
        {
            form.rblowest.Checked = true;
            Download(A);
            form.rbhighest.Checked = true;
            Download(B);
            Assert.Equal(new[] { A + "_240.3gp", B + "_1080.webm" }, Files());
        }

        [Fact]
        public void FolderTitleAndInfoFile()
        {
            form.chkfolder.Checked = true;
            form.chkfilenamevideotitle.Checked = true;
            form.chkcreateinfofile.Checked = true;
            form.rbselectedresolutions.Checked = true;
            form.lstresolutions.SetSelected(form.lstresolutions.Items.IndexOf("720"), true);
            form.lstresolutions.SetSelected(form.lstresolutions.Items.IndexOf("1080"), true);
            Download(A);
            Assert.Equal(new[] { A + "/Clip " + A + "_1080.webm", A + "/Clip " + A + "_720.mp4", "info.csv" }, Files());
            var info = File.ReadAllLines(Path.Combine(folder, "info.csv"));
            Assert.Equal(3, info.Length);
            Assert.Equal("Title,Description,Keywords,Duration,Resolution,Type,File Name", info[0]);
            Assert.Matches("^Clip " + A + ",Clip " + A + ", take \\d+: a stand-in video.,clip, " + A + ", take \\d+,\\d+,1080,webm,Clip " + A + "_1080.webm$", info[1]);
            Assert.EndsWith(",720,mp4,Clip " + A + "_720.mp4", info[2]);
        }

        [Fact]
        public void NoUrlsNoTypeAndNoResolutionAreRefused()
        {
            Assert.Equal(new[] { "You need to enter video urls" }, Download());
            form.rbselectedtypes.Checked = true;
            Assert.Equal(new[] { "You need to select at least one video type" }, Download(A));
            form.rballtypes.Checked = true;
            form.rbselectedresolutions.Checked = true;
            Assert.Equal(new[] { "You need to select at least one resolution" }, Download(A));
            Assert.Empty(Files());
        }
    }
}
