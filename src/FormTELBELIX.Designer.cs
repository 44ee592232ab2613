namespace ZenreTra
{
    partial class FormTELBELIX
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// set automatically by designer
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTELBELIX));
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Form_Timer = new System.Windows.Forms.Timer(this.components);
            this.AdvertisePanel = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.analogClock1 = new ZenreTra.AnalogClock();
            this.rssPanel1 = new ZenreTra.RssPanel();
            this.AdvertisePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(47, 359);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ZenreTra";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(397, 348);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 34);
            this.button1.TabIndex = 2;
            this.button1.Text = "Settings";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_Timer
            // 
            this.Form_Timer.Enabled = true;
            this.Form_Timer.Interval = 1000;
            this.Form_Timer.Tick += new System.EventHandler(this.Form_Timer_Tick);
            // 
            // AdvertisePanel
            // 
            this.AdvertisePanel.BackColor = System.Drawing.Color.Transparent;
            this.AdvertisePanel.Controls.Add(this.pictureBox4);
            this.AdvertisePanel.Controls.Add(this.pictureBox3);
            this.AdvertisePanel.Controls.Add(this.pictureBox1);
            this.AdvertisePanel.Controls.Add(this.pictureBox2);
            this.AdvertisePanel.Location = new System.Drawing.Point(128, 332);
            this.AdvertisePanel.Name = "AdvertisePanel";
            this.AdvertisePanel.Size = new System.Drawing.Size(263, 70);
            this.AdvertisePanel.TabIndex = 4;
            this.AdvertisePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(189, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(18, 50);
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(245, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 50);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(213, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseMove);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(166, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 50);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            // 
            // analogClock1
            // 
            this.analogClock1.BackColor = System.Drawing.Color.Transparent;
            this.analogClock1.Draw1MinuteTicks = true;
            this.analogClock1.Draw1NumericTicks = true;
            this.analogClock1.Draw5MinuteTicks = true;
            this.analogClock1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogClock1.HourHandColor = System.Drawing.Color.Gold;
            this.analogClock1.Location = new System.Drawing.Point(213, 19);
            this.analogClock1.Margin = new System.Windows.Forms.Padding(0);
            this.analogClock1.MinuteHandColor = System.Drawing.Color.Gold;
            this.analogClock1.Name = "analogClock1";
            this.analogClock1.SecondHandColor = System.Drawing.Color.Aquamarine;
            this.analogClock1.Size = new System.Drawing.Size(293, 293);
            this.analogClock1.TabIndex = 0;
            this.analogClock1.TicksColor = System.Drawing.Color.Black;
            this.analogClock1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseMove);
            this.analogClock1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            this.analogClock1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analogClock1_OnKeydown);
            // 
            // rssPanel1
            //
            this.rssPanel1.BackColor = System.Drawing.Color.Transparent;
            this.rssPanel1.Location = new System.Drawing.Point(0, 19);
            this.rssPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.rssPanel1.Name = "rssPanel1";
            this.rssPanel1.Size = new System.Drawing.Size(201, 267);
            this.rssPanel1.TabIndex = 3;
            this.rssPanel1.TitleFlag = false;
            this.rssPanel1.Visible = false;
            this.rssPanel1.SubmitClicked += new System.EventHandler(this.SubmitClicked);
            this.rssPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseMove);
            this.rssPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            this.rssPanel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analogClock1_OnKeydown);
            //
            // FormTELBELIX
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(518, 399);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AdvertisePanel);
            this.Controls.Add(this.analogClock1);
            this.Controls.Add(this.rssPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTELBELIX";
            this.Text = "ZenreTra Configuration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseClick);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.analogClock1_OnMouseMove);
            this.AdvertisePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }


        #endregion

        private AnalogClock analogClock1;
        private RssPanel rssPanel1;
        private System.Windows.Forms.Label label1;                                      // Copyright / Message
        private System.Windows.Forms.Button button1;                                    // Settings button
        private Configuration nf;                                                       // Settings object
        private System.Windows.Forms.Timer Form_Timer;
        private System.Windows.Forms.Panel AdvertisePanel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
    }

}
