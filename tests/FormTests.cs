using System.Windows.Forms;
using Xunit;

namespace YoutubeScraper.Tests
{
    public class FormTests
    {
        [Fact]
        public void Opens()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            Assert.Equal("Youtube Scraper", form.Text);
            Assert.Equal(3, form.TabControl1.TabPages.Count);
            Assert.NotNull(form.Icon);
            form.Close();
        }
    }
}
