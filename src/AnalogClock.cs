/*
 * Draws an analog clock face, tick marks, hour numerals and three hands, all sized from a single
 * radius taken from the client area. Every visual setting is held in a private field and exposed
 * through a property whose setter repaints at once. The timer in components only requests
 * repaints, and OnPaint reads the time anew each time it draws. Draw_Line draws every tick and
 * hand along the radius.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenreTra
{
    /// <summary>
    /// A round clock face in the largest centred square of the control, with the hands at the
    /// current time. Its own timer redraws it every second. The numerals take Program.ClockFont
    /// and Program.ClockFontColor, the clock settings of the configuration.
    /// </summary>
    public class AnalogClock : UserControl
    {
        /// <summary>
        /// Owns the timer, so disposing it in Dispose also stops and releases the timer.
        /// </summary>
        private IContainer components;
        private Timer secondTimer;

        private bool draw1MinuteTicks = true;
        private bool draw5MinuteTicks = true;
        private bool draw1NumericTicks = true;
        private Color hourHandColor = Color.Black;
        private Color minuteHandColor = Color.Black;
        private Color secondHandColor = Color.Red;
        private Color ticksColor = Color.Black;

        public bool Draw1MinuteTicks
        {
            get { return draw1MinuteTicks; }
            set { draw1MinuteTicks = value; Invalidate(); }
        }

        public bool Draw5MinuteTicks
        {
            get { return draw5MinuteTicks; }
            set { draw5MinuteTicks = value; Invalidate(); }
        }

        public bool Draw1NumericTicks
        {
            get { return draw1NumericTicks; }
            set { draw1NumericTicks = value; Invalidate(); }
        }

        public Color HourHandColor
        {
            get { return hourHandColor; }
            set { hourHandColor = value; Invalidate(); }
        }

        public Color MinuteHandColor
        {
            get { return minuteHandColor; }
            set { minuteHandColor = value; Invalidate(); }
        }

        public Color SecondHandColor
        {
            get { return secondHandColor; }
            set { secondHandColor = value; Invalidate(); }
        }

        public Color TicksColor
        {
            get { return ticksColor; }
            set { ticksColor = value; Invalidate(); }
        }

        public AnalogClock()
        {
            // SupportsTransparentBackColor lets the designer give the clock a transparent
            // background over the form.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw, true);

            // The timer is added to components and starts as soon as the control is built,
            // repainting once every 1000 ms.
            this.components = new System.ComponentModel.Container();
            this.secondTimer = new System.Windows.Forms.Timer(this.components);
            this.secondTimer.Interval = 1000;
            this.secondTimer.Tick += new System.EventHandler(this.secondTimer_Tick);
            this.secondTimer.Enabled = true;
        }

        private void secondTimer_Tick(object sender, EventArgs e)
        {
            // This only queues a repaint; the actual drawing happens in OnPaint with the current
            // time.
            Invalidate();
        }

        // The clock stays square: its width follows its height, as the form's layout expects.
        protected override void OnResize(EventArgs e)
        {
            // Setting Width raises OnResize again, but by then Width equals Height, so the
            // recursion ends after one extra pass.
            if (Width != Height)
                Width = Height;
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The face is the largest square that fits, centred in the client area.
            float radius = Math.Min(ClientSize.Width, ClientSize.Height) / 2F - 2;
            // Below 10 pixels nothing beyond the base paint is drawn; for example, a 20-pixel
            // square client gives 20/2 - 2 = 8 and returns.
            if (radius < 10)
                return;
            PointF center = new PointF(ClientSize.Width / 2F, ClientSize.Height / 2F);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (Pen facePen = new Pen(this.ForeColor, 2))
            {
                g.DrawEllipse(facePen, center.X - radius, center.Y - radius, 2 * radius, 2 * radius);
            }

            // Each of the 60 positions is 6 degrees apart. If five-minute ticks are off, those
            // positions fall to the else branch and get short ticks when one-minute ticks are on.
            for (int i = 0; i < 60; i++)
            {
                if (i % 5 == 0 && draw5MinuteTicks)
                    Draw_Line(g, center, i * 6, radius * 0.85F, radius * 0.96F, Math.Max(3, radius / 40), ticksColor);
                else if (draw1MinuteTicks)
                    Draw_Line(g, center, i * 6, radius * 0.92F, radius * 0.96F, Math.Max(1, radius / 120), ticksColor);
            }

            if (draw1NumericTicks)
            {
                using (Brush numBrush = new SolidBrush(Program.ClockFontColor))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    for (int hour = 1; hour <= 12; hour++)
                    {
                        // Each hour is 30 degrees, measured clockwise from twelve. Hour 3 gives
                        // pi/2, so sin is 1 and cos is 0, and the numeral sits 0.72 radius to the
                        // right of centre.
                        double angle = hour * Math.PI / 6;
                        PointF pos = new PointF(center.X + (float)(radius * 0.72 * Math.Sin(angle)),
                                                center.Y - (float)(radius * 0.72 * Math.Cos(angle)));
                        g.DrawString(hour.ToString(), Program.ClockFont, numBrush, pos, sf);
                    }
                }
            }

            // The hour hand moves on with the minutes, and the minute hand with the seconds.
            DateTime now = DateTime.Now;
            // At 14:30 the hour angle is (2 + 0.5) * 30 = 75 degrees. At 30 min 15 s the minute
            // angle is 30.25 * 6 = 181.5 degrees. The second hand moves in whole 6-degree steps.
            // Each width has a floor, so at radius 100 the hour hand is max(4, 5.56) = 5.56
            // pixels.
            Draw_Line(g, center, (now.Hour % 12 + now.Minute / 60F) * 30, 0, radius * 0.5F, Math.Max(4, radius / 18), hourHandColor);
            Draw_Line(g, center, (now.Minute + now.Second / 60F) * 6, 0, radius * 0.75F, Math.Max(3, radius / 28), minuteHandColor);
            Draw_Line(g, center, now.Second * 6, 0, radius * 0.85F, Math.Max(2, radius / 70), secondHandColor);
        }

        /// <summary>
        /// Draws a line along the radius at angle degrees clockwise from twelve, from inner to
        /// outer pixels away from the centre.
        /// </summary>
        private void Draw_Line(Graphics g, PointF center, float angle, float inner, float outer, float width, Color color)
        {
            // Converts degrees to radians. Sin gives the x offset and the negated cos gives the y
            // offset, because screen y grows downward; 0 degrees points up and 90 points right.
            double rad = angle * Math.PI / 180;
            float sin = (float)Math.Sin(rad);
            float cos = (float)Math.Cos(rad);
            // A new pen is made and disposed on every call, for every tick and hand.
            using (Pen pen = new Pen(color, width))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                g.DrawLine(pen, center.X + inner * sin, center.Y - inner * cos,
                                center.X + outer * sin, center.Y - outer * cos);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases components, which stops the timer from
            // invalidating a disposed control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
