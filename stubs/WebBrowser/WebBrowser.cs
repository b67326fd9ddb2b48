// Stand-in for the WebBrowser control of System.Windows.Forms, whose Mono build needs a browser engine library (gluezilla)
// that Linux machines here do not have: without it the pane stays empty and DocumentText reads back as "".
// A plain control with only the members RalvaZa calls: it keeps the HTML it is given (DocumentText, Document.Write after
// Document.OpenNew, a file navigated to) and hands it back, raising DocumentCompleted once a document is loaded. It renders
// nothing and prints nothing: Print and the print, print preview and page setup dialogs do nothing.
using System.IO;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        private readonly HtmlDocument document;

        public WebBrowser()
        {
            document = new HtmlDocument();
        }

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        public string DocumentText
        {
            get { return document.Text; }
            set { Load(value ?? "", new Uri("about:blank")); }
        }

        public HtmlDocument Document
        {
            get { return document; }
        }

        public void Navigate(string urlString)
        {
            Uri url = new Uri(urlString);
            Load(url.IsFile ? File.ReadAllText(url.LocalPath) : "", url);
        }

        private void Load(string text, Uri url)
        {
            document.Text = text;
            DocumentCompleted?.Invoke(this, new WebBrowserDocumentCompletedEventArgs(url));
        }

        public void Print() { }

        public void ShowPrintDialog() { }

        public void ShowPrintPreviewDialog() { }

        public void ShowPageSetupDialog() { }

        public sealed class HtmlDocument
        {
            internal string Text = "";

            public HtmlDocument OpenNew(bool replaceInHistory)
            {
                Text = "";
                return this;
            }

            public void Write(string text)
            {
                Text += text;
            }
        }
    }
}
