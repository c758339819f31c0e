namespace XboxOneDriverApp
{
    partial class GamePadTestForm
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
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_A = new System.Windows.Forms.PictureBox();
            this.btn_X = new System.Windows.Forms.PictureBox();
            this.btn_Y = new System.Windows.Forms.PictureBox();
            this.btn_B = new System.Windows.Forms.PictureBox();
            this.btn_Start = new System.Windows.Forms.PictureBox();
            this.btn_Back = new System.Windows.Forms.PictureBox();
            this.btn_LeftStick = new System.Windows.Forms.PictureBox();
            this.btn_RightStick = new System.Windows.Forms.PictureBox();
            this.btn_DpadUp = new System.Windows.Forms.PictureBox();
            this.btn_DpadRight = new System.Windows.Forms.PictureBox();
            this.btn_DpadLeft = new System.Windows.Forms.PictureBox();
            this.btn_DpadDown = new System.Windows.Forms.PictureBox();
            this.btn_BigButton = new System.Windows.Forms.PictureBox();
            this.btn_rightBumper = new System.Windows.Forms.PictureBox();
            this.btn_LeftBumper = new System.Windows.Forms.PictureBox();
            this.btn_RightStickX = new System.Windows.Forms.TrackBar();
            this.btn_RightStickY = new System.Windows.Forms.TrackBar();
            this.btn_LeftStickY = new System.Windows.Forms.TrackBar();
            this.btn_LeftStickX = new System.Windows.Forms.TrackBar();
            this.btn_LeftTrigger = new XboxOneDriverApp.VerticalProgressBar();
            this.btn_RightTrigger = new XboxOneDriverApp.VerticalProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftStick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RightStick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BigButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_rightBumper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftBumper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RightStickX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RightStickY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftStickY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftStickX)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::XboxOneDriverApp.Properties.Resources.xbox_gamepad;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(973, 666);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btn_A
            // 
            this.btn_A.Location = new System.Drawing.Point(658, 230);
            this.btn_A.Name = "btn_A";
            this.btn_A.Size = new System.Drawing.Size(48, 50);
            this.btn_A.TabIndex = 1;
            this.btn_A.TabStop = false;
            // 
            // btn_X
            // 
            this.btn_X.Location = new System.Drawing.Point(604, 182);
            this.btn_X.Name = "btn_X";
            this.btn_X.Size = new System.Drawing.Size(48, 50);
            this.btn_X.TabIndex = 2;
            this.btn_X.TabStop = false;
            // 
            // btn_Y
            // 
            this.btn_Y.Location = new System.Drawing.Point(658, 127);
            this.btn_Y.Name = "btn_Y";
            this.btn_Y.Size = new System.Drawing.Size(48, 50);
            this.btn_Y.TabIndex = 3;
            this.btn_Y.TabStop = false;
            // 
            // btn_B
            // 
            this.btn_B.Location = new System.Drawing.Point(712, 182);
            this.btn_B.Name = "btn_B";
            this.btn_B.Size = new System.Drawing.Size(48, 50);
            this.btn_B.TabIndex = 4;
            this.btn_B.TabStop = false;
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(519, 185);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(35, 34);
            this.btn_Start.TabIndex = 5;
            this.btn_Start.TabStop = false;
            // 
            // btn_Back
            // 
            this.btn_Back.Location = new System.Drawing.Point(403, 186);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(35, 34);
            this.btn_Back.TabIndex = 6;
            this.btn_Back.TabStop = false;
            // 
            // btn_LeftStick
            // 
            this.btn_LeftStick.Location = new System.Drawing.Point(260, 189);
            this.btn_LeftStick.Name = "btn_LeftStick";
            this.btn_LeftStick.Size = new System.Drawing.Size(35, 34);
            this.btn_LeftStick.TabIndex = 7;
            this.btn_LeftStick.TabStop = false;
            // 
            // btn_RightStick
            // 
            this.btn_RightStick.Location = new System.Drawing.Point(568, 310);
            this.btn_RightStick.Name = "btn_RightStick";
            this.btn_RightStick.Size = new System.Drawing.Size(35, 34);
            this.btn_RightStick.TabIndex = 8;
            this.btn_RightStick.TabStop = false;
            // 
            // btn_DpadUp
            // 
            this.btn_DpadUp.Location = new System.Drawing.Point(360, 274);
            this.btn_DpadUp.Name = "btn_DpadUp";
            this.btn_DpadUp.Size = new System.Drawing.Size(35, 34);
            this.btn_DpadUp.TabIndex = 9;
            this.btn_DpadUp.TabStop = false;
            // 
            // btn_DpadRight
            // 
            this.btn_DpadRight.Location = new System.Drawing.Point(403, 316);
            this.btn_DpadRight.Name = "btn_DpadRight";
            this.btn_DpadRight.Size = new System.Drawing.Size(35, 34);
            this.btn_DpadRight.TabIndex = 10;
            this.btn_DpadRight.TabStop = false;
            // 
            // btn_DpadLeft
            // 
            this.btn_DpadLeft.Location = new System.Drawing.Point(324, 316);
            this.btn_DpadLeft.Name = "btn_DpadLeft";
            this.btn_DpadLeft.Size = new System.Drawing.Size(35, 34);
            this.btn_DpadLeft.TabIndex = 11;
            this.btn_DpadLeft.TabStop = false;
            // 
            // btn_DpadDown
            // 
            this.btn_DpadDown.Location = new System.Drawing.Point(360, 355);
            this.btn_DpadDown.Name = "btn_DpadDown";
            this.btn_DpadDown.Size = new System.Drawing.Size(35, 34);
            this.btn_DpadDown.TabIndex = 12;
            this.btn_DpadDown.TabStop = false;
            // 
            // btn_BigButton
            // 
            this.btn_BigButton.Location = new System.Drawing.Point(435, 79);
            this.btn_BigButton.Name = "btn_BigButton";
            this.btn_BigButton.Size = new System.Drawing.Size(85, 81);
            this.btn_BigButton.TabIndex = 13;
            this.btn_BigButton.TabStop = false;
            // 
            // btn_rightBumper
            // 
            this.btn_rightBumper.Location = new System.Drawing.Point(671, 54);
            this.btn_rightBumper.Name = "btn_rightBumper";
            this.btn_rightBumper.Size = new System.Drawing.Size(35, 34);
            this.btn_rightBumper.TabIndex = 14;
            this.btn_rightBumper.TabStop = false;
            // 
            // btn_LeftBumper
            // 
            this.btn_LeftBumper.Location = new System.Drawing.Point(249, 54);
            this.btn_LeftBumper.Name = "btn_LeftBumper";
            this.btn_LeftBumper.Size = new System.Drawing.Size(35, 34);
            this.btn_LeftBumper.TabIndex = 16;
            this.btn_LeftBumper.TabStop = false;
            // 
            // btn_RightStickX
            // 
            this.btn_RightStickX.Location = new System.Drawing.Point(519, 404);
            this.btn_RightStickX.Maximum = 32767;
            this.btn_RightStickX.Minimum = -32768;
            this.btn_RightStickX.Name = "btn_RightStickX";
            this.btn_RightStickX.Size = new System.Drawing.Size(133, 45);
            this.btn_RightStickX.TabIndex = 24;
            // 
            // btn_RightStickY
            // 
            this.btn_RightStickY.Location = new System.Drawing.Point(562, 360);
            this.btn_RightStickY.Maximum = 32767;
            this.btn_RightStickY.Minimum = -32768;
            this.btn_RightStickY.Name = "btn_RightStickY";
            this.btn_RightStickY.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.btn_RightStickY.Size = new System.Drawing.Size(45, 133);
            this.btn_RightStickY.TabIndex = 25;
            // 
            // btn_LeftStickY
            // 
            this.btn_LeftStickY.Location = new System.Drawing.Point(250, 230);
            this.btn_LeftStickY.Maximum = 32767;
            this.btn_LeftStickY.Minimum = -32768;
            this.btn_LeftStickY.Name = "btn_LeftStickY";
            this.btn_LeftStickY.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.btn_LeftStickY.Size = new System.Drawing.Size(45, 133);
            this.btn_LeftStickY.TabIndex = 27;
            // 
            // btn_LeftStickX
            // 
            this.btn_LeftStickX.Location = new System.Drawing.Point(207, 274);
            this.btn_LeftStickX.Maximum = 32767;
            this.btn_LeftStickX.Minimum = -32768;
            this.btn_LeftStickX.Name = "btn_LeftStickX";
            this.btn_LeftStickX.Size = new System.Drawing.Size(133, 45);
            this.btn_LeftStickX.TabIndex = 26;
            // 
            // btn_LeftTrigger
            // 
            this.btn_LeftTrigger.Location = new System.Drawing.Point(220, 14);
            this.btn_LeftTrigger.MarqueeAnimationSpeed = 0;
            this.btn_LeftTrigger.Maximum = 1024;
            this.btn_LeftTrigger.Name = "btn_LeftTrigger";
            this.btn_LeftTrigger.Size = new System.Drawing.Size(23, 133);
            this.btn_LeftTrigger.TabIndex = 23;
            // 
            // btn_RightTrigger
            // 
            this.btn_RightTrigger.Location = new System.Drawing.Point(712, 12);
            this.btn_RightTrigger.MarqueeAnimationSpeed = 0;
            this.btn_RightTrigger.Maximum = 1024;
            this.btn_RightTrigger.Name = "btn_RightTrigger";
            this.btn_RightTrigger.Size = new System.Drawing.Size(23, 133);
            this.btn_RightTrigger.TabIndex = 22;
            // 
            // GamePadTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 666);
            this.Controls.Add(this.btn_LeftStickY);
            this.Controls.Add(this.btn_LeftStickX);
            this.Controls.Add(this.btn_RightStickY);
            this.Controls.Add(this.btn_RightStickX);
            this.Controls.Add(this.btn_RightStick);
            this.Controls.Add(this.btn_LeftTrigger);
            this.Controls.Add(this.btn_RightTrigger);
            this.Controls.Add(this.btn_LeftStick);
            this.Controls.Add(this.btn_LeftBumper);
            this.Controls.Add(this.btn_rightBumper);
            this.Controls.Add(this.btn_BigButton);
            this.Controls.Add(this.btn_DpadDown);
            this.Controls.Add(this.btn_DpadLeft);
            this.Controls.Add(this.btn_DpadRight);
            this.Controls.Add(this.btn_DpadUp);
            this.Controls.Add(this.btn_Back);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.btn_B);
            this.Controls.Add(this.btn_Y);
            this.Controls.Add(this.btn_X);
            this.Controls.Add(this.btn_A);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GamePadTestForm";
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GamePadTestForm_FormClosed);
            this.Load += new System.EventHandler(this.GamePadTestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftStick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RightStick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DpadDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BigButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_rightBumper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftBumper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RightStickX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RightStickY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftStickY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_LeftStickX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox btn_A;
        private System.Windows.Forms.PictureBox btn_X;
        private System.Windows.Forms.PictureBox btn_Y;
        private System.Windows.Forms.PictureBox btn_B;
        private System.Windows.Forms.PictureBox btn_Start;
        private System.Windows.Forms.PictureBox btn_Back;
        private System.Windows.Forms.PictureBox btn_LeftStick;
        private System.Windows.Forms.PictureBox btn_RightStick;
        private System.Windows.Forms.PictureBox btn_DpadUp;
        private System.Windows.Forms.PictureBox btn_DpadRight;
        private System.Windows.Forms.PictureBox btn_DpadLeft;
        private System.Windows.Forms.PictureBox btn_DpadDown;
        private System.Windows.Forms.PictureBox btn_BigButton;
        private System.Windows.Forms.PictureBox btn_rightBumper;
        private System.Windows.Forms.PictureBox btn_LeftBumper;
        private VerticalProgressBar btn_RightTrigger;
        private VerticalProgressBar btn_LeftTrigger;
        private System.Windows.Forms.TrackBar btn_RightStickX;
        private System.Windows.Forms.TrackBar btn_RightStickY;
        private System.Windows.Forms.TrackBar btn_LeftStickY;
        private System.Windows.Forms.TrackBar btn_LeftStickX;
        private System.Windows.Forms.Timer timer1;
    }
}
