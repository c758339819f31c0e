namespace XboxOneDriverApp
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gamePad1 = new System.Windows.Forms.PictureBox();
            this.gamePad2 = new System.Windows.Forms.PictureBox();
            this.gamePad4 = new System.Windows.Forms.PictureBox();
            this.gamePad3 = new System.Windows.Forms.PictureBox();
            this.gamePad8 = new System.Windows.Forms.PictureBox();
            this.gamePad7 = new System.Windows.Forms.PictureBox();
            this.gamePad6 = new System.Windows.Forms.PictureBox();
            this.gamePad5 = new System.Windows.Forms.PictureBox();
            this.panel_additional = new System.Windows.Forms.Panel();
            this.gamePad16 = new System.Windows.Forms.PictureBox();
            this.gamePad9 = new System.Windows.Forms.PictureBox();
            this.gamePad15 = new System.Windows.Forms.PictureBox();
            this.gamePad10 = new System.Windows.Forms.PictureBox();
            this.gamePad14 = new System.Windows.Forms.PictureBox();
            this.gamePad11 = new System.Windows.Forms.PictureBox();
            this.gamePad13 = new System.Windows.Forms.PictureBox();
            this.gamePad12 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad5)).BeginInit();
            this.panel_additional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad12)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 525);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(446, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(130, 17);
            this.toolStripStatusLabel1.Text = "Connected Gamepads: ";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gamePad1
            // 
            this.gamePad1.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad1.Location = new System.Drawing.Point(12, 12);
            this.gamePad1.Name = "gamePad1";
            this.gamePad1.Size = new System.Drawing.Size(100, 100);
            this.gamePad1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad1.TabIndex = 2;
            this.gamePad1.TabStop = false;
            // 
            // gamePad2
            // 
            this.gamePad2.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad2.Location = new System.Drawing.Point(118, 12);
            this.gamePad2.Name = "gamePad2";
            this.gamePad2.Size = new System.Drawing.Size(100, 100);
            this.gamePad2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad2.TabIndex = 3;
            this.gamePad2.TabStop = false;
            // 
            // gamePad4
            // 
            this.gamePad4.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_darker;
            this.gamePad4.Location = new System.Drawing.Point(330, 12);
            this.gamePad4.Name = "gamePad4";
            this.gamePad4.Size = new System.Drawing.Size(100, 100);
            this.gamePad4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad4.TabIndex = 5;
            this.gamePad4.TabStop = false;
            // 
            // gamePad3
            // 
            this.gamePad3.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad3.Location = new System.Drawing.Point(224, 12);
            this.gamePad3.Name = "gamePad3";
            this.gamePad3.Size = new System.Drawing.Size(100, 100);
            this.gamePad3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad3.TabIndex = 4;
            this.gamePad3.TabStop = false;
            // 
            // gamePad8
            // 
            this.gamePad8.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad8.Location = new System.Drawing.Point(330, 118);
            this.gamePad8.Name = "gamePad8";
            this.gamePad8.Size = new System.Drawing.Size(100, 100);
            this.gamePad8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad8.TabIndex = 9;
            this.gamePad8.TabStop = false;
            // 
            // gamePad7
            // 
            this.gamePad7.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad7.Location = new System.Drawing.Point(224, 118);
            this.gamePad7.Name = "gamePad7";
            this.gamePad7.Size = new System.Drawing.Size(100, 100);
            this.gamePad7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad7.TabIndex = 8;
            this.gamePad7.TabStop = false;
            // 
            // gamePad6
            // 
            this.gamePad6.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad6.Location = new System.Drawing.Point(118, 118);
            this.gamePad6.Name = "gamePad6";
            this.gamePad6.Size = new System.Drawing.Size(100, 100);
            this.gamePad6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad6.TabIndex = 7;
            this.gamePad6.TabStop = false;
            // 
            // gamePad5
            // 
            this.gamePad5.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad5.Location = new System.Drawing.Point(12, 118);
            this.gamePad5.Name = "gamePad5";
            this.gamePad5.Size = new System.Drawing.Size(100, 100);
            this.gamePad5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad5.TabIndex = 6;
            this.gamePad5.TabStop = false;
            // 
            // panel_additional
            // 
            this.panel_additional.Controls.Add(this.gamePad16);
            this.panel_additional.Controls.Add(this.gamePad9);
            this.panel_additional.Controls.Add(this.gamePad15);
            this.panel_additional.Controls.Add(this.gamePad10);
            this.panel_additional.Controls.Add(this.gamePad14);
            this.panel_additional.Controls.Add(this.gamePad11);
            this.panel_additional.Controls.Add(this.gamePad13);
            this.panel_additional.Controls.Add(this.gamePad12);
            this.panel_additional.Location = new System.Drawing.Point(0, 224);
            this.panel_additional.Name = "panel_additional";
            this.panel_additional.Size = new System.Drawing.Size(446, 234);
            this.panel_additional.TabIndex = 10;
            // 
            // gamePad16
            // 
            this.gamePad16.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad16.Location = new System.Drawing.Point(330, 118);
            this.gamePad16.Name = "gamePad16";
            this.gamePad16.Size = new System.Drawing.Size(100, 100);
            this.gamePad16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad16.TabIndex = 18;
            this.gamePad16.TabStop = false;
            // 
            // gamePad9
            // 
            this.gamePad9.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad9.Location = new System.Drawing.Point(12, 12);
            this.gamePad9.Name = "gamePad9";
            this.gamePad9.Size = new System.Drawing.Size(100, 100);
            this.gamePad9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad9.TabIndex = 11;
            this.gamePad9.TabStop = false;
            // 
            // gamePad15
            // 
            this.gamePad15.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad15.Location = new System.Drawing.Point(224, 118);
            this.gamePad15.Name = "gamePad15";
            this.gamePad15.Size = new System.Drawing.Size(100, 100);
            this.gamePad15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad15.TabIndex = 17;
            this.gamePad15.TabStop = false;
            // 
            // gamePad10
            // 
            this.gamePad10.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad10.Location = new System.Drawing.Point(118, 12);
            this.gamePad10.Name = "gamePad10";
            this.gamePad10.Size = new System.Drawing.Size(100, 100);
            this.gamePad10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad10.TabIndex = 12;
            this.gamePad10.TabStop = false;
            // 
            // gamePad14
            // 
            this.gamePad14.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad14.Location = new System.Drawing.Point(118, 118);
            this.gamePad14.Name = "gamePad14";
            this.gamePad14.Size = new System.Drawing.Size(100, 100);
            this.gamePad14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad14.TabIndex = 16;
            this.gamePad14.TabStop = false;
            // 
            // gamePad11
            // 
            this.gamePad11.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad11.Location = new System.Drawing.Point(224, 12);
            this.gamePad11.Name = "gamePad11";
            this.gamePad11.Size = new System.Drawing.Size(100, 100);
            this.gamePad11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad11.TabIndex = 13;
            this.gamePad11.TabStop = false;
            // 
            // gamePad13
            // 
            this.gamePad13.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad13.Location = new System.Drawing.Point(12, 118);
            this.gamePad13.Name = "gamePad13";
            this.gamePad13.Size = new System.Drawing.Size(100, 100);
            this.gamePad13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad13.TabIndex = 15;
            this.gamePad13.TabStop = false;
            // 
            // gamePad12
            // 
            this.gamePad12.Image = global::XboxOneDriverApp.Properties.Resources.xbox_one_logo_dark;
            this.gamePad12.Location = new System.Drawing.Point(330, 12);
            this.gamePad12.Name = "gamePad12";
            this.gamePad12.Size = new System.Drawing.Size(100, 100);
            this.gamePad12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gamePad12.TabIndex = 14;
            this.gamePad12.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 464);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(129, 25);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.Text = "Trigger Button";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 495);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(178, 25);
            this.checkBox2.TabIndex = 12;
            this.checkBox2.Text = "Additional Gamepads";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(318, 466);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 54);
            this.button1.TabIndex = 13;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(446, 547);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.panel_additional);
            this.Controls.Add(this.gamePad8);
            this.Controls.Add(this.gamePad7);
            this.Controls.Add(this.gamePad6);
            this.Controls.Add(this.gamePad5);
            this.Controls.Add(this.gamePad4);
            this.Controls.Add(this.gamePad3);
            this.Controls.Add(this.gamePad2);
            this.Controls.Add(this.gamePad1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 12F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.Text = "Xbox One Gamepad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad5)).EndInit();
            this.panel_additional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gamePad16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamePad12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.PictureBox gamePad1;
        private System.Windows.Forms.PictureBox gamePad2;
        private System.Windows.Forms.PictureBox gamePad4;
        private System.Windows.Forms.PictureBox gamePad3;
        private System.Windows.Forms.PictureBox gamePad8;
        private System.Windows.Forms.PictureBox gamePad7;
        private System.Windows.Forms.PictureBox gamePad6;
        private System.Windows.Forms.PictureBox gamePad5;
        private System.Windows.Forms.Panel panel_additional;
        private System.Windows.Forms.PictureBox gamePad16;
        private System.Windows.Forms.PictureBox gamePad9;
        private System.Windows.Forms.PictureBox gamePad15;
        private System.Windows.Forms.PictureBox gamePad10;
        private System.Windows.Forms.PictureBox gamePad14;
        private System.Windows.Forms.PictureBox gamePad11;
        private System.Windows.Forms.PictureBox gamePad13;
        private System.Windows.Forms.PictureBox gamePad12;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
    }
}
