/*
 * A TrackBar subclass whose wrapper members let any thread set Enabled, Visible and Value. Each
 * setter checks InvokeRequired; off the control's creating thread it marshals the assignment
 * through Invoke with a private delegate and waits for the UI thread to run it, otherwise it
 * assigns directly. The getters read the base properties without marshaling.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.Controls
{
    public class TrackBarControl : System.Windows.Forms.TrackBar
    {
        ///
        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;

        public TrackBarControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public bool EnabledSave
        {
            get
            {
                return Enabled;
            }
            set
            {
                if (this.InvokeRequired)
                {
                    TypeDlgEnabled _d = new TypeDlgEnabled(DlgEnabled);
                    // The bool is boxed into the argument array and arrives as DlgEnabled's flag.
                    this.Invoke(_d, new object[] { value });
                }
                else
                {
                    Enabled = value;
                }
            }
        }

        delegate void TypeDlgEnabled(bool flag);

        private void DlgEnabled(bool flag)
        {
            Enabled = flag;
        }

        public bool SaveVisible
        {
            get
            {
                return Visible;
            }
            set
            {
                VisibleText(value);
            }
        }

        /// <summary>
        /// Both branches end in DlgVisible, so the assignment lives in one place.
        /// </summary>
        void VisibleText(bool flag)
        {
            if (this.InvokeRequired)
            {
                TypeDlgVisible _d = new TypeDlgVisible(DlgVisible);
                this.Invoke(_d, new object[] { flag });
            }
            else
            {
                DlgVisible(flag);
            }
        }

        delegate void TypeDlgVisible(bool flag);

        private void DlgVisible(bool flag)
        {
            Visible = flag;
        }

        /// <summary>
        /// TrackBar rejects a value outside Minimum to Maximum with ArgumentOutOfRangeException,
        /// and Invoke rethrows it on the calling thread.
        /// </summary>
        public void SetSaveValue(int v)
        {
            if (this.InvokeRequired)
            {
                TypeDlgUpdate _d = new TypeDlgUpdate(DlgUpdate);
                this.Invoke(_d, new object[] { v });
            }
            else
            {
                Value = v;
            }
        }

        delegate void TypeDlgUpdate(int v);

        private void DlgUpdate(int v)
        {
            Value = v;
        }

        /// <summary>
        /// The components container is released only on explicit disposal, before the base TrackBar
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        ///
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
