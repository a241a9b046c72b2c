using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace YoutubeScraper.Tests
{
    [Collection("stand-in")]
    public class JobTests : IDisposable
    {
        readonly Form1 form;
        readonly string file = Path.GetTempFileName();

        public JobTests(StandIn standIn)
        {
            standIn.Use();
            form = Ui.Open();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        DataGridView Grid => form.DataGridView1;

        string[] Urls => Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value).ToArray();

        void AddRows(params string[] urls)
        {
            foreach (var url in urls)
                Grid.Rows.Add(url, "Title, of " + url, "Author", "1:05", 1234, "2 days ago");
        }

        [Fact]
        public void ImportAppendsTheFileLinesToTheKeywords()
        {
            File.WriteAllLines(file, new[] { "red car", "blue sky" });
            form.txtkeywords.Text = "green tea";
            form.opnfldlg.FileName = file;
            Ui.Answer(() => form.btnimportkeywords.PerformClick(), "Open");
            Assert.Equal(new[] { "green tea", "red car", "blue sky" }, form.txtkeywords.Lines);
        }

        [Fact]
        public void LoadPutsTheProxyFilePathInItsBox()
        {
            form.TabControl1.SelectedTab = form.TabPage3;
            form.opnfldlg.FileName = file;
            Ui.Answer(() => form.btnloadproxyfile.PerformClick(), "Open");
            Assert.Equal(file, form.txtproxyfile.Text);
        }

        [Fact]
        public void SaveWritesTheGridAsCsvOrSaysItCannot()
        {
            AddRows("https://www.youtube.com/watch?v=a");
            File.Delete(file);
            form.svfldlg.FileName = file;
            Assert.Equal(new[] { "Save As" }, Ui.Answer(() => form.btnsave.PerformClick(), "Save"));
            Assert.Equal(new[] { "URL,Title,Author,Video Length,NoViews,Dates Uploaded",
                "https://www.youtube.com/watch?v=a,Title of https://www.youtube.com/watch?v=a,Author,1:05,1234,2 days ago", ",,,,," },
                File.ReadAllLines(file));
            form.svfldlg.FileName = Path.Combine(file, "no-folder", "results.csv");
            Assert.Equal(new[] { "Save As", "Error saving the file" }, Ui.Answer(() => form.btnsave.PerformClick(), "Cancel", "OK"));
        }

        [Fact]
        public void ClearEmptiesTheGrid()
        {
            AddRows("a", "b");
            form.btnclear.PerformClick();
            Assert.Empty(Urls);
        }

        [Fact]
        public void TheGridsMenuCopiesTheSelectedCells()
        {
            AddRows("a", "b");
            Assert.Null(Grid.ContextMenuStrip);
            Grid.ClearSelection();
            Grid[0, 1].Selected = true;
            Ui.Raise(Grid, "OnCellMouseUp", new DataGridViewCellMouseEventArgs(0, 1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            Assert.Same(form.ContextMenuStrip1, Grid.ContextMenuStrip);
            form.CopyToolStripMenuItem.PerformClick();
            Assert.Equal("b", Clipboard.GetText().Trim());
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowsOrTheRowsOfTheSelectedCells()
        {
            AddRows("a", "b", "c", "d", "e");
            Grid.ClearSelection();
            Grid.Rows[1].Selected = true;
            form.DeleteRowToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "a", "c", "d", "e" }, Urls);
            Grid.ClearSelection();
            Grid[1, 0].Selected = true;
            Grid[2, 0].Selected = true;
            Grid[3, 2].Selected = true;
            form.DeleteRowToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "c", "e" }, Urls);
        }

        [Fact]
        public void RemoveDuplicatesKeepsTheFirstRowOfEachUrlInOrder()
        {
            AddRows("a", "b", "a", "c", "b");
            Grid.Rows[2].Cells[1].Value = "second a";
            form.RemoveDuplicatesToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "a", "b", "c" }, Urls);
            Assert.Equal("Title, of a", Grid.Rows[0].Cells[1].Value);
            Assert.Equal(1234, Grid.Rows[2].Cells[4].Value);
        }

        [Fact]
        public void SelectedEnablesTheTypeAndResolutionLists()
        {
            form.rbselectedtypes.Checked = true;
            form.rbselectedresolutions.Checked = true;
            Assert.True(form.lsttypes.Enabled && form.lstresolutions.Enabled);
            form.rballtypes.Checked = true;
            form.rbhighest.Checked = true;
            Assert.False(form.lsttypes.Enabled || form.lstresolutions.Enabled);
        }

        [Fact]
        public void TheDownloadsBarSetsItsLabelAndTheDownloadsAtOnce()
        {
            form.threadnobar.Value = 3;
            Ui.Raise(form.threadnobar, "OnScroll", EventArgs.Empty);
            Assert.Equal("3", form.lblthreadno.Text);
            Assert.Equal(3, typeof(Form1).GetField("_downloads", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
        }
    }

    [Collection("stand-in")]
    public class UpdateTests : IDisposable
    {
        const string Offer = "A new updates exist for Youtube Scraper would you like to download it now?";
        readonly string updater = Path.Combine(Application.StartupPath, "autoupdater.exe");
        readonly StandIn standIn;
        Form1 form;

        public UpdateTests(StandIn standIn) => this.standIn = standIn;

        public void Dispose()
        {
            form?.Dispose();
            File.Delete(updater);
            File.Delete(Path.Combine(Application.StartupPath, "autoupdater.args"));
            standIn.Use();
        }

        Form1 Start(string version, string[] said, params string[] answers)
        {
            using (var server = new StandIn(version))
            {
                Assert.Equal(said, Ui.Answer(() =>
                {
                    form = Ui.Open();
                    Assert.True(Ui.Until(() => server.Count("GET http://updates.example/youtubescraper/currentversion.dat 200") == 1));
                    Ui.Until(() => false, 1);
                }, answers));
                return form;
            }
        }

        [Fact]
        public void TheCurrentVersionOffersNothing()
        {
            Assert.True(Start("160", new string[0], "Yes").Visible);
        }

        [Fact]
        public void YesWithoutTheUpdaterSaysItIsMissing()
        {
            Assert.True(Start("161", new[] { Offer, "You need to download AutoUpdater.exe and copy it to program folder" }, "Yes", "OK").Visible);
        }

        [Fact]
        public void YesStartsTheUpdaterAndClosesTheForm()
        {
            File.Copy(Path.Combine(StandIn.Root, "stubs", "autoupdater.exe"), updater);
            Assert.True(Start("161", new[] { Offer }, "Yes").IsDisposed);
            var args = Path.Combine(Application.StartupPath, "autoupdater.args");
            Assert.True(Ui.Until(() => File.Exists(args), 10));
            Assert.Equal("ys", File.ReadAllText(args).Trim());
        }
    }
}
