// Stand-in for the browser engine behind WebBrowser.WebBrowser (Mono's WebBrowser renders nothing):
// it fetches pages with System.Net.WebRequest and shows an address box, the page's text without
// tags and a list of the page's links.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace WebBrowser
{
    /// <summary>
    /// A plain text browser at the given bounds on the parent. Setting URL, Enter in the address
    /// box or choosing a link (double-click or Enter) raises Navigating, fetches the page on a
    /// worker thread, shows it, then raises Navigated and DocumentCompleted on the UI thread with
    /// the senders {this, "Navigating"} etc. A failed fetch shows the error text as the page.
    /// </summary>
    public class WebBrowser
    {
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TextBox address;
        private System.Windows.Forms.TextBox page;
        private System.Windows.Forms.ListBox links;
        private System.Windows.Forms.Control owner;
        private string url = "";
        private int navigation;
        private WebRequest request;

        public event EventHandler DocumentCompleted;
        public event EventHandler Navigating;
        public event EventHandler Navigated;

        public WebBrowser(System.Windows.Forms.Control parent, int left, int top, int width, int height)
        {
            // Results go back through the parent's own thread: Mono's WindowsFormsSynchronizationContext
            // posts to the first UI thread of the process only.
            owner = parent;
            panel = new System.Windows.Forms.Panel();
            panel.SetBounds(left, top, width, height);
            page = new System.Windows.Forms.TextBox();
            page.Multiline = true;
            page.ReadOnly = true;
            page.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            page.Dock = System.Windows.Forms.DockStyle.Fill;
            links = new System.Windows.Forms.ListBox();
            links.IntegralHeight = false;
            links.Height = height / 4;
            links.Dock = System.Windows.Forms.DockStyle.Bottom;
            address = new System.Windows.Forms.TextBox();
            address.Dock = System.Windows.Forms.DockStyle.Top;
            // Docking runs from the last added control, so the fill box is added first.
            panel.Controls.Add(page);
            panel.Controls.Add(links);
            panel.Controls.Add(address);
            address.KeyDown += new System.Windows.Forms.KeyEventHandler(address_KeyDown);
            links.DoubleClick += new EventHandler(links_Choose);
            links.KeyDown += new System.Windows.Forms.KeyEventHandler(links_KeyDown);
            parent.Controls.Add(panel);
            panel.PerformLayout();
            panel.BringToFront();
        }

        /// <summary>
        /// Setting navigates; getting returns the address of the page shown last, which inside the
        /// Navigated handler is already the new one.
        /// </summary>
        public string URL
        {
            get { return url; }
            set { Navigate(value); }
        }

        /// <summary>
        /// Drops the fetch in progress; its page is neither shown nor reported.
        /// </summary>
        public void Stop()
        {
            navigation++;
            WebRequest running = request;
            if (running != null) running.Abort();
        }

        private void Navigate(string newAddress)
        {
            int number = ++navigation;
            address.Text = newAddress;
            Raise(Navigating, "Navigating");
            ThreadPool.QueueUserWorkItem(delegate { Fetch(number, newAddress); });
        }

        /// <summary>
        /// Runs on a worker thread and hands the result to Show on the UI thread.
        /// </summary>
        private void Fetch(int number, string requested)
        {
            string shown = requested;
            string html = null;
            string error = null;
            try
            {
                WebRequest current = WebRequest.Create(requested);
                current.Timeout = 30000;
                request = current;
                using (WebResponse response = current.GetResponse())
                using (MemoryStream body = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(body);
                    shown = response.ResponseUri.ToString();
                    Match charset = Regex.Match(response.ContentType ?? "", "charset=\"?([\\w.:-]+)", RegexOptions.IgnoreCase);
                    Encoding encoding = Encoding.UTF8;
                    try
                    {
                        if (charset.Success) encoding = Encoding.GetEncoding(charset.Groups[1].Value);
                    }
                    catch (ArgumentException)
                    {
                    }
                    html = encoding.GetString(body.ToArray());
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            try
            {
                owner.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate { Show(number, shown, html, error); });
            }
            catch (InvalidOperationException)
            {
                // The parent is gone; there is nothing left to show the page in.
            }
        }

        private void Show(int number, string shown, string html, string error)
        {
            if (number != navigation || panel.IsDisposed) return;
            request = null;
            url = shown;
            address.Text = shown;
            links.Items.Clear();
            if (html == null)
            {
                page.Text = error;
            }
            else
            {
                page.Text = PlainText(html);
                foreach (string link in Links(html, shown)) links.Items.Add(link);
            }
            Raise(Navigated, "Navigated");
            Raise(DocumentCompleted, "DocumentCompleted");
        }

        private void Raise(EventHandler handler, string name)
        {
            if (handler != null) handler(new object[] { this, name }, null);
        }

        /// <summary>
        /// The page's text: scripts, styles and comments dropped, block ends and line breaks turned
        /// into new lines, table cells into spaces, other tags removed, entities decoded.
        /// </summary>
        private static string PlainText(string html)
        {
            string s = Regex.Replace(html, "<!--.*?-->|<(script|style)\\b.*?</\\1\\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "\\s+", " ");
            s = Regex.Replace(s, "<br\\b[^>]*>|</?(p|div|tr|li|h[1-6]|table|ul|ol|pre|title)\\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", " ");
            s = WebUtility.HtmlDecode(s);
            StringBuilder text = new StringBuilder();
            foreach (string line in s.Split('\n'))
            {
                string trimmed = Regex.Replace(line, "[ \\t\\u00a0]+", " ").Trim();
                if (trimmed != "") text.Append(trimmed).Append("\r\n");
            }
            return text.ToString();
        }

        /// <summary>
        /// The href of every anchor, resolved against the page address; only http and https links.
        /// </summary>
        private static List<string> Links(string html, string pageAddress)
        {
            List<string> found = new List<string>();
            Uri baseUri = new Uri(pageAddress);
            foreach (Match m in Regex.Matches(html, "<a\\s[^>]*?href\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase))
            {
                string href = WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value).Trim();
                Uri link;
                if (Uri.TryCreate(baseUri, href, out link) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    found.Add(link.AbsoluteUri);
                }
            }
            return found;
        }

        private void address_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            Navigate(address.Text.Trim());
        }

        private void links_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Enter) return;
            e.Handled = true;
            links_Choose(sender, e);
        }

        private void links_Choose(object sender, EventArgs e)
        {
            if (links.SelectedItem != null) Navigate((string)links.SelectedItem);
        }
    }
}
