using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenreTra.Tests
{
    public class ScreenSaverTests
    {
        [Fact]
        public void ScreenSaverShowsTheHeadlinesOfTheFeedInItsList()
        {
            using (TestWeb web = new TestWeb(new Dictionary<string, byte[]> {
                { "/feed.xml", TestWeb.Text(TestWeb.Feed("Morning News", "Rain expected later", "Bring a coat", "Markets open higher", "Shares rise")) } }))
            {
                TestIni.Write("[General]\nDisplayFlag=2\n[RSS]\nCount=1\nRSS0=" + web.Url + "feed.xml\n");
                Program.MyWebSite = web.Url;
                Program.MyAltWebSite = web.Url;

                FormTELBELIX form = new FormTELBELIX();
                form.Show();
                RssPanel panel = form.Controls.OfType<RssPanel>().Single();
                Assert.True(panel.splashState);

                // The form's own timer starts the reload; its end leaves the splash.
                DateTime deadline = DateTime.Now.AddSeconds(30);
                while (panel.splashState && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.Equal("Morning News", panel.Controls.OfType<SpecialLabel>().Single().Text);
                string shown = panel.Controls.OfType<SpecialTextBox>().Single().Text;
                Assert.Contains("Rain expected later", shown);
                Assert.Contains("Markets open higher", shown);
                form.Dispose();
            }
        }
    }
}
