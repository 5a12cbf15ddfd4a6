/*
 * Dialog hosting a TransferControl that displays gear transfer info passed through
 * PrepareInfoTransfer. A caller registers a form with SetFormMerk; closing this dialog, or calling
 * SetResult while ButtonPressEvent has subscribers, re-enables that form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DaliControlGear;
using DaliWizard.Forms;
using Common;

namespace DaliWizard.Forms
{
	public partial class TransferForm : Form
	{
		private Form formToActivateAgain;

		public TransferForm()
		{
			InitializeComponent();

			// Runs after InitializeComponent so the designer-created controls and title already
			// exist when walked.
			ResourceHelper.RecurseThroughText(this);
		}

		public void SetFormMerk(Form merkForm)
		{
			formToActivateAgain = merkForm;
		}

		public void PrepareInfoTransfer(int numberOfGears, List<ControlGear> deviceType, List<ControlGear> randomAddress, List<ControlGear> notSameGear)
		{
			transferControl1.ShowTransferInfo(numberOfGears, deviceType, randomAddress, notSameGear);	
		}

		public void SetResult(DialogResult result)
		{
			this.DialogResult = result;
			if (buttonPressEvent != null)
			{
				formToActivateAgain.Enabled = true;
				// Subscribers receive the DialogResult as the sender argument, with null event
				// args.
				buttonPressEvent(result, null);
			}
		}

		public event EventHandler ButtonPressEvent
		{
			add
			{
				buttonPressEvent += value;
			}
			remove
			{
				buttonPressEvent -= value;
			}
		}

		event EventHandler buttonPressEvent;

		void TransferForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// SetFormMerk must have been called before the dialog closes.
			formToActivateAgain.Enabled = true;
		}
    }


}
