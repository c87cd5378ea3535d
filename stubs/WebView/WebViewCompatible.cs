// Stand-in for Microsoft.Toolkit.Forms.UI.Controls.WebViewCompatible (not served here): a plain
// control that shows the text of the HTML document given to NavigateToString, without rendering it.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Toolkit.Forms.UI.Controls
{
    public class WebViewCompatible : UserControl
    {
        private readonly TextBox _text = new TextBox
        {
            Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both
        };

        public WebViewCompatible()
        {
            Controls.Add(_text);
        }

        public void NavigateToString(string text)
        {
            string body = Regex.Replace(text ?? "", @"<(script|style|head)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"<(br|/p|/div|/tr|/h\d|/li|/table)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"<[^>]*>", "");
            body = Regex.Replace(WebUtility.HtmlDecode(body), @"[ \t]*(\r?\n[ \t]*)+", "\r\n");
            _text.Text = body.Trim();
        }
    }
}
