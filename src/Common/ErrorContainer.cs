using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Collects the errors of a long job (search, scan, addressing): text, the element concerned
    /// and a text naming it. OpenResultDialog shows them at the end. Thread safe, because the
    /// jobs add from the bus threads.
    /// </summary>
    public class ErrorContainer
    {
        public class ErrorItem
        {
            public DateTime time;
            public string text;
            public Element source;
            public string sourceText;

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(this.sourceText))
                {
                    sb.Append(this.sourceText).Append(": ");
                }
                else if (this.source != null)
                {
                    sb.Append(this.source.ToString()).Append(": ");
                }
                sb.Append(this.text);
                return sb.ToString();
            }
        }

        private readonly List<ErrorItem> items = new List<ErrorItem>();
        private readonly object locker = new object();
        private readonly bool withTime;

        public ErrorContainer()
        {
        }

        /// <summary>
        /// withTime: the result shows the time of each error.
        /// </summary>
        public ErrorContainer(bool withTime)
        {
            this.withTime = withTime;
        }

        public int Count
        {
            get { lock (this.locker) { return this.items.Count; } }
        }

        public bool IsEmpty
        {
            get { return this.Count == 0; }
        }

        public ErrorItem[] Items
        {
            get { lock (this.locker) { return this.items.ToArray(); } }
        }

        public void AddError(string text)
        {
            this.AddError(text, null, null);
        }

        public void AddError(string text, Element source)
        {
            this.AddError(text, source, null);
        }

        public void AddError(string text, Element source, string sourceText)
        {
            ErrorItem item = new ErrorItem();
            item.time = DateTime.Now;
            item.text = text;
            item.source = source;
            item.sourceText = sourceText;
            lock (this.locker)
            {
                this.items.Add(item);
            }
        }

        /// <summary>
        /// Takes over the errors of another container (null is ignored).
        /// </summary>
        public void AddErrorContainer(ErrorContainer other)
        {
            if (other == null || other == this)
            {
                return;
            }
            ErrorItem[] otherItems = other.Items;
            lock (this.locker)
            {
                this.items.AddRange(otherItems);
            }
        }

        public void Clear()
        {
            lock (this.locker)
            {
                this.items.Clear();
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ErrorItem item in this.Items)
            {
                if (this.withTime)
                {
                    sb.Append(item.time.ToString("HH:mm:ss")).Append("  ");
                }
                sb.AppendLine(item.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Shows the errors: in the page of a WebBrowser, else in a message box over owner.
        /// onlyIfErrors: nothing is shown when there are none (otherwise a "no errors" note).
        /// Runs on the owner's thread.
        /// </summary>
        public void OpenResultDialog(Control owner, bool onlyIfErrors)
        {
            if (this.IsEmpty && onlyIfErrors)
            {
                return;
            }
            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke(new Action<Control, bool>(this.OpenResultDialog), owner, onlyIfErrors);
                return;
            }
            string text = this.IsEmpty ? "No errors." : this.ToString();
            WebBrowser browser = owner as WebBrowser;
            if (browser != null)
            {
                browser.DocumentText = "<html><body><pre>" + System.Security.SecurityElement.Escape(text) + "</pre></body></html>";
                browser.Visible = true;
                return;
            }
            MessageBox.Show(owner, text, "Result", MessageBoxButtons.OK,
                this.IsEmpty ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }
    }
}
