/*
 * Renders an AnalogClock offscreen and checks its pixels. Each part gets its own colour, so
 * finding that colour in the rendered set shows the part was drawn. Turning both tick options off
 * must remove the tick colour, and a height change is expected to carry over to the width.
 */
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace ZenreTra.Tests
{
    public class ClockTests
    {
        static HashSet<int> Colours(AnalogClock clock)
        {
            // The bitmap is sized to the control's current size and drawn afresh on every call, so
            // each call reflects the settings made before it.
            Bitmap bmp = new Bitmap(clock.Width, clock.Height);
            clock.DrawToBitmap(bmp, new Rectangle(0, 0, clock.Width, clock.Height));
            HashSet<int> colours = new HashSet<int>();
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    colours.Add(bmp.GetPixel(x, y).ToArgb());
            return colours;
        }

        [Fact]
        public void ClockDrawsItsHandsAndTicksInTheirColours()
        {
            AnalogClock clock = new AnalogClock();
            clock.Size = new Size(300, 240);
            clock.BackColor = Color.White;
            clock.TicksColor = Color.Red;
            clock.HourHandColor = Color.Orange;
            clock.MinuteHandColor = Color.Green;
            clock.SecondHandColor = Color.Magenta;

            HashSet<int> colours = Colours(clock);
            Assert.Contains(Color.Red.ToArgb(), colours);
            Assert.Contains(Color.Orange.ToArgb(), colours);
            Assert.Contains(Color.Green.ToArgb(), colours);
            Assert.Contains(Color.Magenta.ToArgb(), colours);
            Assert.Contains(Program.ClockFontColor.ToArgb(), colours);

            // Both tick kinds share red, so red can be expected to vanish only when neither kind
            // is drawn.
            clock.Draw1MinuteTicks = false;
            clock.Draw5MinuteTicks = false;
            Assert.DoesNotContain(Color.Red.ToArgb(), Colours(clock));

            clock.Height = 180;
            Assert.Equal(180, clock.Width);
        }
    }
}
