/*
 * Loads two pictures from a local TestWeb into an RssPanel in picture mode. Each one should
 * replace the last in the panel's single PictureBox at its own pixel size, with no scaling to the
 * 800 by 600 panel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenreTra.Tests
{
    public class PictureTests
    {
        [Fact]
        public void PicturePanelShowsPicturesFromTheWebAtTheirSize()
        {
            using (TestWeb web = new TestWeb(new Dictionary<string, byte[]> {
                { "/a.jpg", TestWeb.Noise(400, 300, ImageFormat.Jpeg) },
                { "/c.jpg", TestWeb.Noise(300, 200, ImageFormat.Jpeg) } }))
            {
                TestIni.Write("");
                Program.SetDisplayFlag(2);
                RssPanel panel = new RssPanel();
                panel.Size = new Size(800, 600);
                // Single fails the test unless the panel holds exactly one PictureBox.
                PictureBox box = panel.Controls.OfType<PictureBox>().Single();

                // One after another, each shown at its own size.
                Assert.True(panel.SetPicturePanel(web.Url + "a.jpg"));
                Assert.Equal(new Size(400, 300), box.Image.Size);
                Assert.True(panel.SetPicturePanel(web.Url + "c.jpg"));
                Assert.Equal(new Size(300, 200), box.Image.Size);
            }
        }
    }
}
