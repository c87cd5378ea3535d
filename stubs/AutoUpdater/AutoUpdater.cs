// Stand-in for AutoUpdaterDotNET.AutoUpdater (the AutoUpdater.NET library, not served here): reads
// the app-cast XML (<item><version/><url/></item>) in the background and, when its version is
// newer than the program's, offers to open the download address.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static void Start(string appCast, Assembly myAssembly = null)
        {
            Version installed = (myAssembly ?? Assembly.GetEntryAssembly()).GetName().Version;
            new Thread(() => Check(appCast, installed)) { IsBackground = true }.Start();
        }

        private static void Check(string appCast, Version installed)
        {
            XElement item;
            try
            {
                using (var client = new WebClient())
                {
                    item = XDocument.Parse(client.DownloadString(appCast)).Root;
                }
            }
            catch (Exception)
            {
                // Like the library without ReportErrors: an unreachable app-cast is not reported.
                return;
            }

            Version latest = new Version((string)item.Element("version"));
            string url = (string)item.Element("url");
            if (latest <= installed)
            {
                return;
            }

            Action offer = () =>
            {
                if (MessageBox.Show($"Version {latest} is available. You are using version {installed}. Download it now?",
                        "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Process.Start(url);
                }
            };
            Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (form != null)
            {
                form.BeginInvoke(offer);
            }
            else
            {
                offer();
            }
        }
    }
}
