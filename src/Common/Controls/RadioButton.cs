/*
 * Extends the WinForms radio button with CheckedSave and EnabledSave, which set Checked and
 * Enabled from any thread. When called off the control's thread, they route the value through
 * Invoke to a private delegate target on that thread. Getters read the base property directly,
 * without marshaling.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.Controls
{
    public class RadioButton : System.Windows.Forms.RadioButton
    {
        private System.ComponentModel.IContainer components;

        public RadioButton()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public bool CheckedSave 
        {
            get { return base.Checked; }
            set
            {
                // InvokeRequired is true when the caller is not on the thread that created the
                // control's handle. Invoke then blocks until DlgChecked has run there.
                if (this.InvokeRequired)
                {
                    TypeDlgChecked d = new TypeDlgChecked(DlgChecked);
                    this.Invoke(d, new object[] { value });
                }
                else
                {
                    base.Checked = value;
                }
            }
        }
        private delegate void TypeDlgChecked(bool flag);
        /// <summary>
        /// Runs on the control's own thread as the target of the marshaled call.
        /// </summary>
        private void DlgChecked(bool flag)
        {
            base.Checked = flag;
        }

        public bool EnabledSave
        {
            get { return base.Enabled; }
            set
            {
                // Same pattern as CheckedSave, routing through DlgEnabled.
                if (this.InvokeRequired)
                {
                    TypeDlgEnabled d = new TypeDlgEnabled(DlgEnabled);
                    this.Invoke(d, new object[] { value });
                }
                else
                {
                    base.Enabled = value;
                }
            }
        }
        private delegate void TypeDlgEnabled(bool flag);
        private void DlgEnabled(bool flag)
        {
            base.Enabled = flag;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on explicit disposal, not during finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
