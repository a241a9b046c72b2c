using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace YoutubeScraper.Tests
{
    [Collection("stand-in")]
    public class ScrapTests : IDisposable
    {
        readonly StandIn standIn;
        readonly Form1 form;

        public ScrapTests(StandIn standIn)
        {
            this.standIn = standIn;
            standIn.Use();
            form = Ui.Open();
        }

        public void Dispose() => form.Dispose();

        List<DataGridViewRow> Rows => form.DataGridView1.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();

        void Scrap(params string[] keywords)
        {
            form.txtkeywords.Text = string.Join(Environment.NewLine, keywords);
            form.btnstartscrap.PerformClick();
            Assert.True(Ui.Until(() => !form.tmrsearches.Enabled, 120));
            Assert.Equal("Scrap", form.btnstartscrap.Text);
        }

        [Fact]
        public void TwoKeywordsGiveOneFullRowPerResult()
        {
            Scrap("funny cats", "red car");
            Assert.Equal(1, standIn.Count("GET https://www.youtube.com/results?search_query=funny+cats&app=desktop 200"));
            Assert.Equal(1, standIn.Count("GET https://www.youtube.com/results?search_query=red+car&app=desktop 200"));
            Assert.Equal(40, Rows.Count);
            Assert.Equal(40, Rows.Select(r => r.Cells[0].Value).Distinct().Count());
            Assert.Equal("Funny Cats & more, part 1", Rows[0].Cells[1].Value);
            Assert.Equal("Red Car & more, part 20", Rows[39].Cells[1].Value);
            foreach (var row in Rows)
            {
                Assert.Matches(@"^https://www\.youtube\.com/watch\?v=[\w-]{11}$", (string)row.Cells[0].Value);
                Assert.Matches(@"^(FunnyCats|RedCar)\d\d$", (string)row.Cells[2].Value);
                Assert.Matches(@"^\d+:\d\d$", (string)row.Cells[3].Value);
                Assert.IsType<int>(row.Cells[4].Value);
                Assert.Matches(@"^\d+ (hours|days|weeks|months|years) ago$", (string)row.Cells[5].Value);
            }
            Assert.Equal("Scrap Stopped", form.ToolStripStatusLabel1.Text);
        }

        [Fact]
        public void FiftyResultsAlsoAsksForPagesTwoAndThree()
        {
            form.cbnoresults.Text = "50";
            form.cbtime.Text = "1";
            Scrap("blue sky");
            Assert.Equal(1, standIn.Count("search_query=blue+sky&sp=EgU%253D&app=desktop"));
            Assert.Equal(1, standIn.Count("search_query=blue+sky&sp=EgU%253D&page=2&app=desktop"));
            Assert.Equal(1, standIn.Count("search_query=blue+sky&sp=EgU%253D&page=3&app=desktop"));
            Assert.Equal(60, Rows.Count);
            Assert.Equal("Blue Sky & more, part 60", Rows[59].Cells[1].Value);
        }

        [Fact]
        public void ScrapsThroughTheProxyFileWithTheDefaultTimeout()
        {
            var proxyfile = Path.GetTempFileName();
            File.WriteAllText(proxyfile, "no proxy on this line\n127.0.0.1:" + standIn.Port + "\n");
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 9);
            form.txtproxyfile.Text = proxyfile;
            Scrap("green tea");
            Assert.Equal(1, standIn.Count("search_query=green+tea"));
            Assert.Equal(20, Rows.Count);
            Assert.Equal("Green Tea & more, part 1", Rows[0].Cells[1].Value);
            File.Delete(proxyfile);
        }

        [Fact]
        public void AnUncheckedColumnStaysHiddenAndEmpty()
        {
            form.chkviews.Checked = false;
            Scrap("old film");
            Assert.Equal(20, Rows.Count);
            Assert.False(form.DataGridView1.Columns["NoViews"].Visible);
            Assert.True(form.DataGridView1.Columns["Title"].Visible);
            Assert.All(Rows, r => Assert.Null(r.Cells[4].Value));
            Assert.All(Rows, r => Assert.NotNull(r.Cells[1].Value));
        }

        [Fact]
        public void StopEndsARunningScrap()
        {
            form.cbnoresults.Text = "100";
            form.txtkeywords.Text = "fast bike";
            form.btnstartscrap.PerformClick();
            Assert.True(Ui.Until(() => Rows.Count > 0));
            form.btnstartscrap.PerformClick();
            Assert.Equal("Scrap", form.btnstartscrap.Text);
            Assert.True(Ui.Until(() => !form.tmrsearches.Enabled));
            Assert.InRange(Rows.Count, 20, 40);
            Assert.Equal("Scrap Stopped", form.ToolStripStatusLabel1.Text);
        }

        [Fact]
        public void NoKeywordsIsRefused()
        {
            var said = Ui.Answer(() => form.btnstartscrap.PerformClick(), "OK");
            Assert.Equal(new[] { "You need to enter keywords" }, said);
            Assert.False(form.tmrsearches.Enabled);
        }
    }
}
