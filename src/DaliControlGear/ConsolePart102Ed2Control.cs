using System;
using System.Windows.Forms;

namespace DaliControlGear {
    /// <summary>
    /// Part 102 testing for devices that fall under the category of control gear.
    /// </summary>
    partial class ConsolePart102Ed2Control : UserControl {
        private void btn_ResetAllBanks_Click(object sender, EventArgs e) {
            UpdateInfo(false);
            DaliCommunication.DaliSequence ds = new DaliCommunication.DaliSequence(DaliSequenceResult);
            // The value loaded here selects which banks the following reset acts on; it must be
            // sent before the reset commands.
            ds.AddTwoByteCommand(0xa3, 0x00);
            ds.AddTwoByteCommand(selector.HighByteEins, 0x24);
            // The bus protocol requires the reset to be sent twice in a row, so removing this
            // repeat leaves the banks unchanged.
            ds.AddTwoByteCommand(selector.HighByteEins, 0x24);
            selector.SendDaliSequence(daliPortContainer, ds);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
