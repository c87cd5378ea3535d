namespace IxbeRio.Main
{
    partial class PatientForm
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
            this.lblEncounters = new System.Windows.Forms.Label();
            this.lvEncounters = new System.Windows.Forms.ListView();
            this.colPatient = new System.Windows.Forms.ColumnHeader();
            this.colDateOfBirth = new System.Windows.Forms.ColumnHeader();
            this.ilPhotos = new System.Windows.Forms.ImageList(this.components);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnLogout = new System.Windows.Forms.Button();
            this.grpDevices = new System.Windows.Forms.GroupBox();
            this.lbDevices = new System.Windows.Forms.ListBox();
            this.btnAddDevice = new System.Windows.Forms.Button();
            this.btnDeviceSettings = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEncounters
            // 
            this.lblEncounters.AutoSize = true;
            this.lblEncounters.Location = new System.Drawing.Point(12, 12);
            this.lblEncounters.Name = "lblEncounters";
            this.lblEncounters.Size = new System.Drawing.Size(150, 13);
            this.lblEncounters.TabIndex = 4;
            this.lblEncounters.Text = "Today's patients:";
            // 
            // lvEncounters
            // 
            this.lvEncounters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEncounters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPatient,
            this.colDateOfBirth});
            this.lvEncounters.FullRowSelect = true;
            this.lvEncounters.HideSelection = false;
            this.lvEncounters.Location = new System.Drawing.Point(12, 32);
            this.lvEncounters.MultiSelect = false;
            this.lvEncounters.Name = "lvEncounters";
            this.lvEncounters.Size = new System.Drawing.Size(380, 330);
            this.lvEncounters.SmallImageList = this.ilPhotos;
            this.lvEncounters.TabIndex = 0;
            this.lvEncounters.UseCompatibleStateImageBehavior = false;
            this.lvEncounters.View = System.Windows.Forms.View.Details;
            this.lvEncounters.SelectedIndexChanged += new System.EventHandler(this.lvEncounters_SelectedIndexChanged);
            // 
            // colPatient
            // 
            this.colPatient.Text = "Patient";
            this.colPatient.Width = 230;
            // 
            // colDateOfBirth
            // 
            this.colDateOfBirth.Text = "Date of Birth";
            this.colDateOfBirth.Width = 120;
            // 
            // ilPhotos
            // 
            this.ilPhotos.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilPhotos.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(224)))), ((int)(((byte)(156)))));
            this.btnRefresh.Location = new System.Drawing.Point(12, 372);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 36);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogout.BackColor = System.Drawing.Color.MistyRose;
            this.btnLogout.Location = new System.Drawing.Point(538, 372);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(90, 36);
            this.btnLogout.TabIndex = 3;
            this.btnLogout.Text = "Logout";
            this.btnLogout.UseVisualStyleBackColor = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // grpDevices
            // 
            this.grpDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDevices.Location = new System.Drawing.Point(404, 26);
            this.grpDevices.Name = "grpDevices";
            this.grpDevices.Size = new System.Drawing.Size(224, 336);
            this.grpDevices.TabIndex = 2;
            this.grpDevices.TabStop = false;
            this.grpDevices.Text = "Devices";
            this.grpDevices.Controls.Add(this.lbDevices);
            this.grpDevices.Controls.Add(this.btnAddDevice);
            this.grpDevices.Controls.Add(this.btnDeviceSettings);
            this.grpDevices.Controls.Add(this.btnCapture);
            // 
            // lbDevices
            // 
            this.lbDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDevices.Location = new System.Drawing.Point(8, 20);
            this.lbDevices.DisplayMember = "FriendlyName";
            this.lbDevices.Name = "lbDevices";
            this.lbDevices.Size = new System.Drawing.Size(208, 212);
            this.lbDevices.TabIndex = 0;
            // 
            // btnAddDevice
            // 
            this.btnAddDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddDevice.Location = new System.Drawing.Point(8, 244);
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Size = new System.Drawing.Size(100, 36);
            this.btnAddDevice.TabIndex = 1;
            this.btnAddDevice.Text = "Add Device";
            this.btnAddDevice.UseVisualStyleBackColor = true;
            this.btnAddDevice.Click += new System.EventHandler(this.btnAddDevice_Click);
            // 
            // btnDeviceSettings
            // 
            this.btnDeviceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeviceSettings.Location = new System.Drawing.Point(116, 244);
            this.btnDeviceSettings.Name = "btnDeviceSettings";
            this.btnDeviceSettings.Size = new System.Drawing.Size(100, 36);
            this.btnDeviceSettings.TabIndex = 2;
            this.btnDeviceSettings.Text = "Settings";
            this.btnDeviceSettings.UseVisualStyleBackColor = true;
            this.btnDeviceSettings.Click += new System.EventHandler(this.btnDeviceSettings_Click);
            // 
            // btnCapture
            // 
            this.btnCapture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(189)))));
            this.btnCapture.Location = new System.Drawing.Point(8, 288);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(208, 40);
            this.btnCapture.TabIndex = 3;
            this.btnCapture.Text = "Capture";
            this.btnCapture.UseVisualStyleBackColor = false;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // PatientForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.grpDevices);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lvEncounters);
            this.Controls.Add(this.lblEncounters);
            this.MinimumSize = new System.Drawing.Size(560, 360);
            this.Name = "PatientForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxbeRio";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PatientForm_FormClosed);
            this.Load += new System.EventHandler(this.PatientForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblEncounters;
        private System.Windows.Forms.ListView lvEncounters;
        private System.Windows.Forms.ColumnHeader colPatient;
        private System.Windows.Forms.ColumnHeader colDateOfBirth;
        private System.Windows.Forms.ImageList ilPhotos;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.GroupBox grpDevices;
        private System.Windows.Forms.ListBox lbDevices;
        private System.Windows.Forms.Button btnAddDevice;
        private System.Windows.Forms.Button btnDeviceSettings;
        private System.Windows.Forms.Button btnCapture;
    }
}
