using System;
using System.Windows.Forms;

using Common;
using DaliWizard.Controls;

namespace DaliWizard.Panels
{
	/// <summary>
	/// Dock panel of the wizard options (allowed commands, start counting with 0 or 1, diagnostic
	/// and memory bank options); it hosts WizardControl, which edits Options.PropOptionData.
	/// </summary>
	public class Panel_Wizard : WeifenLuo.WinFormsUI.Docking.ToolWindow
	{
		private WizardControl wizardControl;

		public Panel_Wizard()
		{
			this.InitializeComponent();
			this.TabText = Resource.GetString("IDS_Panel_Wizard");
			this.Text = this.TabText;
		}

		public WizardControl WizardControl
		{
			get { return this.wizardControl; }
		}

		/// <summary>
		/// The option buttons follow the access level the main window hands to every panel.
		/// </summary>
		public override void SetCurrentAccessLevelValue(AccessRight ar)
		{
			this.wizardControl.SetControls(ar);
		}

		private void InitializeComponent()
		{
			this.wizardControl = new WizardControl();
			this.SuspendLayout();
			// 
			// wizardControl
			// 
			this.wizardControl.AutoScroll = true;
			this.wizardControl.Dock = DockStyle.Fill;
			this.wizardControl.Location = new System.Drawing.Point(0, 0);
			this.wizardControl.Name = "wizardControl";
			this.wizardControl.TabIndex = 0;
			// 
			// Panel_Wizard
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(600, 500);
			this.Controls.Add(this.wizardControl);
			this.HideOnClose = true;
			this.Name = "Panel_Wizard";
			this.TabText = "IDS_Panel_Wizard";
			this.Text = "IDS_Panel_Wizard";
			this.ResumeLayout(false);
		}
	}
}
