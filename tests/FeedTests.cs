/*
 * Serves fixed responses from a local TestWeb and checks what RssPanel and Commercial make of
 * them. RssPanel should join the headlines into one text, keep descriptions with their markup
 * stripped, and show an error text for an address that does not answer. Commercial should scale
 * banner pictures to a given width and collect the linked pages separately.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace ZenreTra.Tests
{
    public class FeedTests
    {
        [Fact]
        public void RunRssReadsTheTitleHeadlinesAndTips()
        {
            using (TestWeb web = new TestWeb(new Dictionary<string, byte[]> {
                { "/feed.xml", TestWeb.Text(TestWeb.Feed("Town Paper", "Bridge reopens today", "After two <b>years</b> of work", "Library extends hours", "")) } }))
            {
                RssPanel panel = new RssPanel();
                panel.RunRss(web.Url + "feed.xml");

                Assert.True(panel.GetRSSHasContents());
                Assert.Equal("Town Paper", panel.GetRSSTitle());
                // Each headline is followed by two CRLF pairs.
                Assert.Equal("Bridge reopens today\r\n\r\nLibrary extends hours\r\n\r\n", panel.GetRSSContents());
                // The description is looked up under "Bridge r", the headline's first eight
                // characters, with its <b> tags gone.
                Assert.Equal("After two years of work", panel.desc["Bridge r"].Trim());
            }
        }

        [Fact]
        public void RunRssReportsAnAddressThatDoesNotAnswer()
        {
            RssPanel panel = new RssPanel();
            // The address on the port from FreePort is meant to go unanswered, so the panel shows
            // the error title and text instead of contents.
            string url = "http://127.0.0.1:" + TestWeb.FreePort() + "/feed.xml";
            panel.RunRss(url);

            Assert.False(panel.GetRSSHasContents());
            Assert.Equal("Error Message", panel.GetRSSTitle());
            Assert.Equal("Invalid site -- " + url + ".", panel.GetRSSContents());
        }

        [Fact]
        public void LoadCommercialScalesThePicturesAndKeepsThePages()
        {
            Bitmap picture = new Bitmap(440, 100);
            System.IO.MemoryStream png = new System.IO.MemoryStream();
            picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            using (TestWeb web = new TestWeb(new Dictionary<string, byte[]> {
                { "/", TestWeb.Text("<DIV><IMG src=\"a.png\"></DIV><DIV><IMG src=\"b.gif\"></DIV><DIV><IMG src=\"offer.htm\"></DIV>") },
                { "/a.png", png.ToArray() },
                { "/b.gif", TestWeb.Noise(440, 100, System.Drawing.Imaging.ImageFormat.Png) } }))
            {
                Program.MyWebSite = web.Url;
                List<Bitmap> bitmaps = new List<Bitmap>();
                List<string> pages = new List<string>();

                // With width 660, each 440 by 100 picture becomes 330 by 75: half the width, with
                // the height kept in proportion (100 × 330 / 440 = 75). The third DIV's src is not
                // a picture and ends up in pages as a full URL.
                Assert.True(new Commercial().LoadCommercial(bitmaps, pages, 660));

                Assert.Equal(2, bitmaps.Count);
                Assert.Equal(new Size(330, 75), bitmaps[0].Size);
                Assert.Equal(new Size(330, 75), bitmaps[1].Size);
                Assert.Equal(new[] { web.Url + "offer.htm" }, pages);
            }
        }
    }
}
