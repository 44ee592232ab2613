/*
 * Displays an RSS feed or a picture inside one user control, and starts in a splash state with a
 * resource image and a fading-in label. RunRss fetches a feed into rssTitle, rssContents and desc,
 * and SetRSSPanel then copies these into the custom label and text box. When the mouse moves over
 * a text line, its first eight characters are looked up in desc and the stored description is
 * shown as an owner-drawn tooltip. SetPicturePanel loads, scales and centres an image instead.
 * Clicks, and mouse moves past a threshold, raise SubmitClicked for the hosting form, while
 * fadeTimer steadily raises the label's alpha.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenreTra
{
    /// <summary>
    /// The splash, RSS and picture modes share label1, textBox1 and pictureBox1, and each mode
    /// method hides and reshows the controls it needs.
    /// </summary>
    public class RssPanel : UserControl
    {
        /// <summary>
        /// SetRSSPanel falls back to rssTitle and rssContents, as filled by RunRss, when it is
        /// passed empty strings.
        /// </summary>
        private string rssTitle = "RSS Title";
        private string rssContents = "";
        /// <summary>
        /// Maps the first 8 characters of an item title, with CR/LF already replaced, to its
        /// stripped description. RunRss only adds entries, so a later title sharing a prefix with
        /// an existing key gets no tooltip of its own.
        /// </summary>
        public Dictionary<string, string> desc = new Dictionary<string, string>();

        /// <summary>
        /// These are created at field initialisation, before the constructor runs, and are
        /// configured in SetMyLabel and Set_MyTextBox.
        /// </summary>
        SpecialLabel label1 = new SpecialLabel();
        SpecialTextBox textBox1 = new SpecialTextBox();

        private IContainer components;
        private PictureBox pictureBox1;
        private ToolTip toolTip2;
        private Timer fadeTimer;

        /// <summary>
        /// Holds the source bitmap from the last load, and SetPicturePanel resizes a copy of it for
        /// display.
        /// </summary>
        private Bitmap MyImage;
        private Bitmap SplashImage;

        public bool splashState = false;

        private bool RssLoadSuccessful = false;
        /// <summary>
        /// The path or URL held in MyImage; SetPicturePanel compares against it to skip reloading
        /// the same image.
        /// </summary>
        private string strImageTitle = "No Title";

        // ToolTip put data
        private int Lineprevious;
        /// <summary>
        /// The X position of the last tooltip trigger, which toolTip2_Draw uses as the left edge of
        /// its filled band.
        /// </summary>
        private int mouseX;

        /// <summary>
        /// OnPaint draws the separator lines only while this is true; SetRSSPanel sets it and
        /// SetPicturePanel clears it.
        /// </summary>
        private bool bShowLine = false;

        private int iBoxWidth = 0;
        private int iBoxHeight = 0;

        /// <summary>
        /// isActive and mouseLocation record the first pointer position after a panel is shown;
        /// SetRSSPanel and SetPicturePanel reset isActive so that the next move becomes the new
        /// reference.
        /// </summary>
        private bool isActive = false;
        private Point mouseLocation;
        /// <summary>
        /// The fade in fadeTimer_Tick runs only while this is true, and SetSplash sets it.
        /// </summary>
        bool titleFlag;

        /// <summary>
        /// The upper limit of the label fade; the splash shows the label at this alpha at once.
        /// </summary>
        int textAlphaMax = 230;

        public bool TitleFlag
        {
            get { return titleFlag; }
            set { titleFlag = value; }
        }
        
        /// <summary>
        /// InitializeComponent must run first, because SetSplash uses pictureBox1 and Set_ToolTip
        /// uses toolTip2, both of which it creates.
        /// </summary>
        public RssPanel()
        {
            InitializeComponent();
            SetMyLabel();
            Make_Splash();
            Set_ToolTip();
            Set_MyTextBox();

            // The following lines make the label somewhat smoother.
            this.SetStyle(
                             ControlStyles.UserPaint |
                             ControlStyles.AllPaintingInWmPaint |
                             ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// The text box starts hidden; its clicks raise SubmitClicked and its mouse moves drive the
        /// item tooltips.
        /// </summary>
        public void Set_MyTextBox()
        {
          textBox1.Location = new System.Drawing.Point(42, 56);
          textBox1.Margin = new System.Windows.Forms.Padding(0);
          textBox1.Multiline = true;
          textBox1.Size = new System.Drawing.Size(393, 258);
          textBox1.TabIndex = 0;
          textBox1.BorderStyle = BorderStyle.None;
          textBox1.WordWrap = true;
          textBox1.MouseMove += new MouseEventHandler(Textbox1_MouseMove);
          textBox1.MouseClick += new MouseEventHandler(this.Trigger_Click_In_Main_Form);
          textBox1.MouseEnter +=new System.EventHandler(Textbox1_MouseEnter);
          
          this.Controls.Add(textBox1);
          textBox1.Visible = false;
        }

        public void SetMyLabel()
        {
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.DarkRed;
            label1.Location = new System.Drawing.Point(133, 29);
            label1.Size = new System.Drawing.Size(130, 25);
            label1.TabIndex = 1;
            label1.Text = TELBELIXUtils.Get_Lang_String("RSSPanel_lbl_Title");
            this.Controls.Add(label1);
            label1.Visible = true;
            label1.MouseClick += new MouseEventHandler(this.Trigger_Click_In_Main_Form);
      }
 
        /// <summary>
        /// Clears the previous results, then builds rssContents from item titles. With LineSpace 1,
        /// items "A" and "B" give "A\r\n\r\nB\r\n\r\n". Any exception, such as a bad URL, leaves an
        /// error title and message and RssLoadSuccessful false.
        /// </summary>
        public void RunRss(string RssURL)
        {
            try
            {
                rssTitle = "RSS Title";
                rssContents = "";
                RssReader cRssReader = new RssReader();
                RssFeed cRssFeed = cRssReader.Retrieve(RssURL);

                // A null or empty feed title counts as a failed load, leaving the default title
                // and empty contents.
                if (cRssFeed.Title != "" && cRssFeed.Title != null)
                {
                    rssTitle = cRssFeed.Title;
                    for (int i = 0; i < cRssFeed.Items.Count; i++)
                    {
                        string one_line_of_data = cRssFeed.Items[i].Title;
                        // Line breaks are replaced so each title takes one entry in
                        // textBox1.Lines, keeping the desc prefixes aligned with the lines that
                        // Textbox1_MouseMove reads.
                        string double_check_line = one_line_of_data.Replace('\r', ' ').Replace('\n', ' ');
                        if (Program.LineSpace == 1)
                            rssContents = rssContents + double_check_line + "\r\n\r\n";
                        else
                            rssContents = rssContents + double_check_line + "\r\n";

                        // Titles shorter than 8 characters get no tooltip, since Substring(0, 8)
                        // needs at least 8 characters.
                        if ((double_check_line.Length >= 8) && !(desc.ContainsKey(double_check_line.Substring(0, 8))))
                        {
                            string str = TELBELIXUtils.StripHTML(cRssFeed.Items[i].Description);
                            str = TELBELIXUtils.SplitToolTip(str);
                            desc.Add(double_check_line.Substring(0, 8), str);
                        }
                        // Only for a one-item feed is the item's stripped description appended to
                        // the visible text itself.
                        if (cRssFeed.Items.Count == 1)
                        {
                            rssContents += TELBELIXUtils.StripHTML(cRssFeed.Items[i].Description);
                        }
                    }

                    RssLoadSuccessful = true;
                }
                else
                    RssLoadSuccessful = false;

            }
            catch
            {
                rssTitle = "Error Message";
                rssContents = "Invalid site -- " + RssURL + ".";
                RssLoadSuccessful = false;
            }
        }

        /// <summary>
        /// Matches the y of the lower separator line drawn in OnPaint.
        /// </summary>
        public int GetTextBoxBottom()
        {
            return textBox1.Location.Y + textBox1.Height + 5;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!bShowLine)
            {
                base.OnPaint(e);
                return;
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float y, y2, width;
            int max_width;

            y = textBox1.Location.Y - 10;
            y2 = textBox1.Location.Y + textBox1.Height + 5;

            width = 2.0F;
            max_width = 300;
            if (textBox1.Width > max_width) max_width = textBox1.Width + 50;

            LinearGradientBrush MyBrush = new LinearGradientBrush(new Point(0, 0),
                new Point(max_width, 0), Color.FromArgb(120,Program.RssTitleColor), Color.FromArgb(120,Program.RssColor));

            Pen p1 = new Pen(MyBrush, width);

            // The pen and brush are disposed in finally so they are released even if drawing
            // throws.
            try
            {
                e.Graphics.DrawLine(p1, textBox1.Location.X, y, textBox1.Location.X + textBox1.Width, y);
                e.Graphics.DrawLine(p1, textBox1.Location.X, y2, textBox1.Location.X + textBox1.Width, y2);
            }
            finally
            {
                if (p1 != null)
                    p1.Dispose();
                MyBrush.Dispose();
            }
            base.OnPaint(e);
        }

        public string GetRSSTitle()
        {
            return rssTitle;
        }

        public string GetRSSContents()
        {
            return rssContents;
        }

        public bool GetRSSHasContents()
        {
            return RssLoadSuccessful;
        }
 
        /// <summary>
        /// The text box gets 90% of the width, e.g. 500 gives 450, while the picture box gets the
        /// full value.
        /// </summary>
        public void SetTextBoxWidth(int iWidth)
        {
            iBoxWidth = iWidth;
            textBox1.Width = (int)(0.9 * iWidth);
            pictureBox1.Width = iWidth;    
        }

        /// <summary>
        /// A zero-sized box, as left by Recover_From_Splash, has no area to crop, so no crop is
        /// made.
        /// </summary>
        public void SetTextBackgroundImage()
        {
            if (textBox1.Width != 0 && textBox1.Height != 0)
            {
                textBox1.Set_Small_Image(textBox1.Location.X, textBox1.Location.Y, textBox1.Width, textBox1.Height);
            }
        }
        
        public void SetTextBoxHeight(int iHeight)
        {
            iBoxHeight = iHeight;
            textBox1.Height = iHeight;
        }

        /// <summary>
        /// Hides all content and refreshes with bShowLine set so the lines paint first. The label
        /// font is set before its height is read to place the text box 50 px below it, and the
        /// background crop runs after the move so it matches the final position.
        /// </summary>
        public void SetRSSPanel(string strTitle, string strContents)
        {
            textBox1.Visible = false;
            pictureBox1.Visible = false;
            label1.Visible = false;

            bShowLine = true;
            this.Refresh();
            
            isActive = false;

            if (strTitle == "")
                label1.Text = rssTitle;
            else
                label1.Text = strTitle;
            label1.Font = Program.RssTitleFont;
            label1.ForeColor = Program.RssTitleColor;

            if (strContents == "")
                textBox1.Text = rssContents;
            else
                textBox1.Text = strContents;
            textBox1.Font = Program.RssFont;
            textBox1.ForeColor = Program.RssColor;

            Set_TextBox_Color(Program.FormBackColor);
            
            label1.Location = new System.Drawing.Point(textBox1.Location.X, 30);
            textBox1.Location = new System.Drawing.Point(textBox1.Location.X, label1.Height + 50);
            this.toolTip2.ShowAlways = true;

            SetTextBackgroundImage();
            
            textBox1.Visible = true;
            // Starting at alpha 0 lets fadeTimer fade the title in while titleFlag is set.
            label1.TextAlpha = 0;
            label1.Visible = true;

            if (Program.Scrollbar)
                textBox1.ScrollBars = ScrollBars.Vertical;
            else
                textBox1.ScrollBars = ScrollBars.None;
        }

        /// <summary>
        /// Shows the label fully opaque and hides the text, disposing any earlier splash bitmap
        /// before taking the globe resource.
        /// </summary>
        public bool SetSplash()
        {
            bool bSuccessful = false;
            titleFlag = true;

            textBox1.Visible = false;
            label1.TextAlpha = textAlphaMax;
            label1.Visible = true;

            if (SplashImage != null)
                SplashImage.Dispose();

            SplashImage = Properties.Resources.globe;
            pictureBox1.Image = SplashImage;
            return bSuccessful;
        }

        /// <summary>
        /// Needs pictureBox1.Image already set by SetSplash. Centres the image and label as a pair:
        /// a 486 px panel with a 100 px image and a 130 px label puts the image at x 128 and the
        /// label to its right, vertically centred.
        /// </summary>
        public void Set_Splash_Location()
        {
            SetTextBoxWidth(pictureBox1.Image.Width);
            SetTextBoxHeight(pictureBox1.Image.Height);
            label1.Font = Program.RssTitleFont;
            label1.ForeColor = Program.RssTitleColor;

            pictureBox1.Location = new System.Drawing.Point((this.Width - pictureBox1.Width - label1.Width) / 2, (this.Height - pictureBox1.Height)/ 2);
            label1.Location = new System.Drawing.Point(pictureBox1.Location.X + pictureBox1.Width, pictureBox1.Location.Y + (pictureBox1.Height - label1.Height) / 2);
        }

        /// <summary>
        /// The label takes the file name after the last backslash. Loads from HTTP/HTTPS or disk; a
        /// path ending in "*.JPG" picks a random matching file. Returns true when a resized image
        /// is shown, or when the path equals the one already loaded.
        /// </summary>
        public bool SetPicturePanel(string strFile)
        {
            label1.Visible = false;
            pictureBox1.Visible = false;

            bool bSuccessful = false;
            bShowLine = false;
            this.Refresh();
            
            float AspectRatio = 1.0F;

            isActive = false;

            string[] strArray = strFile.Split('\\');
            label1.Text = strArray[strArray.Length - 1];

            textBox1.Visible = false;
            pictureBox1.Visible = true;

            // A repeat of the last path returns early, keeping the current picture box image and
            // size.
            if (strImageTitle == strFile)
                return true;

            //reload the bitmap
            if (MyImage != null)
            {
                MyImage.Dispose();
                MyImage = null;
            }

            try
            {
                if (strFile.ToUpper().StartsWith("HTTP:") || strFile.ToUpper().StartsWith("HTTPS:"))
                {
                    MyImage = (Bitmap)TELBELIXUtils.GetImageFromURL(strFile);
                    strImageTitle = strFile;
                }
                else
                {
                    // a random file is picked from an images folder
                    if (strFile.ToUpper().EndsWith("*.JPG"))
                    {
                        strFile = TELBELIXUtils.GetRandomFile(strFile);
                    }

                    MyImage = new Bitmap(strFile);
                    strImageTitle = strFile;
                }
                if (MyImage == null)
                {
                    label1.Text = label1.Text + " can not be found.";
                    return bSuccessful;
                }
                else
                {
                    // Width over height, e.g. 1600x1200 gives 1.333.
                    AspectRatio = (float)MyImage.Width / MyImage.Height;
                }

                // start resize calculations
                if (MyImage.Width >= MyImage.Height)
                {
                    if (Program.GetDisplayFlag() == 3)
                    {
                        // choose max displacement
                        pictureBox1.Width = this.Width;
                        pictureBox1.Height = (int)(pictureBox1.Width / AspectRatio);

                    }
                    else
                    {
                        if ((MyImage.Width < this.Width) && (MyImage.Height < this.Height))
                        {
                            // show image with original size
                            pictureBox1.Width = MyImage.Width;
                            pictureBox1.Height = MyImage.Height;
                        }
                        else
                            if ((float)this.Width / this.Height >= AspectRatio)
                            {
                                // height is larger
                                pictureBox1.Height = this.Height;

                                pictureBox1.Width = (int)(pictureBox1.Height * AspectRatio);
                            }
                            else
                            {
                                // width is larger
                                pictureBox1.Width = this.Width;

                                pictureBox1.Height = (int)(pictureBox1.Width / AspectRatio);
                            }
                    }
                }
                else
                {
                    // Portrait images are always fitted to the panel height: in a 365 px panel a
                    // 900x1200 image (0.75) becomes 273x365.
                    pictureBox1.Height = this.Height;
                    pictureBox1.Width = (int)(pictureBox1.Height * AspectRatio);
                }

                // zero width or height, assume already there
                if (pictureBox1.Width == 0) pictureBox1.Width = this.Width;
                if (pictureBox1.Height == 0) pictureBox1.Height = this.Height;

                // The display copy is resized from MyImage, and the previous displayed image is
                // disposed before being replaced.
                Bitmap Bmap = TELBELIXUtils.ResizeBitmap(MyImage, pictureBox1.Width, pictureBox1.Height);

                if (Bmap != null)
                {
                    if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
                    pictureBox1.Image = Bmap;
                    pictureBox1.Size = pictureBox1.Image.Size;
                    pictureBox1.Location = new System.Drawing.Point((this.Width - pictureBox1.Width) / 2, (this.Height - pictureBox1.Height) / 2);
                    bSuccessful = true;
                }
            }
            catch (Exception e)
            {
                label1.Text = label1.Text + " can not be found.";
                Program.WriteLog("image creation failed -- " + strFile + "." + e.GetType());
            }

            label1.Visible = false;
            pictureBox1.Visible = true;
            return bSuccessful;
        }

        /// <summary>
        /// Exceptions are swallowed so the constructor still completes when the splash fails.
        /// </summary>
        public void Make_Splash()
        {
            splashState = true;

            try
            {
                this.Visible = true;
                this.SetSplash();
            }
            catch
            {                
            }
        }

        /// <summary>
        /// Shrinks the text box to 0x0, so its size must be set again before text is shown, and
        /// sets Program.ChangeFlag to 1.
        /// </summary>
        public void Recover_From_Splash()
        {
            textBox1.Size = new System.Drawing.Size(0, 0);
            textBox1.Visible = false;
            textBox1.TextAlign = HorizontalAlignment.Left;

            splashState = false;
            Program.ChangeFlag = 1;

            pictureBox1.Image.Dispose();
            pictureBox1.Image = null;
            pictureBox1.Visible = false;
        }

        /// <summary>
        /// The label, text box and picture box all share this click handler.
        /// </summary>
        public void Trigger_Click_In_Main_Form(object sender, MouseEventArgs e)
        {
            OnSubmitClicked();
        }
        
        [Category("Action")]
        [Description("Fires when the Submit button is clicked.")]
        public event System.EventHandler SubmitClicked;

        protected virtual void OnSubmitClicked()
        {
            if (SubmitClicked != null)
                SubmitClicked(this, new EventArgs());
        }

        /// <summary>
        /// In background image mode 1 the text box keeps its cropped background, so the colour is
        /// not applied.
        /// </summary>
        public void Set_TextBox_Color(Color oneColor)
        {
            if (Program.backgrdImage == 1)
                return;

            textBox1.BackColor = oneColor;
        }

        /// <summary>
        /// Resetting the remembered line lets the tooltip show again for the same line after the
        /// pointer re-enters.
        /// </summary>
        public void Textbox1_MouseEnter(object sender, EventArgs e)
        {
            Lineprevious = 0;
        }

        public int Find_Line_Number(int inputLine)
        {
            int order = 0;
            int count = 0;
            Graphics g = this.CreateGraphics();
            foreach (string line in textBox1.Lines)
            {
                count = count + 1;
                if (line.Length > 0)
                {
                    SizeF lineSize = g.MeasureString(line, textBox1.Font);
                    inputLine = inputLine - (int)(lineSize.Width / textBox1.Size.Width);
                    if (inputLine < 0)
                    {
                        inputLine = 0;
                    }
                    if (count >= inputLine)
                    {
                        order = inputLine;
                        break;
                    }
                }
            }
            g.Dispose();
            return order;
        }

        /// <summary>
        /// The first call only records the position; after that, a move of more than 10 px on
        /// either axis raises SubmitClicked. From (100,100), a move to (105,112) fires.
        /// </summary>
        public void Exit_On_Mouse_Move(int X, int Y)
        {
            if (!isActive)
            {
                mouseLocation = new Point(X, Y);
                isActive = true;
                return;
            }

            if ((Math.Abs(X - mouseLocation.X) > 10) || ((Math.Abs(Y - mouseLocation.Y) > 10)))
            {
                OnSubmitClicked();
            }
        }

        public void PicBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (Program.ExitOnMouseMove && (Program.AppMode == 1))
            {
                Exit_On_Mouse_Move(e.X, e.Y);
            }
        }

        /// <summary>
        /// In exit-on-move mode no tooltips are shown. Otherwise, with a background image, the line
        /// is taken as y divided by font height (y 45 with a 15 px font gives 3), and it is then
        /// adjusted by Find_Line_Number.
        /// </summary>
        public void Textbox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Program.ExitOnMouseMove && (Program.AppMode == 1))
            {
                Exit_On_Mouse_Move(e.X, e.Y);
                return;
            }

            string[] lines = textBox1.Lines;
            int index = 0;
            if (Program.backgrdImage == 0)
                index = textBox1.GetLineFromCharIndex(textBox1.GetCharIndexFromPosition(new Point(e.X, e.Y)));
            else
                index = e.Y / textBox1.Font.Height;

            index = Find_Line_Number(index);
           
            if (Lineprevious == index) return;
            mouseX = e.X;

            // The bounds and length checks mirror the 8-character key rule from RunRss.
            if ((index < lines.Length) && (lines[index].Length >= 8) && desc.ContainsKey(lines[index].Substring(0, 8)))
            {
                string str = desc[lines[index].Substring(0, 8)];
                this.toolTip2.Hide(this.textBox1);
                this.toolTip2.UseFading = true;
                this.toolTip2.Show(str, this.textBox1, 3000);
            }

            Lineprevious = index;

        }

        /// <summary>
        /// OwnerDraw routes painting to toolTip2_Draw.
        /// </summary>
        public void Set_ToolTip()
        {
            this.toolTip2.InitialDelay = 500;
            this.toolTip2.OwnerDraw = true;
            this.toolTip2.ReshowDelay = 10;
            this.toolTip2.Draw += new DrawToolTipEventHandler(this.toolTip2_Draw);
        }

        /// <summary>
        /// In exit-on-move mode this hides the cursor and draws nothing. Otherwise it fills a band
        /// from mouseX at y 100, then paints the text without wrapping.
        /// </summary>
        private void toolTip2_Draw(object sender, DrawToolTipEventArgs e)
        {
            if (Program.ExitOnMouseMove && Program.AppMode == 1)
            {
                System.Windows.Forms.Cursor.Hide();
                return;
            }

            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, this.mouseX, 100, e.Bounds.X - this.mouseX, 400);
            e.DrawBackground();

            using (StringFormat sf = new StringFormat())
            {
                sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                sf.FormatFlags = StringFormatFlags.NoWrap;
                using (Font f = new Font("Tahoma", 8))
                {
                    e.Graphics.DrawString(e.ToolTipText, f, SystemBrushes.WindowText, e.Bounds, sf);
                }
            }
        }

        /// <summary>
        /// Adds TextAlphaDelta every 80 ms while alpha is at most textAlphaMax: from 0 with step 4
        /// it stops at 232 after 58 ticks, about 4.6 seconds.
        /// </summary>
        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            if((label1.TextAlpha <= textAlphaMax) && titleFlag == true)
            {
                label1.TextAlpha = label1.TextAlpha + label1.TextAlphaDelta;
                label1.Refresh();
            }            
        }

        /// <summary>
        /// components owns toolTip2 and fadeTimer, so both are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.fadeTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(22, 132);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(88, 75);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicBox_MouseMove);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Trigger_Click_In_Main_Form);
            // 
            // fadeTimer
            // 
            this.fadeTimer.Enabled = true;
            this.fadeTimer.Interval = 80;
            this.fadeTimer.Tick += new System.EventHandler(this.fadeTimer_Tick);
            // 
            // RssPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pictureBox1);
            this.Name = "RssPanel";
            this.Size = new System.Drawing.Size(486, 365);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    #region SpecialTextBox class

    /// <summary>
    /// The background-image mode is read once, in the constructor; OnPaint is used only when
    /// UserPaint is set there.
    /// </summary>
    public class SpecialTextBox : TextBox
    {
        private Image SmallImage = null;
        private int internalHeight;

        public SpecialTextBox()
        {
            if (Program.backgrdImage == 1)
            {
                this.SetStyle(ControlStyles.UserPaint, true);
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        /// <summary>
        /// Crops the matching region of Program.BGScreenSize so the box blends with the screen
        /// behind it, and disposes the old crop only after the new one is assigned.
        /// </summary>
        public void Set_Small_Image(int xStart, int yStart, int myWidth, int myHeight)
        {
            if (Program.BGScreenSize != null)
            {
                Image oldImage = SmallImage;
                SmallImage = TELBELIXUtils.cropImage(Program.BGScreenSize,
                    new Rectangle(xStart, yStart, myWidth, myHeight));
                if (oldImage != null) oldImage.Dispose();
            }
        }
        
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (Program.backgrdImage == 1)
            {
                if (SmallImage != null)
                    pevent.Graphics.DrawImage(SmallImage, 0, 0, this.Width, this.Height);
                else
                    base.OnPaintBackground(pevent);
            }
            else
                base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// Rounds the height down to whole font lines and draws one line fewer: a height of 258
        /// with a 15 px font gives 255, and text is drawn in 240.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
           internalHeight = this.Height / this.Font.Height * this.Font.Height;

            using (Brush b = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Text, this.Font, b,
                    new RectangleF(Margin.Left, Margin.Top, Size.Width, internalHeight - this.Font.Height));
            }
        }
    }
    #endregion SpecialTextBox class

    #region SpecialLabel Class

    /// <summary>
    /// Paints its text with alpha TextAlpha, which must stay within 0–255 for Color.FromArgb.
    /// </summary>
    public class SpecialLabel : Label
    {
        private int textAlpha;
        private int textAlphaDelta = 4;

        public int TextAlphaDelta
        {
            get { return textAlphaDelta; }
            set { textAlphaDelta = value; }
        }

        public int TextAlpha
        {
            get { return textAlpha; }
            set { textAlpha = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(Color.FromArgb(textAlpha, this.ForeColor)))
            {
                e.Graphics.DrawString(this.Text, this.Font, b, new PointF(0, 0));
            }
        }
    }
    #endregion SpecialLabel Class
}
