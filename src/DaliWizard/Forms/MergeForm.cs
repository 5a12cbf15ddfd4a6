/*
 * Shows a fixed-size, topmost dialog that hosts a docked MergeControl for merging control gear
 * data with a configuration. The caller first passes a form through SetFormMerk and then the
 * containers and DALI unit through PrepareInfoMerge, both of which are forwarded to the control.
 * Ending the dialog through SetResult or closing stops any active control gear blinking and
 * re-enables the stored form.
 */
using System.Windows.Forms;
using DaliControlGear;
using DaliCommunication;
using DaliWizard.Controls;
using Common;


namespace DaliWizard.Forms
{
    public class MergeForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MergeControl mergeControl1;
        /// <summary>
        /// Set by SetFormMerk and re-enabled by SetResult and FormClosing, so SetFormMerk must be
        /// called before either of them runs.
        /// </summary>
        private Form formToActivateAgain;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mergeControl1 = new DaliWizard.Controls.MergeControl();
            this.SuspendLayout();
            // 
            // mergeControl1
            // 
            this.mergeControl1.AutoScroll = true;
            this.mergeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mergeControl1.Location = new System.Drawing.Point(0, 0);
            this.mergeControl1.Name = "mergeControl1";
            this.mergeControl1.Size = new System.Drawing.Size(723, 568);
            this.mergeControl1.TabIndex = 0;
            // 
            // MergeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(723, 568);
            this.Controls.Add(this.mergeControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MergeForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "IDS_MergeFacilitiyWithConfiguration";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MergeForm_FormClosing);
            this.ResumeLayout(false);

        }

        public MergeForm()
        {
            InitializeComponent();

            ResourceHelper.RecurseThroughText(this);            
        }

        public void SetFormMerk(Form merkForm)
        {
            this.formToActivateAgain = merkForm;
            mergeControl1.SetFormMerk(merkForm);
        }

        /// <summary>
        /// Both overloads only forward to MergeControl.ShowTransferInfo and differ only in the type
        /// of the second container.
        /// </summary>
        public void PrepareInfoMerge(ControlGearContainer controlGearContainer, ControlGearContainer controlGearConfigContainer, DaliUnit_Base daliUnit)
        {
            mergeControl1.ShowTransferInfo(controlGearContainer, controlGearConfigContainer, daliUnit);
        }

        public void PrepareInfoMerge(ControlGearContainer controlGearContainer, ControlGearConfigContainer cGCC, DaliUnit_Base daliUnit)
        {
            mergeControl1.ShowTransferInfo(controlGearContainer, cGCC, daliUnit);
        }

        public void SetResult(DialogResult result)
        {
            // On a form shown modally, this closes it, and FormClosing then repeats the blink stop
            // and the re-enable below.
            this.DialogResult = result;

            if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
            {
                ControlGearBlinkCenter.controlGearBlink.BlinkStop();
            }

            this.formToActivateAgain.Enabled = true;
        }

        private void MergeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
            {
                ControlGearBlinkCenter.controlGearBlink.BlinkStop();
            }

            this.formToActivateAgain.Enabled = true;
        }

    }
}
