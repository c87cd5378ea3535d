using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using IxbeRio.Shared.FileWatch;

namespace Capture.File
{
    /// <summary>
    /// Lists the files of the configured folder that match the filter, newest first, and keeps
    /// the list current while it is open. FileCapture polls SelectedFile and Cancelled.
    /// </summary>
    public partial class FileCaptureDialog : Form
    {
        public bool Cancelled { get; set; }
        public string SelectedFile { get; private set; }

        private readonly FileConfig _fileConfig;
        private readonly BindingList<WatchFile> _dataSource = new BindingList<WatchFile>();
        private FileSystemWatcher _fileWatcher;

        public FileCaptureDialog(FileConfig fileConfig)
        {
            InitializeComponent();
            Cancelled = false;
            _fileConfig = fileConfig;

            lbFolder.Text = fileConfig.Path;
            dgvFileList.DataSource = _dataSource;
        }

        /// <summary>
        /// The watcher marshals its changes to this form, so it starts once the handle exists and
        /// is disposed with the form's components. The list is read after it starts, so no file
        /// written in between is missed.
        /// </summary>
        private void FileCaptureDialog_Load(object sender, EventArgs e)
        {
            DirectoryWatch.InitializeDirectoryWatch(this, _fileConfig.Path, _dataSource, new List<WatchFile>(), out _fileWatcher);
            // DirectoryWatch appends new files unfiltered and ignores renames to a matching name,
            // so those reload the list through the filter, newest first.
            _fileWatcher.Created += delegate { ReloadFiles(); };
            _fileWatcher.Renamed += delegate { ReloadFiles(); };
            components.Add(_fileWatcher);
            DirectoryWatch.LoadDataSource(_dataSource, _fileConfig.Path, _fileConfig.FileFilter);
        }

        private void ReloadFiles()
        {
            if (!IsDisposed)
            {
                Invoke(new MethodInvoker(() => DirectoryWatch.LoadDataSource(_dataSource, _fileConfig.Path, _fileConfig.FileFilter)));
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvFileList.CurrentRow == null) return;

            SelectedFile = ((WatchFile)dgvFileList.CurrentRow.DataBoundItem).FullName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancelled = true;
        }
    }
}
