namespace Capture.Webservice.Zeiss
{
    partial class PatientDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientDialog));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblCaptureFrom = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRecordId = new System.Windows.Forms.Label();
            this.lblNameLabel = new System.Windows.Forms.Label();
            this.lblModelLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(189)))));
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCaptureFrom
            // 
            resources.ApplyResources(this.lblCaptureFrom, "lblCaptureFrom");
            this.lblCaptureFrom.Name = "lblCaptureFrom";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblRecordId
            // 
            resources.ApplyResources(this.lblRecordId, "lblRecordId");
            this.lblRecordId.Name = "lblRecordId";
            // 
            // lblNameLabel
            // 
            resources.ApplyResources(this.lblNameLabel, "lblNameLabel");
            this.lblNameLabel.Name = "lblNameLabel";
            // 
            // lblModelLabel
            // 
            resources.ApplyResources(this.lblModelLabel, "lblModelLabel");
            this.lblModelLabel.Name = "lblModelLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // PatientDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblModelLabel);
            this.Controls.Add(this.lblNameLabel);
            this.Controls.Add(this.lblRecordId);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCaptureFrom);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PatientDialog_FormClosing);
            this.Load += new System.EventHandler(this.PatientDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblCaptureFrom;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRecordId;
        private System.Windows.Forms.Label lblNameLabel;
        private System.Windows.Forms.Label lblModelLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblID;
    }
}
