/*
 * Runs a full-screen window that shows an analog clock, feed entries or pictures, and a strip of
 * banner images, and disposes it on a key press, a click or, in screen-saver mode, a mouse move. A
 * one-second timer drives the window. Once an hour it starts a background thread that fetches each
 * configured entry into parallel title, content and has-content lists and hands them to the UI
 * thread through Invoke. On other ticks it shows the next entry every DisplayTime ticks, refills
 * the banner and, in flip mode, switches between clock and feed. Control_Layout places every
 * control from Program's display flag and splash state. UpdateStatus, set when the thread starts
 * and cleared in UpdateUI, stops a second reload from starting before the first has reported back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;

namespace ZenreTra
{
    public partial class FormTELBELIX : Form
    {
        /// <summary>
        /// The entries to fetch, as read from Configuration; RSSTitles, RSSContents and
        /// RSSHasContent hold one item per entry at the same index.
        /// </summary>
        List<string> RSSList = new List<string>();
        List<string> RSSTitles = new List<string>();
        List<string> RSSContents = new List<string>();
        List<bool> RSSHasContent = new List<bool>();
        /// <summary>
        /// Only ever holds its initial empty list here.
        /// </summary>
        List<PictureBox> pBoxes = new List<PictureBox>();
        /// <summary>
        /// Starts at a fixed past time so that the first timer tick already sees at least an hour
        /// elapsed and starts a reload.
        /// </summary>
        DateTime prevUpdate = new DateTime(2009,12,6);
        /// <summary>
        /// intUpdate counts timer ticks since the last reload and sets when entries rotate;
        /// UpdateStatus is 1 while a reload thread is running and 0 otherwise.
        /// </summary>
        int intUpdate, UpdateStatus;
        /// <summary>
        /// Subtracted from the client height to give the feed text box height, leaving room below
        /// it for the label, button and banner.
        /// </summary>
        int textboxBuffer = 200 ;
        int adPanelBuffer = 30;  //banner at bottom of main form
        /// <summary>
        /// Horizontal space kept free beside the banner; Load_Initial_Params changes it by screen
        /// size before the constructor uses it.
        /// </summary>
        int adPanelBuffer_horiz = 200;
        /// <summary>
        /// Positions in the entry list, bitmap list and SWF list; FlipFlag picks the clock (1) or
        /// the feed (0) in display mode 1.
        /// </summary>
        int intCurrentRSS, intCurrentGif, intCurrentSWF, FlipFlag;
        Configuration cf;
        /// <summary>
        /// isActive and mouseLocation hold the first cursor position seen, against which later
        /// moves are measured.
        /// </summary>
        bool isActive;
        Point mouseLocation;
        /// <summary>
        /// Display mode saved when a reload finds nothing to show; 0 means nothing is saved.
        /// </summary>
        int previousFlag = 0;
        /// <summary>
        /// Number of finished reloads; any value above zero makes Reload_RSS wait before fetching.
        /// </summary>
        long lRunningLoop ;
        Thread oneThread;
        /// <summary>
        /// Created on first need by SetBannerPanel and reused for every SWF banner after that.
        /// </summary>
        WebBrowser myWeb;
        /// <summary>
        /// Widest the banner may be; SetBannerPanel and Control_Layout reset the panel to this
        /// width before fitting images.
        /// </summary>
        int adPanelMaxWidth;

        public FormTELBELIX()
        {
            // Double buffering with all painting done in WM_PAINT keeps the stretched background
            // image from flickering on repaint.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            Load_Initial_Params();  //To set the Form global params here so other classes have some value to use

            // Update_Language must follow InitializeComponent because it reads and changes label1,
            // button1 and AdvertisePanel.
            InitializeComponent();
            Update_Language();
            // The screen size is stored before Setup_BackgroundImage, which scales the background
            // image to these values.
            Program.ScreenWidth = Screen.GetBounds(this).Width;
            Program.ScreenHeight = Screen.GetBounds(this).Height;

            Update_RSS_List();

            if (Program.backgrdImage == 1)
            {
                Setup_BackgroundImage();
            }

            string exePath = Application.ExecutablePath;
            // Started as a .scr file, the form hides the Settings button and sets AppMode 1, which
            // turns on exit-on-mouse-move in analogClock1_OnMouseMove.
            if (exePath.ToUpper().EndsWith(".SCR"))
            {
                button1.Enabled = false;
                button1.Visible = false;
                Program.AppMode = 1;
            }

            // Example: client width 1600, label width 65, button width 75, buffer 100 gives 1360,
            // which the next line caps at 900. A negative buffer widens the result.
            adPanelMaxWidth = (this.ClientSize.Width - label1.Width - button1.Width - adPanelBuffer_horiz);
            if (adPanelMaxWidth > 900) adPanelMaxWidth = 900;

            // Set the background banner
            AdvertisePanel.Width = adPanelMaxWidth;
            // Centres the banner horizontally and puts its bottom adPanelBuffer pixels above the
            // bottom of the client area.
            AdvertisePanel.Location = new Point((this.ClientSize.Width - AdvertisePanel.Width) / 2,
                                                 this.ClientSize.Height - AdvertisePanel.Height - adPanelBuffer);
        }

        /// <summary>
        /// Reloads the entry list from a new Configuration. If that fails, only the exception type
        /// is logged and RSSList keeps its previous entries. Called at start-up and when
        /// Program.ChangeFlag is 2.
        /// </summary>
        public void Update_RSS_List()
        {
            try
            {
                cf = new Configuration();
                RSSList = cf.GetRSSList();
                this.rssPanel1.Set_TextBox_Color(Program.FormBackColor );
                return;
            }
            catch (Exception e1)
            {
                Program.WriteLog("configuration construct failed. " + e1.GetType());
            }
        }

        /// <summary>
        /// With ShowCommercialFlag 0 the banner is hidden and the label is brought in front of it.
        /// The button text is read again on every call so a change of language shows up.
        /// </summary>
        public void Update_Language()
        {
      // do not use absolute label/ button names: (switching lang do not change these)

            if (Program.ShowCommercialFlag == 0)
            {
                AdvertisePanel.SendToBack();
                AdvertisePanel.Visible = false;
                label1.BringToFront();      //Make the copyright label visible 
            }

            button1.Text = TELBELIXUtils.Get_Lang_String("Main_Configuration");
       }

        /// <summary>
        /// Sets fonts and the horizontal banner buffer from the primary screen size, then reads the
        /// background-image switch from the INI file. Example: a 1024x600 screen takes the 16/16/20
        /// point fonts and a buffer of 100, then the height test changes the buffer to -75.
        /// </summary>
        public void Load_Initial_Params()
        {
            // Setup the RSS window margins
            Rectangle res;
            try
            {
                res = Screen.PrimaryScreen.Bounds;

                // Screens of 800 pixels or less keep the fonts as they are and reserve no
                // horizontal space.
                if (res.Width <= 800)
                {
                    adPanelBuffer_horiz = 0;
                }
                else
                {   // dynamically adjust fonts to desktop screen res
                  res = Screen.PrimaryScreen.Bounds;
                  if (res.Width > 1280)
                  {
                    Program.RssFont = new Font(Program.RssFont.Name, 18);
                    Program.RssTitleFont = new Font(Program.RssTitleFont.Name, 18);
                    Program.ClockFont = new Font(Program.ClockFont.Name, 24);
                  }
                  else
                  {
                    Program.RssFont = new Font(Program.RssFont.Name, 16);
                    Program.RssTitleFont = new Font(Program.RssTitleFont.Name, 16);
                    Program.ClockFont = new Font(Program.ClockFont.Name, 20);
                    adPanelBuffer_horiz = 100;
                  }
                }
                // check for main window too small:
                if (Screen.PrimaryScreen.Bounds.Height <= 620)
                {
                  // A height of 620 or less overrides every earlier buffer value; the negative
                  // value lets the banner grow wider than the space left by the label and button.
                  adPanelBuffer_horiz = -75;
                }
            }
            catch
            {
                // keep prior settings
            }
            try
            {
                // A missing key gives the default "0"; a value Convert.ToInt16 cannot parse falls
                // back to 0, leaving the background image off.
                Program.backgrdImage = Convert.ToInt16(Program.ReadINI("General", "BackgroundImage", "0"));
            }
            catch
            {
                Program.backgrdImage = 0;
            }
        }


        /// <summary>
        /// Loads Program.BGImageFile and makes a screen-sized copy in BGScreenSize. An image under
        /// 220 pixels in both width and height goes through Cascade_Image, and that result is used
        /// for both BGImage and BGScreenSize. Larger images keep BGImage as loaded and get a
        /// resized copy. Any failure turns the background image off so OnPaintBackground falls back
        /// to default painting.
        /// </summary>
        public void Setup_BackgroundImage()
        {
            try
            {
                Program.BGImage = new Bitmap(Program.BGImageFile);
                if (Program.BGImage.Width < 220 && Program.BGImage.Height < 220)
                {
                    Program.BGImage = TELBELIXUtils.Cascade_Image((Bitmap)Program.BGImage,
                            Program.ScreenWidth, Program.ScreenHeight);
                    Program.BGScreenSize = Program.BGImage;
                }
                else
                {
                    Program.BGScreenSize = TELBELIXUtils.ResizeBitmap((Bitmap)Program.BGImage,
                            Program.ScreenWidth, Program.ScreenHeight);
                }
            }
            catch
            {
                Program.backgrdImage = 0;
            }
        }

      /// <summary>
      /// Every resize, including the switch to maximized, lays out all controls again.
      /// </summary>
      protected override void OnResize(EventArgs e)
        {
            Control_Layout();
        }
 
        /// <summary>
        /// Any key down on the clock or feed panel disposes the form; the designer wires the same
        /// handler to several controls.
        /// </summary>
        private void analogClock1_OnKeydown(object sender, KeyEventArgs e)
        {
            this.Dispose();
        }
        private void analogClock1_OnMouseClick(object sender, MouseEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// The first call only records the position. Each later call disposes the form once X or Y
        /// differs by more than 10 pixels from that position. Example: start at (500,300); a move
        /// to (505,312) differs by 12 in Y and disposes the form.
        /// </summary>
        public void Exit_On_Mouse_Move_Form1(int X, int Y)
        {
            // When an image is swapped in the Advertisement, the mousemove event is raised.
            // But, the position is the same as before. So, if the number was under 10, the 
            // app is not exitted.
            if (!isActive)
            {
                mouseLocation = new Point(X, Y);
                isActive = true;
            }
            else
            {
                if (Math.Abs(X - mouseLocation.X) > 10 ||
                    Math.Abs(Y - mouseLocation.Y) > 10)
                {
                    this.Dispose();
                }
            }
        }

        private void analogClock1_OnMouseMove(object sender, MouseEventArgs e)
        {
            // The check uses Cursor.Position, in screen coordinates, not e.X and e.Y, so that
            // moves reported by different child controls are measured against the same stored
            // point.
            if (Program.ExitOnMouseMove & (Program.AppMode == 1))
            {
                Exit_On_Mouse_Move_Form1(Cursor.Position.X, Cursor.Position.Y);
            }    
        }


        private void SubmitClicked(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Opens a new, non-modal Configuration window each time the button is clicked; nf holds
        /// only the latest one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            nf = new Configuration();
            nf.Show();
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.Dispose();
        }

        protected override void OnKeyDown(KeyEventArgs kea)
        {
            this.Dispose();
        }

        public delegate void UpdateUIDelegate(string title, string contents, string source);

        // Layout for main ZenreTra form window
        public void Control_Layout()
        {
            // In splash state the feed panel fills the form and only the button is placed. The
            // display-mode cases and the banner placement below are skipped.
            if (rssPanel1.splashState)
            {
                analogClock1.Visible = false;
                label1.Visible = false;
                rssPanel1.Size = this.Size;
                rssPanel1.Visible = true;
                this.BackColor = Program.FormBackColor;
                rssPanel1.Set_Splash_Location();
                button1.Location = new Point(this.ClientSize.Width - button1.Width - 50, this.ClientSize.Height - label1.Height - 50);
                return;
            }
            if (label1.Visible != true) label1.Visible = true;
            // Modes: 0 shows only the clock, 1 switches between clock and feed using FlipFlag, 2
            // shows only the feed, and 3 shows the feed on the left half and the clock on the
            // right half.
            switch (Program.GetDisplayFlag())
            {
                case 0:        //JustClock 
                    if (rssPanel1.Visible)
                    {
                        rssPanel1.Visible = false;
                    }
                    AdvertisePanel.Visible = false;
                    label1.Visible = false;
                    analogClock1.Width = this.ClientSize.Width;
                    analogClock1.Height = this.ClientSize.Height;
                    int newXPos = this.ClientSize.Width / 2 - analogClock1.Width / 2;
                    int newYPos = this.ClientSize.Height / 2 - analogClock1.Height / 2;
                    analogClock1.Location = new Point(newXPos, newYPos);
                    // The clock keeps itself square, its width following its height, so it is
                    // centred at the client height.
                    analogClock1.Size = new Size(this.ClientSize.Height, this.ClientSize.Height);
                    analogClock1.Visible = true;
                    analogClock1.BringToFront();
                    break;
                case 1:         //Flip Rss with Clock
                    // FlipFlag is toggled in Form_Timer_Tick once every entry has had its turn; 1
                    // shows the clock without a banner.
                    if (FlipFlag == 1)
                    {
                        if (rssPanel1.Visible)
                        {
                            rssPanel1.Visible = false;
                        }
                        AdvertisePanel.Visible = false;
                        analogClock1.Width = this.ClientSize.Width;
                        analogClock1.Height = this.ClientSize.Height;
                        newXPos = (this.ClientSize.Width) / 2 - analogClock1.Width / 2;
                        newYPos = this.ClientSize.Height / 2 - analogClock1.Height / 2;
                        analogClock1.Location = new Point(newXPos, newYPos);
                        analogClock1.Size = new Size(this.ClientSize.Height, this.ClientSize.Height);
                        analogClock1.Visible = true;
                        analogClock1.BringToFront();
             
                    }
                    else
                    {
                        if (analogClock1.Visible)
                        {
                            analogClock1.Visible = false;
                        }
                        AdvertisePanel.Visible = true;
                        //same dimensions since choose only one whole screen to put RSS text
                        rssPanel1.Width = this.ClientSize.Width;
                        // The height comes from the screen bounds, not from the client size; the
                        // text box inside is sized from the client size.
                        rssPanel1.Height = Screen.GetBounds(this).Height;
                        rssPanel1.Location = new Point(0, 0 );       
                        rssPanel1.SetTextBoxWidth(ClientSize.Width);
                        rssPanel1.SetTextBoxHeight(this.ClientSize.Height - this.textboxBuffer);
                        analogClock1.SendToBack();
                        if (!rssPanel1.Visible)
                            rssPanel1.Visible = true;
                    }
                    break;
                case 2:        //Only RSS
                    if (analogClock1.Visible)
                    {
                        analogClock1.Visible = false;
                    }
                    AdvertisePanel.Visible = false;
                    rssPanel1.Width = this.ClientSize.Width;
                    rssPanel1.Height = Screen.GetBounds(this).Height;
                    rssPanel1.Location = new Point(0, 0);
                    rssPanel1.SetTextBoxWidth(ClientSize.Width);
                    rssPanel1.SetTextBoxHeight(this.ClientSize.Height - this.textboxBuffer);
                    if (!rssPanel1.Visible)
                        rssPanel1.Visible = true;
                    break;
                case 3:        //Split screen half clock, half rss
                    AdvertisePanel.Visible = true;

                    // Example: client 1200x800 with a 70-pixel banner gives a clock 600 high at
                    // left 600, top (800-600-70)/2 = 65, and a feed panel 600 wide whose text box
                    // is 550 wide.
                    analogClock1.Height = this.ClientSize.Width / 2;
                    analogClock1.Left = this.ClientSize.Width / 2;
                    analogClock1.Top = (this.ClientSize.Height - analogClock1.Height - AdvertisePanel.Height) / 2;

                    rssPanel1.Width = this.ClientSize.Width / 2;
                    rssPanel1.Height = Screen.GetBounds(this).Height;
                    rssPanel1.Location = new Point(0, 0 );
                    rssPanel1.SetTextBoxHeight(this.ClientSize.Height - this.textboxBuffer);
                    rssPanel1.SetTextBoxWidth((this.ClientSize.Width / 2) - 50);
                    rssPanel1.Visible = true;
                    analogClock1.Visible = true;
                    break;
                
            }
            // Label and button sit 50 pixels in from the bottom corners; the button's Y uses the
            // label height so both share one row.
            label1.Location = new Point(50, this.ClientSize.Height - label1.Height - 50);
            button1.Location = new Point(this.ClientSize.Width - button1.Width - 50, this.ClientSize.Height - label1.Height - 50);
            this.BackColor = Program.FormBackColor;

            // Ad Panel Banner:
            AdvertisePanel.Width = adPanelMaxWidth;

            // Set Location for Banner Ad at bottom of main window
            AdvertisePanel.Location = new Point((this.ClientSize.Width - AdvertisePanel.Width) / 2,
                 this.ClientSize.Height - AdvertisePanel.Height - adPanelBuffer);

            rssPanel1.SetTextBackgroundImage();
        }

        /// <summary>
        /// Runs on the background thread started by Form_Timer_Tick. It fetches each entry through
        /// rssPanel1, builds new title, content and has-content lists, swaps them into the fields
        /// on the UI thread, and then asks UpdateUI to show one entry. Finally it loads or
        /// registers the commercial banner content.
        /// </summary>
        public void Reload_RSS()
        {
            int validCount = 0;
            int pictureIndex = -1;
      
            DateTime t1 = DateTime.Now;
            // Only the first reload after start-up runs at once; later ones wait three minutes
            // first.
            if (lRunningLoop > 0)
            {
                // after the first run, wait 3 minutes before reloading.
                Thread.Sleep(180000);
            }

            // The second wait happens only when more than five minutes have passed since t1 was
            // taken.
            TimeSpan tmSpan = DateTime.Now.Subtract(t1);
            if (tmSpan.TotalMinutes > 5)
                Thread.Sleep(180000);

            // The lists are built in locals of the same names and handed to the form on its own
            // thread below, so the timer never indexes a list while it is being filled.
            List<string> RSSList = this.RSSList;
            List<string> RSSTitles = new List<string>();
            List<string> RSSContents = new List<string>();
            List<bool> RSSHasContent = new List<bool>();
            for (int n = 0; n < RSSList.Count; n++)
            {
                string entry = RSSList[n];
                // Entries ending in .JPG are not fetched. They get a "Picture" placeholder, which
                // Form_Timer_Tick and UpdateUI recognise by that title.
                if (entry.ToUpper().EndsWith(".JPG"))
                {
                    RSSTitles.Add("Picture");
                    RSSContents.Add("None");
                    RSSHasContent.Add(false);
                    // Remembers the last picture entry seen; -1 means none.
                    pictureIndex = n;
                    continue;
                }
                
                this.rssPanel1.RunRss(RSSList[n]);
                string title = this.rssPanel1.GetRSSTitle();
                // A null title or "Error Message" counts as a failed fetch. The entry then gets
                // the entry text plus a localized suffix as its title, keeps any contents, and is
                // marked as having none.
                if (title != null && title != "Error Message")
                {
                    RSSTitles.Add(title);
                    RSSContents.Add(this.rssPanel1.GetRSSContents());
                    RSSHasContent.Add(this.rssPanel1.GetRSSHasContents());
                    validCount++;
                }
                else
                {
                    RSSTitles.Add(RSSList[n] + TELBELIXUtils.Get_Lang_String("Main_site_na") );
                    RSSContents.Add(this.rssPanel1.GetRSSContents() == null ? "" : this.rssPanel1.GetRSSContents());
                    RSSHasContent.Add(false);
                }
            }
            // The three fields are replaced together on the UI thread, so a timer tick sees either
            // all old lists or all new lists.
            this.Invoke((MethodInvoker)delegate
            {
                this.RSSTitles = RSSTitles;
                this.RSSContents = RSSContents;
                this.RSSHasContent = RSSHasContent;
            });

            // Choice of first display: no fetch worked but a picture exists shows the last
            // picture; nothing worked and there is no picture sends ZeroCount; otherwise entry 0
            // is shown, even if it is a picture or a failed fetch. An empty list also sends
            // ZeroCount.
            if (RSSContents.Count > 0)
            {
                if (validCount == 0 && pictureIndex >= 0)
                {
                    this.Invoke(new UpdateUIDelegate(UpdateUI), new object[] { RSSTitles[pictureIndex], RSSContents[pictureIndex], RSSList[pictureIndex] });
                }
                else if (validCount == 0 && pictureIndex == -1)
                {
                    this.Invoke(new UpdateUIDelegate(UpdateUI), new object[] { "ZeroCount", "", "" });
                }
                else
                {
                    this.Invoke(new UpdateUIDelegate(UpdateUI), new object[] { RSSTitles[0], RSSContents[0], RSSList[0] });
                }
            }
            else
            {
                this.Invoke(new UpdateUIDelegate(UpdateUI), new object[] { "ZeroCount", "", "" });
            }
            lRunningLoop++;

            // The following is for the commercial:
            Commercial com = new Commercial();
            // With commercials on, the bitmap and SWF banner lists are loaded up to
            // adPanelMaxWidth; a failure is only recorded in the log. Otherwise the commercial is
            // only registered.
            if (Program.ShowCommercialFlag == 1)
            {
              if (!com.LoadCommercial(Program.bitMapList, Program.SWFList, adPanelMaxWidth)) 
              {
                // refer > logFile as to what or why file does not exist.
              }
            }
            else
            {
                com.Just_Register();
            }
            if (oneThread.IsAlive)
            {
                oneThread.Abort();
                oneThread.Join();
                oneThread = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke at the end of each reload. It leaves splash state
        /// first, then shows a picture, switches to clock-only for ZeroCount, or shows the feed and
        /// stamps the label with the update time.
        /// </summary>
        private void UpdateUI(string title, string contents, string source)
        {
          if (rssPanel1.splashState) {
            rssPanel1.Recover_From_Splash();  
          }
            try
            {
                try
                {
                    // For a picture the label is hidden and the entry path goes to
                    // SetPicturePanel.
                    if (title == "Picture")
                    {
                        this.label1.Visible = false;
                        this.rssPanel1.SetPicturePanel(source);
                        // Only a source that begins with "HTTP:" or "HTTPS:" keeps the banner visible
                        // next to the picture.
                        if (!source.ToUpper().StartsWith("HTTP:") && !source.ToUpper().StartsWith("HTTPS:"))
                            AdvertisePanel.Visible = false;
                        else
                            AdvertisePanel.Visible = true;
                    }
                    else if (title == "ZeroCount")
                    {
                        // Saves the current display mode so the next successful feed can restore
                        // it after the forced clock-only mode. A second ZeroCount keeps the saved one.
                        if (Program.GetDisplayFlag() != 0) previousFlag = Program.GetDisplayFlag();
                        Program.SetDisplayFlag(0);      //Just clock flag value=0
                    }
                    else
                    {
                        // The label gets a localized "last updated" text followed by the date and
                        // time on separate lines.
                        this.rssPanel1.SetRSSPanel(title, contents);
                        this.label1.Text = TELBELIXUtils.Get_Lang_String("Main_lbl_LastUp") +
                                           Environment.NewLine +
                                           string.Format("{0:MM/dd/yyyy \nHH:mm}", DateTime.Now);

                        // previousFlag is set only by a ZeroCount and cleared once restored, so a
                        // normal update never overrides the display mode.
                        if (previousFlag != 0) Program.SetDisplayFlag(previousFlag);
                        previousFlag = 0;
                    }
                }
                catch(Exception err1)
                {
                    Program.WriteLog("SetRSSPanel in thread failed." + err1.ToString());
                }
            }
            finally
            {          // always executed
                // This finally block runs even if the display fails. It resets prevUpdate and
                // UpdateStatus, so the timer starts the next reload an hour after this one ends.
                // It also resets intUpdate, so rotation starts over.
                prevUpdate = System.DateTime.Now;
                UpdateStatus = 0;    //End of reloading RSS and commercial and this function
                intUpdate = 0;
            }
            return;
        }

        /// <summary>
        /// With the background image on and loaded, it is drawn stretched to the whole form size.
        /// Otherwise the default background is painted.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Program.backgrdImage == 1)
            {
                if (Program.BGImage != null)
                    e.Graphics.DrawImage(Program.BGImage, 0, 0, this.Width, this.Height);
                else
                    base.OnPaintBackground(e);
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }

        /// <summary>
        /// Called once a second, from the designer's 1000 ms interval. A tick either starts a
        /// reload or moves the display on, and then applies any layout change Program.ChangeFlag
        /// asks for.
        /// </summary>
        private void Form_Timer_Tick(object sender, EventArgs e)
        {
            // UpdateStatus 0 keeps a second reload thread from starting while one is still
            // running.
            if (((DateTime.Now - prevUpdate).TotalHours >= 1) && UpdateStatus == 0) 
            {
                this.oneThread = new Thread(new ThreadStart(this.Reload_RSS));
                this.oneThread.IsBackground = true;
                this.oneThread.Start();
                UpdateStatus = 1;   //Start reloading RSS and commercial 
            }
            else
            {
                if (rssPanel1.splashState) {
                  // stay in splash state:
                  return;
                }
                // Nothing has loaded yet, so there is nothing to rotate. Returning here also skips
                // the ChangeFlag handling and the intUpdate increment.
                if (RSSHasContent.Count == 0 && Program.GetDisplayFlag()!= 0)
                {
                    return;
                }
                // Example: with DisplayTime 10, entries change on ticks 0, 10, 20 and so on.
                if (intUpdate % Program.DisplayTime == 0)  //Change the UI with corresponding rss info
                {
                    bool finished = false;
                    try
                    {
                        // Both lists are checked because a ChangeFlag 2 reload of RSSList can
                        // change its length before the fetched lists catch up.
                        if (intCurrentRSS >= RSSList.Count || intCurrentRSS >= RSSHasContent.Count)
                        {
                            intCurrentRSS = 0;
                        }

                        if (RSSHasContent[intCurrentRSS])
                        {
                            this.label1.Visible = true;
                            AdvertisePanel.Visible = true;
                            this.rssPanel1.TitleFlag = true;
                            this.rssPanel1.SetRSSPanel(RSSTitles[intCurrentRSS], RSSContents[intCurrentRSS]);
                        }
                        else
                        {
                            this.label1.Visible = false;
                            // A picture that SetPicturePanel shows from a path not starting with
                            // HTTP: or HTTPS: hides the banner. finished stops the banner refill
                            // below.
                            if (RSSTitles[intCurrentRSS] == "Picture" &&
                                this.rssPanel1.SetPicturePanel(RSSList[intCurrentRSS]))
                            {
                                if (!RSSList[intCurrentRSS].ToUpper().StartsWith("HTTP:") && !RSSList[intCurrentRSS].ToUpper().StartsWith("HTTPS:"))
                                {
                                    AdvertisePanel.Visible = false;
                                    finished = true;
                                }
                                else
                                    AdvertisePanel.Visible = true;
                            }
                            else
                            {
                                // Skips an entry with nothing to show. Example: with DisplayTime
                                // 10 at intUpdate 10, this gives 19; the increment at the end of
                                // the tick makes 20, so the next entry appears on the very next
                                // tick.
                                intUpdate = intUpdate + Program.DisplayTime - 1;
                                finished = true;
                            }
                        }
                    }
                    catch(Exception err2)
                    {
                        Program.WriteLog("SetRSSPanel failed." + err2.ToString());
                    }
                    finally
                    {
                        // Runs even after an exception, so a failing entry is passed over on the
                        // next turn.
                        intCurrentRSS++;
                    }
                    if (finished == false)
                    {
                        SetBannerPanel();
                    }
                }
                // In mode 1, FlipFlag toggles once every DisplayTime × entry-count ticks. Example:
                // DisplayTime 10 and 3 entries switch between clock and feed every 30 ticks, then
                // the banner is centred again.
                if (RSSContents.Count !=0 && intUpdate % (Program.DisplayTime * RSSContents.Count) == 0 && Program.GetDisplayFlag() == 1)
                {
                    if (FlipFlag == 0)
                    {
                        FlipFlag = 1;
                        Control_Layout();

                        // reposition Ad banner horizontally
                        this.SetAdvPanelCenter();
                    }
                    else
                    {
                        FlipFlag = 0;
                        Control_Layout();
                        this.SetAdvPanelCenter();
                    }
                }
            }

            try
            {
                // ChangeFlag 1 asks only for a new layout; 2 also rereads the entry list. It is
                // cleared to 0 once handled.
                if (Program.ChangeFlag == 1)
                {
                    Control_Layout();
                    Program.ChangeFlag = 0;
                }
                else if (Program.ChangeFlag == 2) // The RSS List syncromized
                {
                    Update_RSS_List();
                    Control_Layout();
                    Program.ChangeFlag = 0;
                }
            }
            catch(Exception err3)
            {
                Program.WriteLog("Control_Layout failed." + err3.ToString());
            }
            intUpdate ++;
        }

        /// <summary>
        /// Sizes the banner to the four picture boxes' widths and pictureBox1's height. It then
        /// centres the banner in the gap between the feed text box bottom and the client bottom.
        /// Example: client height 800, text box bottom 650, banner height 50 gives Y = 650 +
        /// (150-50)/2 = 700.
        /// </summary>
        public void SetAdvPanelCenter()
        {
            // dynamically resize for Ad banner
            AdvertisePanel.Height = pictureBox1.Height;
            int totalWidth = pictureBox1.Width + pictureBox2.Width + pictureBox3.Width + pictureBox4.Width ;
            AdvertisePanel.Width = totalWidth;
            int bottomHeight = (this.ClientSize.Height - rssPanel1.GetTextBoxBottom());
            AdvertisePanel.Location = new Point((this.ClientSize.Width - AdvertisePanel.Width) / 2,
                              rssPanel1.GetTextBoxBottom() + ((bottomHeight - AdvertisePanel.Height) / 2));
        }

        public void TakeScreenShot()
        {
            // Create a new bitmap.
            Bitmap bmpScreenshot = new Bitmap(Screen.PrimaryScreen.Bounds.Width,
             Screen.PrimaryScreen.Bounds.Height,
             System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // Create a graphics object from the bitmap.
            Graphics gfxScreenshot = Graphics.FromImage(bmpScreenshot);

            // Take the screenshot from the upper left corner to the right bottom corner.
            gfxScreenshot.CopyFromScreen(Screen.PrimaryScreen.Bounds.X,
                                        Screen.PrimaryScreen.Bounds.Y,
                                        0,
                                        0,
                                        Screen.PrimaryScreen.Bounds.Size,
                                        CopyPixelOperation.SourceCopy);
            // The name uses dashes and an underscore instead of the slashes and colons that
            // Windows file names do not allow.
            string fileName = String.Format("{0:MM-dd-yyyy_HH-mm-ss}", DateTime.Now) + ".jpg";
            // Save the screenshot in the current directory.
            bmpScreenshot.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            gfxScreenshot.Dispose();
            bmpScreenshot.Dispose();
        }

        /// <summary>
        /// Fills the banner either with one SWF page in a WebBrowser or with up to four bitmaps
        /// laid out left to right. Once all bitmaps have been shown, each SWF is shown in turn.
        /// After the last SWF, both positions restart at 0 and bitmaps are shown again.
        /// </summary>
        public bool SetBannerPanel()
        {
            // reset advertise panel width for next image banner ad
            AdvertisePanel.Width = adPanelMaxWidth;

            bool finished = false;

            int leftWidth = this.AdvertisePanel.Width;
            int count = 0;
            if ((intCurrentGif >= Program.bitMapList.Count))
            {
                if (intCurrentSWF < Program.SWFList.Count)
                {
                    if (myWeb == null)
                    {
                        myWeb = new WebBrowser();
                        myWeb.ScriptErrorsSuppressed = true;
                        myWeb.ScrollBarsEnabled = false;
                        this.AdvertisePanel.Controls.Add(myWeb);
                    }
                    // The browser is resized to 728x90 after every navigation, and the method
                    // returns at once without touching the picture boxes.
                    myWeb.Navigate(Program.SWFList[intCurrentSWF]);
                    this.myWeb.Height = 90;
                    this.myWeb.Width = 728;
                    this.myWeb.BringToFront();
                    intCurrentSWF++;
                    return true;
                }
                else
                {
                    intCurrentGif = 0;
                    intCurrentSWF = 0;
                    if (myWeb != null)
                    {
                        myWeb.SendToBack();
                    }
                }
            }

            // A box that no bitmap reaches below stays empty instead of keeping an older banner.
            pictureBox1.Width = 0;
            pictureBox2.Width = 0;
            pictureBox3.Width = 0;
            pictureBox4.Width = 0;
            // Set up Fixed width for display per four gifs...
            try
            {
                {
                    // A box is filled only if the next bitmap fits in the width still left.
                    // Example: max width 600 and bitmaps 200, 150, 300 give boxes of 200 and 150
                    // with 250 left. The 300 bitmap fits neither box 3 nor box 4, so the panel
                    // ends up 350 wide.
                    pictureBox1.Image = Program.bitMapList[intCurrentGif];
                    pictureBox1.Size = pictureBox1.Image.Size;
                    pictureBox1.Location = new Point(0, 0);
                    leftWidth = leftWidth - pictureBox1.Width;
                    // The position moves on only while the banner is visible. A hidden banner
                    // keeps testing the same bitmap, so it does not use up the list.
                    if (AdvertisePanel.Visible)
                    {
                        intCurrentGif++; count++;
                    }
                    // Running past the end of bitmapList throws, and the empty catch leaves the
                    // boxes not yet filled at width 0.
                    Bitmap aBitMap = Program.bitMapList[intCurrentGif];
                    if (leftWidth >= aBitMap.Width)
                    {
                        pictureBox2.Image = aBitMap;
                        pictureBox2.Size = aBitMap.Size;
                        leftWidth = leftWidth - pictureBox2.Width;
                        if (AdvertisePanel.Visible)
                        {
                            intCurrentGif++; count++;
                        }
                    }
                    else
                    {
                        pictureBox2.Width = 0;
                    }
                    aBitMap = Program.bitMapList[intCurrentGif];
                    if (leftWidth >= aBitMap.Width)
                    {
                        pictureBox3.Image = aBitMap;
                        pictureBox3.Size = aBitMap.Size;
                        leftWidth = leftWidth - pictureBox3.Width;
                        if (AdvertisePanel.Visible)
                        {
                            intCurrentGif++; count++;
                        }
                    }
                    else
                    {
                        pictureBox3.Width = 0;
                    }
                    aBitMap = Program.bitMapList[intCurrentGif];
                    if (leftWidth >= aBitMap.Width)
                    {
                        pictureBox4.Image = aBitMap;
                        pictureBox4.Size = aBitMap.Size;
                        leftWidth = leftWidth - pictureBox4.Width;
                        if (AdvertisePanel.Visible)
                        {
                            intCurrentGif++; count++;
                        }
                    }
                    else
                    {
                        pictureBox4.Width = 0;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The finally block places each box right after the earlier ones and shrinks the
                // panel by the unused width. It then centres the panel horizontally and keeps its
                // Y.
                pictureBox2.Location = new Point( pictureBox1.Size.Width,
                                                  0);
                pictureBox3.Location = new Point( pictureBox1.Size.Width + pictureBox2.Size.Width,
                                                  0);
                pictureBox4.Location = new Point( pictureBox1.Size.Width + pictureBox2.Size.Width + pictureBox3.Size.Width,
                                                  0);
                this.AdvertisePanel.Width = AdvertisePanel.Width - leftWidth;
                this.AdvertisePanel.Location = new Point((this.ClientSize.Width - AdvertisePanel.Width) / 2,
                                                          this.AdvertisePanel.Location.Y);
            }

            // With a single bitmap, the panel takes that bitmap's height and the box is centred
            // inside it.
            if (count == 1)
            {
                AdvertisePanel.Height = pictureBox1.Height;
                pictureBox1.Location = new Point((AdvertisePanel.Width - pictureBox1.Width) / 2,
                                                 (AdvertisePanel.Height - pictureBox1.Height) / 2);
            }
            return finished;
        }
    }
}
