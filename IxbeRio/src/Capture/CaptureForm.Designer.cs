namespace IxbeRio.Capture
{
    partial class CaptureForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCaptureFrom = new System.Windows.Forms.Label();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.lblDeviceModel = new System.Windows.Forms.Label();
            this.lblDeviceLabel = new System.Windows.Forms.Label();
            this.lblModelLabel = new System.Windows.Forms.Label();
            this.pbAnimation = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnimation)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.MistyRose;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCaptureFrom
            // 
            resources.ApplyResources(this.lblCaptureFrom, "lblCaptureFrom");
            this.lblCaptureFrom.Name = "lblCaptureFrom";
            // 
            // lblDeviceName
            // 
            resources.ApplyResources(this.lblDeviceName, "lblDeviceName");
            this.lblDeviceName.Name = "lblDeviceName";
            // 
            // lblDeviceModel
            // 
            resources.ApplyResources(this.lblDeviceModel, "lblDeviceModel");
            this.lblDeviceModel.Name = "lblDeviceModel";
            // 
            // lblDeviceLabel
            // 
            resources.ApplyResources(this.lblDeviceLabel, "lblDeviceLabel");
            this.lblDeviceLabel.Name = "lblDeviceLabel";
            // 
            // lblModelLabel
            // 
            resources.ApplyResources(this.lblModelLabel, "lblModelLabel");
            this.lblModelLabel.Name = "lblModelLabel";
            // 
            // pbAnimation
            // 
            resources.ApplyResources(this.pbAnimation, "pbAnimation");
            this.pbAnimation.Image = global::IxbeRio.Properties.Resources.Capture_1;
            this.pbAnimation.Name = "pbAnimation";
            this.pbAnimation.TabStop = false;
            // 
            // CaptureForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblModelLabel);
            this.Controls.Add(this.lblDeviceLabel);
            this.Controls.Add(this.lblDeviceModel);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.lblCaptureFrom);
            this.Controls.Add(this.pbAnimation);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaptureForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CaptureForm_FormClosing);
            this.Load += new System.EventHandler(this.CaptureForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnimation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pbAnimation;
        private System.Windows.Forms.Label lblCaptureFrom;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.Label lblDeviceModel;
        private System.Windows.Forms.Label lblDeviceLabel;
        private System.Windows.Forms.Label lblModelLabel;
    }
}
