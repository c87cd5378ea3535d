/*
 * A resizable tool window whose rich text box shows the text passed to SetSource.
 */
using System;
using System.Windows.Forms;
namespace IxbeRio.Capture
{    
    public partial class PreviewSource : Form
    {
        public PreviewSource()
        {
            InitializeComponent();
        }

        public void SetSource(String source)
        {
            this.rtbSource.Text = source;
        }
    }
}
