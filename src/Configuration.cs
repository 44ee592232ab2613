/*
 * A settings window that loads the screen saver's INI into Program's static fields and a list of
 * entries, shows them in its controls, and writes each change back the moment it is made. Loading
 * runs through Read_Int, Read_Color and Read_Font, each falling back to Program's current value.
 * Fill_Controls then runs while bLoading is set, so the change events it raises write nothing.
 * Edits to the entry list go through Add_Entry, Remove_Entry or Move_Entry, and each ends in
 * Save_List, which rewrites the whole [RSS] section and sets ChangeFlag to 2. Single settings go
 * through Save_Setting, which sets ChangeFlag to 1, while Test_Link only checks an entry and
 * stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZenreTra
{
    /// <summary>
    /// The settings window. Creating one also loads the settings: the INI goes into Program's
    /// fields and the list, whether the window is shown or not, and nothing is written then.
    /// </summary>
    public partial class Configuration : Form
    {
        /// <summary>
        /// The feed and picture entries in the order they are shown and saved. The grid rows mirror
        /// it one to one, so a row index is also a list index.
        /// </summary>
        List<string> RSSList = new List<string>();
        /// <summary>
        /// Holds four buttons, so the display flag used to index it must be 0 to 3.
        /// </summary>
        RadioButton[] rbDisplay;
        /// <summary>
        /// Set while the constructor fills the controls, so that filling them writes nothing.
        /// </summary>
        bool bLoading = true;

        public Configuration()
        {
            // Must come first, because rbDisplay and everything after it use the controls created
            // here.
            InitializeComponent();
            // The index of each choice is its display flag.
            rbDisplay = new RadioButton[] { rb_Clock, rb_Clock_n_RSS, rb_RSS, rb_Clock_RSS };

            // Fills Program and RSSList before any control is set, so Fill_Controls shows the
            // values from the INI.
            Load_Settings();
            // Called once Load_Settings has put the INI's proxy values into Program, just as
            // txt_Proxy_TextChanged calls it after updating them.
            TELBELIXUtils.SetProxyServer();
            Update_Language();
            Fill_Controls();
            // Cleared only here, after Fill_Controls, so every CheckedChanged, ValueChanged and
            // TextChanged raised while filling returns before writing anything.
            bLoading = false;
        }

        /// <summary>
        /// The entries in order: feed addresses, .jpg files, folders as "\*.jpg" and http .jpg
        /// addresses.
        /// </summary>
        public List<string> GetRSSList()
        {
            // Returns the live list rather than a copy, so a caller's changes reach this form's
            // list but are not written to the INI.
            return RSSList;
        }

        /// <summary>
        /// An empty or missing value keeps what Program holds already.
        /// </summary>
        private void Load_Settings()
        {
            // Background image, display flag, times and the 0/1 switches all go through Read_Int,
            // so text that does not parse as a number keeps the current value.
            Program.backgrdImage = Read_Int("General", "BackgroundImage", Program.backgrdImage);
            // BGImageFile and the three proxy values are taken as read, and become empty when the
            // key is missing.
            Program.BGImageFile = Program.ReadINI("General", "BGImageFile", "");
            // Fill_Controls later indexes rbDisplay with this flag, so a value from the INI needs
            // to be 0 to 3.
            Program.SetDisplayFlag(Read_Int("General", "DisplayFlag", Program.GetDisplayFlag()));
            Program.DisplayTime = Read_Int("General", "DisplayTime", Program.DisplayTime);
            Program.LineSpace = Read_Int("General", "LineSpace", Program.LineSpace);
            // Stored as 1 or 0, and only 1 reads as true. A stored 2, for example, turns the
            // scrollbar off.
            Program.Scrollbar = Read_Int("General", "Scrollbar", Program.Scrollbar ? 1 : 0) == 1;
            Program.ExitOnMouseMove = Read_Int("General", "ExitOnMouseMove", Program.ExitOnMouseMove ? 1 : 0) == 1;
            Program.FormBackColor = Read_Color("FormBackColor", Program.FormBackColor);
            Program.RssFont = Read_Font("RssFont", Program.RssFont);
            Program.RssColor = Read_Color("RssColor", Program.RssColor);
            Program.RssTitleFont = Read_Font("RssTitleFont", Program.RssTitleFont);
            Program.RssTitleColor = Read_Color("RssTitleColor", Program.RssTitleColor);
            Program.ClockFont = Read_Font("ClockFont", Program.ClockFont);
            Program.ClockFontColor = Read_Color("ClockFontColor", Program.ClockFontColor);

            Program.oneProxyServer = Program.ReadINI("Proxy", "ProxyServer", "");
            Program.oneUserName = Program.ReadINI("Proxy", "UserName", "");
            Program.onePassword = Program.ReadINI("Proxy", "Password", "");
            // A proxy counts as in use whenever a server name is present; user name and password
            // do not affect this.
            Program.UseProxyServer = (Program.oneProxyServer != "");

            // Keys are RSS0 up to RSS(Count-1). Keys past Count are never read, even if they
            // remain in the file.
            int iCount = Read_Int("RSS", "Count", 0);
            for (int i = 0; i < iCount; i++)
            {
                string strLink = Program.ReadINI("RSS", "RSS" + i, "");
                // Empty keys are skipped, so the list can be shorter than Count. With Count=3 and
                // RSS1 empty, for example, the list holds two entries, and the next Save_List
                // writes Count=2.
                if (strLink != "")
                    RSSList.Add(strLink);
            }
        }

        private static int Read_Int(string strSection, string strKey, int iCurrent)
        {
            int iValue;
            // Missing keys and unparsable text both fall back to iCurrent. For example, "abc"
            // keeps the current value and "20" gives 20.
            return int.TryParse(Program.ReadINI(strSection, strKey, ""), out iValue) ? iValue : iCurrent;
        }

        private static Color Read_Color(string strKey, Color cCurrent)
        {
            string strValue = Program.ReadINI("General", strKey, "");
            // Reads the HTML form that Select_Font and btn_Form_Color_Click write with
            // ColorTranslator.ToHtml, such as "#FF0000".
            return (strValue == "") ? cCurrent : ColorTranslator.FromHtml(strValue);
        }

        private static Font Read_Font(string strKey, Font fCurrent)
        {
            string strValue = Program.ReadINI("General", strKey, "");
            // Parses the invariant string that Select_Font writes with ConvertToInvariantString,
            // so fonts round-trip through the INI.
            return (strValue == "") ? fCurrent : (Font)new FontConverter().ConvertFromInvariantString(strValue);
        }

        public void Update_Language()
        {
            // Each caption is looked up by key at run time. Public, so it can be called again to
            // re-caption an open window.
            this.Text = TELBELIXUtils.Get_Lang_String("Conf_Title");
            tabPage1.Text = TELBELIXUtils.Get_Lang_String("Conf_General");
            tabPage2.Text = TELBELIXUtils.Get_Lang_String("Conf_Format");
            colID.HeaderText = TELBELIXUtils.Get_Lang_String("Conf_grd_ID");
            colLink.HeaderText = TELBELIXUtils.Get_Lang_String("Conf_grd_Link");
            colValid.HeaderText = TELBELIXUtils.Get_Lang_String("Conf_grd_Valid");
            lbl_SelectRSS.Text = TELBELIXUtils.Get_Lang_String("Conf_SelectRSS");
            btn_Add.Text = TELBELIXUtils.Get_Lang_String("Conf_Add");
            btn_SelPic.Text = TELBELIXUtils.Get_Lang_String("Conf_Sel_Pic");
            btn_Remove.Text = TELBELIXUtils.Get_Lang_String("Conf_Remove");
            btn_MoveUp.Text = TELBELIXUtils.Get_Lang_String("Conf_MoveUp");
            btn_MoveDown.Text = TELBELIXUtils.Get_Lang_String("Conf_MoveDown");
            btn_TestLink.Text = TELBELIXUtils.Get_Lang_String("Conf_TestLink");
            gp_Display.Text = TELBELIXUtils.Get_Lang_String("Conf_gp_Display");
            rb_Clock.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_Clock");
            rb_Clock_n_RSS.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_Clock_n_RSS");
            rb_RSS.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_RSS");
            rb_Clock_RSS.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_Clock_RSS");
            lbl_Frame_FREQ.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_Frame_FREQ");
            chk_LineSpace.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_LineSpace");
            chk_ScrollBar.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_ScrollBar");
            chk_ExitonMouseMove.Text = TELBELIXUtils.Get_Lang_String("Conf_chk_ExitonMouseMove");
            lbl_RSS_Font.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_RSS_Font");
            lbl_RSS_Title_Font.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_RSS_Title_Font");
            lbl_Clock_Font.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_Clock_Font");
            lbl_Form_Color.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_Form_Color");
            btn_RSS_Font.Text = TELBELIXUtils.Get_Lang_String("Conf_Select");
            // The three other select buttons reuse the "Conf_Select" text instead of looking it up
            // again.
            btn_RSS_Title_Font.Text = btn_RSS_Font.Text;
            btn_Clock_Font.Text = btn_RSS_Font.Text;
            btn_Form_Color.Text = btn_RSS_Font.Text;
            chk_BgImage.Text = TELBELIXUtils.Get_Lang_String("Conf_chk_BgImage");
            lbl_BgImageSrc.Text = TELBELIXUtils.Get_Lang_String("Conf_lbl_BgImageSrc");
            btn_Browse_Image.Text = TELBELIXUtils.Get_Lang_String("Conf_Browse_Image");
            lbl_ProxyServer.Text = TELBELIXUtils.Get_Lang_String("Conf_ProxyServer");
            lbl_UserName.Text = TELBELIXUtils.Get_Lang_String("Conf_UserName");
            lbl_Password.Text = TELBELIXUtils.Get_Lang_String("Conf_Password");
            btn_Exit.Text = TELBELIXUtils.Get_Lang_String("Conf_Exit");
        }

        private void Fill_Controls()
        {
            Fill_Grid();
            // Checking one button unchecks the others in gp_Display, and bLoading keeps the
            // resulting CheckedChanged events from writing.
            rbDisplay[Program.GetDisplayFlag()].Checked = true;
            // The box takes 1 to 3600, so DisplayTime read from the INI has to lie in that range
            // here.
            num_DisplayTime.Value = Program.DisplayTime;
            chk_LineSpace.Checked = (Program.LineSpace == 1);
            chk_ScrollBar.Checked = Program.Scrollbar;
            chk_ExitonMouseMove.Checked = Program.ExitOnMouseMove;
            chk_BgImage.Checked = (Program.backgrdImage == 1);
            lbl_BgImageFile.Text = Program.BGImageFile;
            txt_ProxyServer.Text = Program.oneProxyServer;
            txt_UserName.Text = Program.oneUserName;
            txt_Password.Text = Program.onePassword;
        }

        private void Fill_Grid()
        {
            // Rebuilt from RSSList on every save, which also clears any result shown in the Valid
            // column.
            dataGridView1.Rows.Clear();
            for (int i = 0; i < RSSList.Count; i++)
            {
                // The ID column shows the zero-based list position, and the Valid column starts
                // blank until Test_Link fills it.
                dataGridView1.Rows.Add(i.ToString(), RSSList[i], "");
            }
        }

        private int Selected_Index()
        {
            // Returns -1 when no row is current, for example when the grid is empty. The click
            // handlers treat -1 as nothing selected.
            return (dataGridView1.CurrentRow == null) ? -1 : dataGridView1.CurrentRow.Index;
        }

        /// <summary>
        /// Writes the whole list to [RSS], shows it with the entry at iSelected chosen, and asks the
        /// running screen saver to read the list again.
        /// </summary>
        private void Save_List(int iSelected)
        {
            // Count is written first, and then every key from RSS0 on. Keys beyond the new Count
            // may stay in the file, but Load_Settings stops at Count.
            Program.WriteINI("RSS", "Count", RSSList.Count.ToString());
            for (int i = 0; i < RSSList.Count; i++)
            {
                Program.WriteINI("RSS", "RSS" + i, RSSList[i]);
            }
            // Set on every list change, even when only the order changed.
            Program.ChangeFlag = 2;

            // Refilling drops the grid's selection, so the current cell is set again afterwards.
            Fill_Grid();
            // The range check lets callers pass a position that no longer exists without error.
            if (iSelected >= 0 && iSelected < dataGridView1.Rows.Count)
                dataGridView1.CurrentCell = dataGridView1.Rows[iSelected].Cells[0];
        }

        /// <summary>
        /// An empty address adds nothing.
        /// </summary>
        public void Add_Entry(string strLink)
        {
            // Trimmed before storing, so " x " and "x" are saved alike. Duplicates are not checked
            // and can be added. A null argument fails at Trim.
            strLink = strLink.Trim();
            if (strLink == "")
                return;
            RSSList.Add(strLink);
            // Selects the new entry, which is always last.
            Save_List(RSSList.Count - 1);
        }

        /// <summary>
        /// The last entry is never removed: false tells the caller so.
        /// </summary>
        public bool Remove_Entry(int index)
        {
            // Checked before anything else, so index is not used when only one entry remains.
            if (RSSList.Count <= 1)
                return false;
            // The index is not range-checked; the callers pass a row chosen in the grid.
            RSSList.RemoveAt(index);
            // Keeps the selection near the removed row. Removing index 2 of 3, for example, leaves
            // 2 entries and selects min(2, 1) = 1.
            Save_List(Math.Min(index, RSSList.Count - 1));
            return true;
        }

        /// <summary>
        /// Swaps the entry with its neighbour step places away; at either end it stays.
        /// </summary>
        public void Move_Entry(int index, int step)
        {
            int iNew = index + step;
            // Covers the -1 from Selected_Index. For example, index 0 with step -1 gives -1 and
            // returns, and index 2 with step 1 in a list of 3 gives 3 and returns.
            if (index < 0 || iNew < 0 || iNew >= RSSList.Count)
                return;
            string strLink = RSSList[index];
            RSSList[index] = RSSList[iNew];
            RSSList[iNew] = strLink;
            // Selection follows the moved entry to its new place.
            Save_List(iNew);
        }

        /// <summary>
        /// A feed is valid when RssReader reads a title from it, as RssPanel.RunRss asks; a
        /// picture when its file, a random one of its folder, or its http address gives an image.
        /// </summary>
        public bool Test_Link(string strLink)
        {
            try
            {
                // Anything not ending in .jpg, in any case, is treated as a feed address.
                if (!strLink.ToUpper().EndsWith(".JPG"))
                    return new RssReader().Retrieve(strLink).Title != "";
                // Only an address starting with "http:" takes the web path. Any other .jpg,
                // including a folder pattern, is opened from disk.
                if (strLink.ToUpper().StartsWith("HTTP:"))
                    return TELBELIXUtils.GetImageFromURL(strLink) != null;
                // A folder pattern such as "C:\Pics\*.jpg" is tested through one file that
                // GetRandomFile picks from it.
                if (strLink.ToUpper().EndsWith("*.JPG"))
                    strLink = TELBELIXUtils.GetRandomFile(strLink);
                // Loading the bitmap proves the file decodes, and disposing it at once releases
                // the file handle.
                new Bitmap(strLink).Dispose();
                return true;
            }
            catch
            {
                // Any exception on any path, whether network, parsing or file, reports the entry
                // as not valid rather than ending the program.
                return false;
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            Add_Entry(txt_RSS.Text);
            // The box is cleared even when Add_Entry ignored an empty entry.
            txt_RSS.Text = "";
        }

        private void btn_SelPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Only .jpg files can be picked, which matches the ".JPG" test that Test_Link uses to
            // tell pictures from feeds.
            ofd.Filter = "JPEG (*.jpg)|*.jpg";
            if (ofd.ShowDialog() == DialogResult.OK)
                Add_Entry(ofd.FileName);
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            int index = Selected_Index();
            if (index < 0)
                return;
            // The question is asked only when more than one entry exists. With a single entry it
            // is skipped, and Remove_Entry's false leads to the message below.
            if (RSSList.Count > 1 && MessageBox.Show(TELBELIXUtils.Get_Lang_String("Conf_Q_Remove"),
                    TELBELIXUtils.Get_Lang_String("Conf_Q_Remove_Title"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!Remove_Entry(index))
                MessageBox.Show(TELBELIXUtils.Get_Lang_String("Conf_Msg_1"));
        }

        private void btn_MoveUp_Click(object sender, EventArgs e)
        {
            // Selected_Index may be -1, and Move_Entry returns for it.
            Move_Entry(Selected_Index(), -1);
        }

        private void btn_MoveDown_Click(object sender, EventArgs e)
        {
            Move_Entry(Selected_Index(), 1);
        }

        private void btn_TestLink_Click(object sender, EventArgs e)
        {
            int index = Selected_Index();
            if (index < 0)
                return;
            // Test_Link blocks the UI thread during network or file access, so the wait cursor
            // shows that it is busy.
            Cursor = Cursors.WaitCursor;
            // The result only goes into the grid cell and is not saved. The next Save_List clears
            // it.
            dataGridView1.Rows[index].Cells[2].Value =
                TELBELIXUtils.Get_Lang_String(Test_Link(RSSList[index]) ? "Conf_tbl_Yes" : "Conf_tbl_No");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes one setting and asks the running screen saver to lay out again. Nothing is
        /// written while the constructor fills the controls.
        /// </summary>
        private void Save_Setting(string strSection, string strKey, string strValue)
        {
            // The guard sits here, so every handler can update Program first and the write is
            // simply skipped while loading.
            if (bLoading)
                return;
            Program.WriteINI(strSection, strKey, strValue);
            Program.ChangeFlag = 1;
        }

        private void rb_Display_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for the button that lost its check as well as the one that gained it, so only
            // the newly checked one writes.
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked)
                return;
            // Position in rbDisplay is the flag, so Array.IndexOf gives 0 to 3 for the four
            // buttons.
            Program.SetDisplayFlag(Array.IndexOf(rbDisplay, rb));
            Save_Setting("General", "DisplayFlag", Program.GetDisplayFlag().ToString());
        }

        private void num_DisplayTime_ValueChanged(object sender, EventArgs e)
        {
            // The box has no decimal places, so the cast keeps the whole value.
            Program.DisplayTime = (int)num_DisplayTime.Value;
            Save_Setting("General", "DisplayTime", Program.DisplayTime.ToString());
        }

        private void chk_LineSpace_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as 1 or 0, the same numbers Fill_Controls compares against.
            Program.LineSpace = chk_LineSpace.Checked ? 1 : 0;
            Save_Setting("General", "LineSpace", Program.LineSpace.ToString());
        }

        private void chk_ScrollBar_CheckedChanged(object sender, EventArgs e)
        {
            Program.Scrollbar = chk_ScrollBar.Checked;
            // Written as "1" or "0", the form that Load_Settings compares with 1.
            Save_Setting("General", "Scrollbar", chk_ScrollBar.Checked ? "1" : "0");
        }

        private void chk_ExitonMouseMove_CheckedChanged(object sender, EventArgs e)
        {
            Program.ExitOnMouseMove = chk_ExitonMouseMove.Checked;
            Save_Setting("General", "ExitOnMouseMove", chk_ExitonMouseMove.Checked ? "1" : "0");
        }

        private void chk_BgImage_CheckedChanged(object sender, EventArgs e)
        {
            // Fill_Controls checks the box only when the value equals 1.
            Program.backgrdImage = chk_BgImage.Checked ? 1 : 0;
            Save_Setting("General", "BackgroundImage", Program.backgrdImage.ToString());
        }

        /// <summary>
        /// Shows a FontDialog with colours for one font setting and keeps what is chosen.
        /// </summary>
        private void Select_Font(ref Font oneFont, ref Color oneColor, string strFontKey, string strColorKey)
        {
            // The ref parameters are Program's own fields, so a confirmed choice updates them
            // directly and a cancelled dialog leaves them as they were.
            FontDialog fd = new FontDialog();
            fd.ShowColor = true;
            fd.Font = oneFont;
            fd.Color = oneColor;
            if (fd.ShowDialog() != DialogResult.OK)
                return;
            oneFont = fd.Font;
            oneColor = fd.Color;
            // Font and colour are saved as two keys, in the forms that Read_Font and Read_Color
            // parse back.
            Save_Setting("General", strFontKey, new FontConverter().ConvertToInvariantString(oneFont));
            Save_Setting("General", strColorKey, ColorTranslator.ToHtml(oneColor));
        }

        private void btn_RSS_Font_Click(object sender, EventArgs e)
        {
            // Each font button passes its own pair of Program fields and INI keys to the shared
            // Select_Font.
            Select_Font(ref Program.RssFont, ref Program.RssColor, "RssFont", "RssColor");
        }

        private void btn_RSS_Title_Font_Click(object sender, EventArgs e)
        {
            Select_Font(ref Program.RssTitleFont, ref Program.RssTitleColor, "RssTitleFont", "RssTitleColor");
        }

        private void btn_Clock_Font_Click(object sender, EventArgs e)
        {
            Select_Font(ref Program.ClockFont, ref Program.ClockFontColor, "ClockFont", "ClockFontColor");
        }

        private void btn_Form_Color_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = Program.FormBackColor;
            if (cd.ShowDialog() != DialogResult.OK)
                return;
            // Program is updated before the write, so the new colour is in memory even while
            // loading.
            Program.FormBackColor = cd.Color;
            Save_Setting("General", "FormBackColor", ColorTranslator.ToHtml(cd.Color));
        }

        private void btn_Browse_Image_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The image types allowed here are wider than the .jpg-only picture entries.
            ofd.Filter = "Images (*.jpg;*.png;*.gif;*.bmp)|*.jpg;*.png;*.gif;*.bmp";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            // Replacing a file already set asks first.
            if (Program.BGImageFile != "" &&
                MessageBox.Show(TELBELIXUtils.Get_Lang_String("Conf_Q_Replace"),
                    TELBELIXUtils.Get_Lang_String("Conf_Q_Replace_Title"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Program, the label and the INI are all set to the same path.
            Program.BGImageFile = ofd.FileName;
            lbl_BgImageFile.Text = ofd.FileName;
            Save_Setting("General", "BGImageFile", ofd.FileName);
        }

        /// <summary>
        /// Any of the three proxy boxes: a server name means the proxy is used.
        /// </summary>
        private void txt_Proxy_TextChanged(object sender, EventArgs e)
        {
            // While loading, the other boxes are not filled yet.
            if (bLoading)
                return;
            // Every change rewrites all three values as one set. Typing one character in the user
            // box, for example, also rewrites the server and password keys.
            Program.oneProxyServer = txt_ProxyServer.Text;
            Program.oneUserName = txt_UserName.Text;
            Program.onePassword = txt_Password.Text;
            // Emptying the server box turns the proxy off, even if a user name remains.
            Program.UseProxyServer = (Program.oneProxyServer != "");
            Save_Setting("Proxy", "ProxyServer", Program.oneProxyServer);
            Save_Setting("Proxy", "UserName", Program.oneUserName);
            Save_Setting("Proxy", "Password", Program.onePassword);
            // Runs after Program's proxy fields are updated, so it sees the new values.
            TELBELIXUtils.SetProxyServer();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Every setting is already written when changed, so closing saves nothing further.
            this.Close();
        }
    }
}
