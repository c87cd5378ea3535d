namespace Capture.Webservice.Zeiss.iProfiler
{
    partial class iProfilerDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iProfilerDialog));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.DataFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lbFolder = new System.Windows.Forms.Label();
            this.lblFileHeader = new System.Windows.Forms.Label();
            this.btnGetDeviceID = new System.Windows.Forms.Button();
            this.btnUpdatePatient = new System.Windows.Forms.Button();
            this.cbDisplayAll = new System.Windows.Forms.CheckBox();
            this.btnFileRefresh = new System.Windows.Forms.Button();
            this.dataTestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MeasurementId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MeasurementDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateofBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftEye = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RightEye = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTestBindingSource)).BeginInit();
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
            // dgvList
            // 
            resources.ApplyResources(this.dgvList, "dgvList");
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.dgvList.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MeasurementId,
            this.MeasurementDate,
            this.PatientName,
            this.DateofBirth,
            this.LeftEye,
            this.RightEye});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(232)))));
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = cellStyle;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvList.RowTemplate.Height = 30;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.VirtualMode = true;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // DataFile
            // 
            resources.ApplyResources(this.DataFile, "DataFile");
            this.DataFile.Name = "DataFile";
            this.DataFile.ReadOnly = true;
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(189)))));
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lbFolder
            // 
            resources.ApplyResources(this.lbFolder, "lbFolder");
            this.lbFolder.Name = "lbFolder";
            // 
            // lblFileHeader
            // 
            resources.ApplyResources(this.lblFileHeader, "lblFileHeader");
            this.lblFileHeader.Name = "lblFileHeader";
            // 
            // btnGetDeviceID
            // 
            resources.ApplyResources(this.btnGetDeviceID, "btnGetDeviceID");
            this.btnGetDeviceID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(189)))));
            this.btnGetDeviceID.Name = "btnGetDeviceID";
            this.btnGetDeviceID.UseVisualStyleBackColor = false;
            this.btnGetDeviceID.Click += new System.EventHandler(this.btnGetDeviceID_Click);
            // 
            // btnUpdatePatient
            // 
            resources.ApplyResources(this.btnUpdatePatient, "btnUpdatePatient");
            this.btnUpdatePatient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(227)))), ((int)(((byte)(189)))));
            this.btnUpdatePatient.Name = "btnUpdatePatient";
            this.btnUpdatePatient.UseVisualStyleBackColor = false;
            this.btnUpdatePatient.Click += new System.EventHandler(this.btnUpdatePatient_Click);
            // 
            // cbDisplayAll
            // 
            resources.ApplyResources(this.cbDisplayAll, "cbDisplayAll");
            this.cbDisplayAll.Name = "cbDisplayAll";
            this.cbDisplayAll.UseVisualStyleBackColor = true;
            this.cbDisplayAll.CheckedChanged += new System.EventHandler(this.cbDisplayAll_CheckedChanged);
            // 
            // btnFileRefresh
            // 
            resources.ApplyResources(this.btnFileRefresh, "btnFileRefresh");
            this.btnFileRefresh.Image = global::Capture.Webservice.Zeiss.iProfiler.Properties.Resources.refresh24x24;
            this.btnFileRefresh.Name = "btnFileRefresh";
            this.btnFileRefresh.UseVisualStyleBackColor = true;
            this.btnFileRefresh.Click += new System.EventHandler(this.btnFileRefresh_Click);
            // 
            // dataTestBindingSource
            // 
            this.dataTestBindingSource.DataSource = typeof(global::Capture.Webservice.Zeiss.iProfiler.iProfilerWebService.iProfiler);
            // 
            // MeasurementId
            // 
            this.MeasurementId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MeasurementId.DataPropertyName = "MeasurementId";
            this.MeasurementId.FillWeight = 1F;
            resources.ApplyResources(this.MeasurementId, "MeasurementId");
            this.MeasurementId.Name = "MeasurementId";
            this.MeasurementId.ReadOnly = true;
            this.MeasurementId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // MeasurementDate
            // 
            this.MeasurementDate.DataPropertyName = "MeasurementDate";
            resources.ApplyResources(this.MeasurementDate, "MeasurementDate");
            this.MeasurementDate.Name = "MeasurementDate";
            this.MeasurementDate.ReadOnly = true;
            // 
            // PatientName
            // 
            this.PatientName.DataPropertyName = "PatientName";
            resources.ApplyResources(this.PatientName, "PatientName");
            this.PatientName.Name = "PatientName";
            this.PatientName.ReadOnly = true;
            // 
            // DateofBirth
            // 
            this.DateofBirth.DataPropertyName = "DateofBirth";
            resources.ApplyResources(this.DateofBirth, "DateofBirth");
            this.DateofBirth.Name = "DateofBirth";
            this.DateofBirth.ReadOnly = true;
            // 
            // LeftEye
            // 
            this.LeftEye.DataPropertyName = "LeftEye";
            resources.ApplyResources(this.LeftEye, "LeftEye");
            this.LeftEye.Name = "LeftEye";
            this.LeftEye.ReadOnly = true;
            this.LeftEye.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LeftEye.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // RightEye
            // 
            this.RightEye.DataPropertyName = "RightEye";
            resources.ApplyResources(this.RightEye, "RightEye");
            this.RightEye.Name = "RightEye";
            this.RightEye.ReadOnly = true;
            // 
            // iProfilerDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.cbDisplayAll);
            this.Controls.Add(this.btnUpdatePatient);
            this.Controls.Add(this.btnGetDeviceID);
            this.Controls.Add(this.lblFileHeader);
            this.Controls.Add(this.lbFolder);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnFileRefresh);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "iProfilerDialog";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTestBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFile;
        private System.Windows.Forms.Button btnFileRefresh;
        private System.Windows.Forms.BindingSource dataTestBindingSource;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label lbFolder;
        private System.Windows.Forms.Label lblFileHeader;
        private System.Windows.Forms.Button btnGetDeviceID;
        private System.Windows.Forms.Button btnUpdatePatient;
        private System.Windows.Forms.CheckBox cbDisplayAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeasurementId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeasurementDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateofBirth;
        private System.Windows.Forms.DataGridViewCheckBoxColumn LeftEye;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RightEye;
    }
}
