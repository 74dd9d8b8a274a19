namespace QUADARIX
{
    partial class SplashForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.pictureBox_Login = new System.Windows.Forms.PictureBox();
            this.defaultLookAndFeel_Main = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.progressPanel_Running = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Login)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Login
            // 
            this.pictureBox_Login.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_Login.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Login.Name = "pictureBox_Login";
            this.pictureBox_Login.Size = new System.Drawing.Size(659, 299);
            this.pictureBox_Login.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Login.TabIndex = 11;
            this.pictureBox_Login.TabStop = false;
            // 
            // defaultLookAndFeel_Main
            // 
            this.defaultLookAndFeel_Main.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.defaultLookAndFeel_Main.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            // 
            // progressPanel_Running
            // 
            this.progressPanel_Running.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel_Running.Appearance.BackColor = System.Drawing.Color.White;
            this.progressPanel_Running.Appearance.Options.UseBackColor = true;
            this.progressPanel_Running.AppearanceCaption.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel_Running.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.progressPanel_Running.AppearanceCaption.Options.UseBackColor = true;
            this.progressPanel_Running.AppearanceCaption.Options.UseForeColor = true;
            this.progressPanel_Running.AppearanceDescription.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel_Running.AppearanceDescription.ForeColor = System.Drawing.Color.Black;
            this.progressPanel_Running.AppearanceDescription.Options.UseBackColor = true;
            this.progressPanel_Running.AppearanceDescription.Options.UseForeColor = true;
            this.progressPanel_Running.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressPanel_Running.Caption = "처리중...";
            this.progressPanel_Running.CaptionToDescriptionDistance = 5;
            this.progressPanel_Running.Description = "잠시만 기다려주십시오.";
            this.progressPanel_Running.Location = new System.Drawing.Point(3, 250);
            this.progressPanel_Running.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressPanel_Running.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel_Running.Name = "progressPanel_Running";
            this.progressPanel_Running.Size = new System.Drawing.Size(189, 46);
            this.progressPanel_Running.TabIndex = 15;
            // 
            // SplashForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(659, 299);
            this.Controls.Add(this.progressPanel_Running);
            this.Controls.Add(this.pictureBox_Login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "TITLE";
            this.Text = "Login";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Login)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Login;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel_Main;
        public DevExpress.XtraWaitForm.ProgressPanel progressPanel_Running;
    }
}
