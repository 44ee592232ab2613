namespace ZenreTra
{
    partial class Configuration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_MoveUp = new System.Windows.Forms.Button();
            this.btn_MoveDown = new System.Windows.Forms.Button();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_TestLink = new System.Windows.Forms.Button();
            this.lbl_SelectRSS = new System.Windows.Forms.Label();
            this.txt_RSS = new System.Windows.Forms.TextBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_SelPic = new System.Windows.Forms.Button();
            this.gp_Display = new System.Windows.Forms.GroupBox();
            this.rb_Clock = new System.Windows.Forms.RadioButton();
            this.rb_Clock_n_RSS = new System.Windows.Forms.RadioButton();
            this.rb_RSS = new System.Windows.Forms.RadioButton();
            this.rb_Clock_RSS = new System.Windows.Forms.RadioButton();
            this.lbl_Frame_FREQ = new System.Windows.Forms.Label();
            this.num_DisplayTime = new System.Windows.Forms.NumericUpDown();
            this.chk_LineSpace = new System.Windows.Forms.CheckBox();
            this.chk_ScrollBar = new System.Windows.Forms.CheckBox();
            this.chk_ExitonMouseMove = new System.Windows.Forms.CheckBox();
            this.lbl_RSS_Font = new System.Windows.Forms.Label();
            this.btn_RSS_Font = new System.Windows.Forms.Button();
            this.lbl_RSS_Title_Font = new System.Windows.Forms.Label();
            this.btn_RSS_Title_Font = new System.Windows.Forms.Button();
            this.lbl_Clock_Font = new System.Windows.Forms.Label();
            this.btn_Clock_Font = new System.Windows.Forms.Button();
            this.lbl_Form_Color = new System.Windows.Forms.Label();
            this.btn_Form_Color = new System.Windows.Forms.Button();
            this.chk_BgImage = new System.Windows.Forms.CheckBox();
            this.lbl_BgImageSrc = new System.Windows.Forms.Label();
            this.lbl_BgImageFile = new System.Windows.Forms.Label();
            this.btn_Browse_Image = new System.Windows.Forms.Button();
            this.lbl_ProxyServer = new System.Windows.Forms.Label();
            this.txt_ProxyServer = new System.Windows.Forms.TextBox();
            this.lbl_UserName = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gp_Display.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DisplayTime)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(568, 390);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.btn_MoveUp);
            this.tabPage1.Controls.Add(this.btn_MoveDown);
            this.tabPage1.Controls.Add(this.btn_Remove);
            this.tabPage1.Controls.Add(this.btn_TestLink);
            this.tabPage1.Controls.Add(this.lbl_SelectRSS);
            this.tabPage1.Controls.Add(this.txt_RSS);
            this.tabPage1.Controls.Add(this.btn_Add);
            this.tabPage1.Controls.Add(this.btn_SelPic);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(560, 364);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gp_Display);
            this.tabPage2.Controls.Add(this.lbl_Frame_FREQ);
            this.tabPage2.Controls.Add(this.num_DisplayTime);
            this.tabPage2.Controls.Add(this.chk_LineSpace);
            this.tabPage2.Controls.Add(this.chk_ScrollBar);
            this.tabPage2.Controls.Add(this.chk_ExitonMouseMove);
            this.tabPage2.Controls.Add(this.lbl_RSS_Font);
            this.tabPage2.Controls.Add(this.btn_RSS_Font);
            this.tabPage2.Controls.Add(this.lbl_RSS_Title_Font);
            this.tabPage2.Controls.Add(this.btn_RSS_Title_Font);
            this.tabPage2.Controls.Add(this.lbl_Clock_Font);
            this.tabPage2.Controls.Add(this.btn_Clock_Font);
            this.tabPage2.Controls.Add(this.lbl_Form_Color);
            this.tabPage2.Controls.Add(this.btn_Form_Color);
            this.tabPage2.Controls.Add(this.chk_BgImage);
            this.tabPage2.Controls.Add(this.lbl_BgImageSrc);
            this.tabPage2.Controls.Add(this.lbl_BgImageFile);
            this.tabPage2.Controls.Add(this.btn_Browse_Image);
            this.tabPage2.Controls.Add(this.lbl_ProxyServer);
            this.tabPage2.Controls.Add(this.txt_ProxyServer);
            this.tabPage2.Controls.Add(this.lbl_UserName);
            this.tabPage2.Controls.Add(this.txt_UserName);
            this.tabPage2.Controls.Add(this.lbl_Password);
            this.tabPage2.Controls.Add(this.txt_Password);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(560, 364);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colLink,
            this.colValid});
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(544, 250);
            this.dataGridView1.TabIndex = 0;
            // 
            // colID
            // 
            this.colID.Name = "colID";
            this.colID.Width = 40;
            // 
            // colLink
            // 
            this.colLink.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colLink.Name = "colLink";
            // 
            // colValid
            // 
            this.colValid.Name = "colValid";
            this.colValid.Width = 60;
            // 
            // btn_MoveUp
            // 
            this.btn_MoveUp.Location = new System.Drawing.Point(8, 266);
            this.btn_MoveUp.Name = "btn_MoveUp";
            this.btn_MoveUp.Size = new System.Drawing.Size(90, 26);
            this.btn_MoveUp.TabIndex = 1;
            this.btn_MoveUp.UseVisualStyleBackColor = true;
            this.btn_MoveUp.Click += new System.EventHandler(this.btn_MoveUp_Click);
            // 
            // btn_MoveDown
            // 
            this.btn_MoveDown.Location = new System.Drawing.Point(104, 266);
            this.btn_MoveDown.Name = "btn_MoveDown";
            this.btn_MoveDown.Size = new System.Drawing.Size(90, 26);
            this.btn_MoveDown.TabIndex = 2;
            this.btn_MoveDown.UseVisualStyleBackColor = true;
            this.btn_MoveDown.Click += new System.EventHandler(this.btn_MoveDown_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(200, 266);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(90, 26);
            this.btn_Remove.TabIndex = 3;
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_TestLink
            // 
            this.btn_TestLink.Location = new System.Drawing.Point(296, 266);
            this.btn_TestLink.Name = "btn_TestLink";
            this.btn_TestLink.Size = new System.Drawing.Size(90, 26);
            this.btn_TestLink.TabIndex = 4;
            this.btn_TestLink.UseVisualStyleBackColor = true;
            this.btn_TestLink.Click += new System.EventHandler(this.btn_TestLink_Click);
            // 
            // lbl_SelectRSS
            // 
            this.lbl_SelectRSS.AutoSize = true;
            this.lbl_SelectRSS.Location = new System.Drawing.Point(8, 310);
            this.lbl_SelectRSS.Name = "lbl_SelectRSS";
            this.lbl_SelectRSS.TabIndex = 5;
            // 
            // txt_RSS
            // 
            this.txt_RSS.Location = new System.Drawing.Point(60, 307);
            this.txt_RSS.Name = "txt_RSS";
            this.txt_RSS.Size = new System.Drawing.Size(300, 20);
            this.txt_RSS.TabIndex = 6;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(368, 304);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 26);
            this.btn_Add.TabIndex = 7;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_SelPic
            // 
            this.btn_SelPic.Location = new System.Drawing.Point(454, 304);
            this.btn_SelPic.Name = "btn_SelPic";
            this.btn_SelPic.Size = new System.Drawing.Size(98, 26);
            this.btn_SelPic.TabIndex = 8;
            this.btn_SelPic.UseVisualStyleBackColor = true;
            this.btn_SelPic.Click += new System.EventHandler(this.btn_SelPic_Click);
            // 
            // gp_Display
            // 
            this.gp_Display.Controls.Add(this.rb_Clock);
            this.gp_Display.Controls.Add(this.rb_Clock_n_RSS);
            this.gp_Display.Controls.Add(this.rb_RSS);
            this.gp_Display.Controls.Add(this.rb_Clock_RSS);
            this.gp_Display.Location = new System.Drawing.Point(8, 8);
            this.gp_Display.Name = "gp_Display";
            this.gp_Display.Size = new System.Drawing.Size(260, 122);
            this.gp_Display.TabIndex = 0;
            // 
            // rb_Clock
            // 
            this.rb_Clock.Location = new System.Drawing.Point(12, 20);
            this.rb_Clock.Name = "rb_Clock";
            this.rb_Clock.Size = new System.Drawing.Size(240, 20);
            this.rb_Clock.TabIndex = 0;
            this.rb_Clock.UseVisualStyleBackColor = true;
            this.rb_Clock.CheckedChanged += new System.EventHandler(this.rb_Display_CheckedChanged);
            // 
            // rb_Clock_n_RSS
            // 
            this.rb_Clock_n_RSS.Location = new System.Drawing.Point(12, 44);
            this.rb_Clock_n_RSS.Name = "rb_Clock_n_RSS";
            this.rb_Clock_n_RSS.Size = new System.Drawing.Size(240, 20);
            this.rb_Clock_n_RSS.TabIndex = 1;
            this.rb_Clock_n_RSS.UseVisualStyleBackColor = true;
            this.rb_Clock_n_RSS.CheckedChanged += new System.EventHandler(this.rb_Display_CheckedChanged);
            // 
            // rb_RSS
            // 
            this.rb_RSS.Location = new System.Drawing.Point(12, 68);
            this.rb_RSS.Name = "rb_RSS";
            this.rb_RSS.Size = new System.Drawing.Size(240, 20);
            this.rb_RSS.TabIndex = 2;
            this.rb_RSS.UseVisualStyleBackColor = true;
            this.rb_RSS.CheckedChanged += new System.EventHandler(this.rb_Display_CheckedChanged);
            // 
            // rb_Clock_RSS
            // 
            this.rb_Clock_RSS.Location = new System.Drawing.Point(12, 92);
            this.rb_Clock_RSS.Name = "rb_Clock_RSS";
            this.rb_Clock_RSS.Size = new System.Drawing.Size(240, 20);
            this.rb_Clock_RSS.TabIndex = 3;
            this.rb_Clock_RSS.UseVisualStyleBackColor = true;
            this.rb_Clock_RSS.CheckedChanged += new System.EventHandler(this.rb_Display_CheckedChanged);
            // 
            // lbl_Frame_FREQ
            // 
            this.lbl_Frame_FREQ.AutoSize = true;
            this.lbl_Frame_FREQ.Location = new System.Drawing.Point(280, 14);
            this.lbl_Frame_FREQ.Name = "lbl_Frame_FREQ";
            this.lbl_Frame_FREQ.TabIndex = 1;
            // 
            // num_DisplayTime
            // 
            this.num_DisplayTime.Location = new System.Drawing.Point(480, 12);
            this.num_DisplayTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.num_DisplayTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_DisplayTime.Name = "num_DisplayTime";
            this.num_DisplayTime.Size = new System.Drawing.Size(64, 20);
            this.num_DisplayTime.TabIndex = 2;
            this.num_DisplayTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.num_DisplayTime.ValueChanged += new System.EventHandler(this.num_DisplayTime_ValueChanged);
            // 
            // chk_LineSpace
            // 
            this.chk_LineSpace.Location = new System.Drawing.Point(280, 42);
            this.chk_LineSpace.Name = "chk_LineSpace";
            this.chk_LineSpace.Size = new System.Drawing.Size(270, 20);
            this.chk_LineSpace.TabIndex = 3;
            this.chk_LineSpace.UseVisualStyleBackColor = true;
            this.chk_LineSpace.CheckedChanged += new System.EventHandler(this.chk_LineSpace_CheckedChanged);
            // 
            // chk_ScrollBar
            // 
            this.chk_ScrollBar.Location = new System.Drawing.Point(280, 68);
            this.chk_ScrollBar.Name = "chk_ScrollBar";
            this.chk_ScrollBar.Size = new System.Drawing.Size(270, 20);
            this.chk_ScrollBar.TabIndex = 4;
            this.chk_ScrollBar.UseVisualStyleBackColor = true;
            this.chk_ScrollBar.CheckedChanged += new System.EventHandler(this.chk_ScrollBar_CheckedChanged);
            // 
            // chk_ExitonMouseMove
            // 
            this.chk_ExitonMouseMove.Location = new System.Drawing.Point(280, 94);
            this.chk_ExitonMouseMove.Name = "chk_ExitonMouseMove";
            this.chk_ExitonMouseMove.Size = new System.Drawing.Size(270, 20);
            this.chk_ExitonMouseMove.TabIndex = 5;
            this.chk_ExitonMouseMove.UseVisualStyleBackColor = true;
            this.chk_ExitonMouseMove.CheckedChanged += new System.EventHandler(this.chk_ExitonMouseMove_CheckedChanged);
            // 
            // lbl_RSS_Font
            // 
            this.lbl_RSS_Font.AutoSize = true;
            this.lbl_RSS_Font.Location = new System.Drawing.Point(8, 146);
            this.lbl_RSS_Font.Name = "lbl_RSS_Font";
            this.lbl_RSS_Font.TabIndex = 6;
            // 
            // btn_RSS_Font
            // 
            this.btn_RSS_Font.Location = new System.Drawing.Point(180, 141);
            this.btn_RSS_Font.Name = "btn_RSS_Font";
            this.btn_RSS_Font.Size = new System.Drawing.Size(80, 24);
            this.btn_RSS_Font.TabIndex = 7;
            this.btn_RSS_Font.UseVisualStyleBackColor = true;
            this.btn_RSS_Font.Click += new System.EventHandler(this.btn_RSS_Font_Click);
            // 
            // lbl_RSS_Title_Font
            // 
            this.lbl_RSS_Title_Font.AutoSize = true;
            this.lbl_RSS_Title_Font.Location = new System.Drawing.Point(8, 176);
            this.lbl_RSS_Title_Font.Name = "lbl_RSS_Title_Font";
            this.lbl_RSS_Title_Font.TabIndex = 8;
            // 
            // btn_RSS_Title_Font
            // 
            this.btn_RSS_Title_Font.Location = new System.Drawing.Point(180, 171);
            this.btn_RSS_Title_Font.Name = "btn_RSS_Title_Font";
            this.btn_RSS_Title_Font.Size = new System.Drawing.Size(80, 24);
            this.btn_RSS_Title_Font.TabIndex = 9;
            this.btn_RSS_Title_Font.UseVisualStyleBackColor = true;
            this.btn_RSS_Title_Font.Click += new System.EventHandler(this.btn_RSS_Title_Font_Click);
            // 
            // lbl_Clock_Font
            // 
            this.lbl_Clock_Font.AutoSize = true;
            this.lbl_Clock_Font.Location = new System.Drawing.Point(8, 206);
            this.lbl_Clock_Font.Name = "lbl_Clock_Font";
            this.lbl_Clock_Font.TabIndex = 10;
            // 
            // btn_Clock_Font
            // 
            this.btn_Clock_Font.Location = new System.Drawing.Point(180, 201);
            this.btn_Clock_Font.Name = "btn_Clock_Font";
            this.btn_Clock_Font.Size = new System.Drawing.Size(80, 24);
            this.btn_Clock_Font.TabIndex = 11;
            this.btn_Clock_Font.UseVisualStyleBackColor = true;
            this.btn_Clock_Font.Click += new System.EventHandler(this.btn_Clock_Font_Click);
            // 
            // lbl_Form_Color
            // 
            this.lbl_Form_Color.AutoSize = true;
            this.lbl_Form_Color.Location = new System.Drawing.Point(8, 236);
            this.lbl_Form_Color.Name = "lbl_Form_Color";
            this.lbl_Form_Color.TabIndex = 12;
            // 
            // btn_Form_Color
            // 
            this.btn_Form_Color.Location = new System.Drawing.Point(180, 231);
            this.btn_Form_Color.Name = "btn_Form_Color";
            this.btn_Form_Color.Size = new System.Drawing.Size(80, 24);
            this.btn_Form_Color.TabIndex = 13;
            this.btn_Form_Color.UseVisualStyleBackColor = true;
            this.btn_Form_Color.Click += new System.EventHandler(this.btn_Form_Color_Click);
            // 
            // chk_BgImage
            // 
            this.chk_BgImage.Location = new System.Drawing.Point(280, 142);
            this.chk_BgImage.Name = "chk_BgImage";
            this.chk_BgImage.Size = new System.Drawing.Size(270, 20);
            this.chk_BgImage.TabIndex = 14;
            this.chk_BgImage.UseVisualStyleBackColor = true;
            this.chk_BgImage.CheckedChanged += new System.EventHandler(this.chk_BgImage_CheckedChanged);
            // 
            // lbl_BgImageSrc
            // 
            this.lbl_BgImageSrc.AutoSize = true;
            this.lbl_BgImageSrc.Location = new System.Drawing.Point(280, 172);
            this.lbl_BgImageSrc.Name = "lbl_BgImageSrc";
            this.lbl_BgImageSrc.TabIndex = 15;
            // 
            // lbl_BgImageFile
            // 
            this.lbl_BgImageFile.AutoEllipsis = true;
            this.lbl_BgImageFile.Location = new System.Drawing.Point(280, 192);
            this.lbl_BgImageFile.Name = "lbl_BgImageFile";
            this.lbl_BgImageFile.Size = new System.Drawing.Size(270, 20);
            this.lbl_BgImageFile.TabIndex = 16;
            // 
            // btn_Browse_Image
            // 
            this.btn_Browse_Image.Location = new System.Drawing.Point(280, 216);
            this.btn_Browse_Image.Name = "btn_Browse_Image";
            this.btn_Browse_Image.Size = new System.Drawing.Size(120, 24);
            this.btn_Browse_Image.TabIndex = 17;
            this.btn_Browse_Image.UseVisualStyleBackColor = true;
            this.btn_Browse_Image.Click += new System.EventHandler(this.btn_Browse_Image_Click);
            // 
            // lbl_ProxyServer
            // 
            this.lbl_ProxyServer.AutoSize = true;
            this.lbl_ProxyServer.Location = new System.Drawing.Point(8, 274);
            this.lbl_ProxyServer.Name = "lbl_ProxyServer";
            this.lbl_ProxyServer.TabIndex = 18;
            // 
            // txt_ProxyServer
            // 
            this.txt_ProxyServer.Location = new System.Drawing.Point(250, 271);
            this.txt_ProxyServer.Name = "txt_ProxyServer";
            this.txt_ProxyServer.Size = new System.Drawing.Size(294, 20);
            this.txt_ProxyServer.TabIndex = 19;
            this.txt_ProxyServer.TextChanged += new System.EventHandler(this.txt_Proxy_TextChanged);
            // 
            // lbl_UserName
            // 
            this.lbl_UserName.AutoSize = true;
            this.lbl_UserName.Location = new System.Drawing.Point(8, 302);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.TabIndex = 20;
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(250, 299);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(294, 20);
            this.txt_UserName.TabIndex = 21;
            this.txt_UserName.TextChanged += new System.EventHandler(this.txt_Proxy_TextChanged);
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new System.Drawing.Point(8, 330);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.TabIndex = 22;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(250, 327);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(294, 20);
            this.txt_Password.TabIndex = 23;
            this.txt_Password.TextChanged += new System.EventHandler(this.txt_Proxy_TextChanged);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(496, 406);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(80, 26);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gp_Display.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_DisplayTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValid;
        private System.Windows.Forms.Button btn_MoveUp;
        private System.Windows.Forms.Button btn_MoveDown;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_TestLink;
        private System.Windows.Forms.Label lbl_SelectRSS;
        private System.Windows.Forms.TextBox txt_RSS;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_SelPic;
        private System.Windows.Forms.GroupBox gp_Display;
        private System.Windows.Forms.RadioButton rb_Clock;
        private System.Windows.Forms.RadioButton rb_Clock_n_RSS;
        private System.Windows.Forms.RadioButton rb_RSS;
        private System.Windows.Forms.RadioButton rb_Clock_RSS;
        private System.Windows.Forms.Label lbl_Frame_FREQ;
        private System.Windows.Forms.NumericUpDown num_DisplayTime;
        private System.Windows.Forms.CheckBox chk_LineSpace;
        private System.Windows.Forms.CheckBox chk_ScrollBar;
        private System.Windows.Forms.CheckBox chk_ExitonMouseMove;
        private System.Windows.Forms.Label lbl_RSS_Font;
        private System.Windows.Forms.Button btn_RSS_Font;
        private System.Windows.Forms.Label lbl_RSS_Title_Font;
        private System.Windows.Forms.Button btn_RSS_Title_Font;
        private System.Windows.Forms.Label lbl_Clock_Font;
        private System.Windows.Forms.Button btn_Clock_Font;
        private System.Windows.Forms.Label lbl_Form_Color;
        private System.Windows.Forms.Button btn_Form_Color;
        private System.Windows.Forms.CheckBox chk_BgImage;
        private System.Windows.Forms.Label lbl_BgImageSrc;
        private System.Windows.Forms.Label lbl_BgImageFile;
        private System.Windows.Forms.Button btn_Browse_Image;
        private System.Windows.Forms.Label lbl_ProxyServer;
        private System.Windows.Forms.TextBox txt_ProxyServer;
        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.Button btn_Exit;
    }
}
