namespace IxbeRio.Capture
{
    partial class PreviewForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnReCapture = new System.Windows.Forms.Button();
            this.btnViewSource = new System.Windows.Forms.Button();
            this.wvPreview = new Microsoft.Toolkit.Forms.UI.Controls.WebViewCompatible();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.MistyRose;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(210, 227, 189);
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnReCapture
            // 
            resources.ApplyResources(this.btnReCapture, "btnReCapture");
            this.btnReCapture.BackColor = System.Drawing.Color.FromArgb(243, 224, 156);
            this.btnReCapture.Name = "btnReCapture";
            this.btnReCapture.UseVisualStyleBackColor = false;
            this.btnReCapture.Click += new System.EventHandler(this.btnReCapture_Click);
            // 
            // btnViewSource
            // 
            resources.ApplyResources(this.btnViewSource, "btnViewSource");
            this.btnViewSource.Name = "btnViewSource";
            this.btnViewSource.UseVisualStyleBackColor = true;
            this.btnViewSource.Click += new System.EventHandler(this.btnViewSource_Click);
            // 
            // wvPreview
            // 
            resources.ApplyResources(this.wvPreview, "wvPreview");
            this.wvPreview.Name = "wvPreview";
            // 
            // PreviewForm
            // 
            this.AcceptButton = this.btnSend;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.wvPreview);
            this.Controls.Add(this.btnViewSource);
            this.Controls.Add(this.btnReCapture);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.Name = "PreviewForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreviewForm_FormClosing);
            this.Load += new System.EventHandler(this.PreviewForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnReCapture;
        private System.Windows.Forms.Button btnViewSource;
        private Microsoft.Toolkit.Forms.UI.Controls.WebViewCompatible wvPreview;
    }
}
