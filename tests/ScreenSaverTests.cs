/*
 * Drives FormTELBELIX through a reload of its feeds, its display-mode recovery after empty
 * reloads, and its banner layout. The first test holds the reload open with a listener that never
 * answers. That lets it check that the form's title list stays empty until the reload ends and the
 * splash goes away. The other two tests call the private UpdateUI by reflection and fill Program's
 * picture lists directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenreTra.Tests
{
    public class ScreenSaverTests
    {
        static object Member(FormTELBELIX form, string name)
        {
            return typeof(FormTELBELIX).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ScreenSaverShowsTheHeadlinesOfTheFeedInItsList()
        {
            // A second site that takes the request and does not answer until it is stopped.
            TcpListener slow = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. The listener queues incoming connections
            // but never replies, so a fetch from it waits until Stop.
            slow.Start();
            using (TestWeb web = new TestWeb(new Dictionary<string, byte[]> {
                { "/feed.xml", TestWeb.Text(TestWeb.Feed("Morning News", "Rain expected later", "Bring a coat", "Markets open higher", "Shares rise")) } }))
            {
                TestIni.Write("[General]\nDisplayFlag=2\n[RSS]\nCount=2\nRSS0=" + web.Url + "feed.xml\n" +
                              "RSS1=http://127.0.0.1:" + ((IPEndPoint)slow.LocalEndpoint).Port + "/feed.xml\n");
                Program.MyWebSite = web.Url;
                Program.MyAltWebSite = web.Url;

                FormTELBELIX form = new FormTELBELIX();
                form.Show();
                RssPanel panel = form.Controls.OfType<RssPanel>().Single();
                Assert.True(panel.splashState);

                // The form's own timer starts the reload; while it waits on the second site, the
                // lists that the timer reads are not yet touched.
                DateTime deadline = DateTime.Now.AddSeconds(30);
                // Pending turns true once the form's request reaches the slow site, and DoEvents
                // lets the form's timer fire on this thread meanwhile. Both wait loops share one
                // 30-second deadline.
                while (!slow.Pending() && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Empty((List<string>)Member(form, "RSSTitles"));
                // Stopping the listener ends the waiting request, which lets the reload finish.
                slow.Stop();

                // The end of the reload leaves the splash.
                while (panel.splashState && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.Equal(2, ((List<string>)Member(form, "RSSTitles")).Count);
                Assert.Equal("Morning News", panel.Controls.OfType<SpecialLabel>().Single().Text);
                string shown = panel.Controls.OfType<SpecialTextBox>().Single().Text;
                Assert.Contains("Rain expected later", shown);
                Assert.Contains("Markets open higher", shown);
                form.Dispose();
            }
        }

        [Fact]
        public void AFeedAfterEmptyReloadsBringsTheDisplayModeBackOnce()
        {
            TestIni.Write("[General]\nDisplayFlag=2\n");
            FormTELBELIX form = new FormTELBELIX();
            MethodInfo updateUI = typeof(FormTELBELIX).GetMethod("UpdateUI", BindingFlags.NonPublic | BindingFlags.Instance);

            // Two empty reloads in a row are expected to drop the display flag to 0, and the next
            // feed with content to restore the 2 the ini set.
            updateUI.Invoke(form, new object[] { "ZeroCount", "", "" });
            updateUI.Invoke(form, new object[] { "ZeroCount", "", "" });
            Assert.Equal(0, Program.GetDisplayFlag());
            updateUI.Invoke(form, new object[] { "News", "Headline", "http://news.example/feed.xml" });
            Assert.Equal(2, Program.GetDisplayFlag());

            // The user picks another mode in the settings window; the next feed keeps it.
            Program.SetDisplayFlag(3);
            updateUI.Invoke(form, new object[] { "News", "Headline", "http://news.example/feed.xml" });
            Assert.Equal(3, Program.GetDisplayFlag());
            form.Dispose();
        }

        [Fact]
        public void BannerRowIsAsWideAsTheFourPicturesInIt()
        {
            TestIni.Write("");
            FormTELBELIX form = new FormTELBELIX();
            Program.bitMapList.Clear();
            Program.SWFList.Clear();
            for (int i = 0; i < 4; i++)
                Program.bitMapList.Add(new Bitmap(60, 20));

            // Four bitmaps 60 pixels wide and no SWF entries should give a row 240 pixels wide, 4
            // × 60.
            form.SetBannerPanel();

            Assert.Equal(240, ((Panel)Member(form, "AdvertisePanel")).Width);
            form.Dispose();
        }
    }
}
