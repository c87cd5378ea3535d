using IxbeRio.Shared.Environment;
using System;
using System.Windows.Forms;

namespace IxbeRio.Messages
{
    /// <summary>
    /// Tells the user that a newer version than the running one is available.
    /// </summary>
    public partial class UpdateForm : Form
    {
        public ApplicationVersion LatestVersion { get; set; }

        public UpdateForm()
        {
            InitializeComponent();
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            lblMessage.Text = $"Version {LatestVersion} of {AppInfo.Name} is available. You are using version {AppInfo.Version}.";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
