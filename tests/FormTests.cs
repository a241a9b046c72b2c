using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YoutubeScraper.Tests
{
    public class FormTests
    {
        [Fact]
        public void ProgramOpensTheForm()
        {
            string title = null, tabs = null;
            Size iconSize = Size.Empty;
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var form = (Form1)Application.OpenForms.Cast<Form>().Last();
                title = form.Text;
                tabs = string.Join("|", form.TabControl1.TabPages.Cast<TabPage>().Select(t => t.Text));
                iconSize = form.Icon.Size;
                form.Close();
            };
            timer.Start();
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Youtube Scraper", title);
            Assert.Equal("Scrapper|Downloader|Proxy Settings", tabs);
            Assert.Equal(((Icon)new ComponentResourceManager(typeof(Form1)).GetObject("$this.Icon")).Size, iconSize);
        }
    }
}
