/*
 * A user control that shows three boolean options of an OptionData object as checkboxes and writes
 * them back. SetOptionData binds the control to one object and moves a MessageListenerHelper
 * subscription to it, so that DlgChangeMessage reloads the checkboxes whenever that object reports
 * a change. Checkbox edits reach the object only through UpdateData, which the OK button calls
 * after rebinding to the global Options.optionData. The three byte-display buttons write straight
 * to that global object when clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Common.Controls;

namespace Common.Controls
{
	public class OptionDataControl : UserControl
	{
		protected OptionData	optionData;
		/// <summary>
		/// Created on the first non-null binding and reused afterwards; when the binding changes or
		/// becomes null it is disconnected, not discarded.
		/// </summary>
		private MessageListenerHelper	messageListenerHelper;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox checkBox_SendCommandsAllowed;
		private System.Windows.Forms.CheckBox checkBox_SendConfigurationCommandsAllowed;
		private System.Windows.Forms.CheckBox checkBox_StartWithOne;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Button btn_ByteControlHex;
		private System.Windows.Forms.Button btn_ByteControlDec;
		private System.Windows.Forms.Button btn_ByteControlPercent;

		public OptionDataControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region external functions

		public void SetOptionData( OptionData	optionData)
		{
			// The subscription is moved only when a different object is passed. Passing the same
			// object again skips reconnection but still reloads the checkboxes below.
			if(this.optionData!=optionData)
			{
				if((this.optionData!=null)&&(messageListenerHelper!=null))
				{
					messageListenerHelper.Disconnect();
				}

				this.optionData=optionData;

				if(this.optionData!=null)
				{
					// if needed create message helper
					if(messageListenerHelper==null)
					{
						messageListenerHelper=new MessageListenerHelper(new ChangeMessageEventHandler(DlgChangeMessage));
					}
					
					// connect to data
					messageListenerHelper.SingleConnect(this.optionData);

				}
			}

			// This runs on every call, so SetOptionData also works as a refresh; a null binding
			// clears all three boxes.
			if(optionData!=null)
			{
				checkBox_SendCommandsAllowed.Checked=			optionData.GetOptionBool("sendCommandsAllowed");
				checkBox_SendConfigurationCommandsAllowed.Checked=		optionData.GetOptionBool("sendConfigurationCommandsAllowed");
				checkBox_StartWithOne.Checked=		optionData.GetOptionBool("startWithOne");
			}
			else
			{
				checkBox_SendCommandsAllowed.Checked=	false;
				checkBox_SendConfigurationCommandsAllowed.Checked=	false;
				checkBox_StartWithOne.Checked=	false;
			}
		}

		// we got a message that option data has been changed
		private void DlgChangeMessage(ChangeMessage message)
		{
			// Reads from the bound field, so the boxes reflect whichever object SetOptionData last
			// connected.
			checkBox_SendCommandsAllowed.Checked=			optionData.GetOptionBool("sendCommandsAllowed");
			checkBox_SendConfigurationCommandsAllowed.Checked=		optionData.GetOptionBool("sendConfigurationCommandsAllowed");
			checkBox_StartWithOne.Checked=		optionData.GetOptionBool("startWithOne");
		}

		#endregion

		/// 
		/// updates the memory data based on the contents of this dialog
		/// 
		public void UpdateData()
		{
			// With no bound object this does nothing and the checkbox states are dropped.
			if(optionData!=null)
			{
				optionData.sendCommandsAllowed.ValidWert=						checkBox_SendCommandsAllowed.Checked;
				optionData.sendConfigurationCommandsAllowed.ValidWert=			checkBox_SendConfigurationCommandsAllowed.Checked;
				optionData.startWithOne.ValidWert=						checkBox_StartWithOne.Checked;
			}
		}

		/// 
		/// called when user clicked Ok.
		/// 
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// The field is assigned directly rather than through SetOptionData, so the listener
			// stays connected to the earlier object and the checkboxes are not reloaded before
			// UpdateData copies them.
			optionData=Options.optionData;
			UpdateData();
		}
		private void btn_ByteControlHex_Click(object sender, System.EventArgs e)
		{
			// Takes effect at once on the global options, independent of the bound object and of
			// the OK button.
			Options.optionData.byteControlLevelShow.ValidWert=ByteControl.ByteShowLevel.hex;
		}

		private void btn_ByteControlDec_Click(object sender, System.EventArgs e)
		{
			Options.optionData.byteControlLevelShow.ValidWert=ByteControl.ByteShowLevel.dec;
		}

		private void btn_ByteControlPercent_Click(object sender, System.EventArgs e)
		{
			Options.optionData.byteControlLevelShow.ValidWert=ByteControl.ByteShowLevel.percent;
		}

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// 

		private void InitializeComponent()
		{
			this.checkBox_SendCommandsAllowed = new System.Windows.Forms.CheckBox();
			this.checkBox_SendConfigurationCommandsAllowed = new System.Windows.Forms.CheckBox();
			this.checkBox_StartWithOne = new System.Windows.Forms.CheckBox();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.btn_ByteControlHex = new System.Windows.Forms.Button();
			this.btn_ByteControlDec = new System.Windows.Forms.Button();
			this.btn_ByteControlPercent = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBox_SendCommandsAllowed
			// 
			this.checkBox_SendCommandsAllowed.AutoSize = true;
			this.checkBox_SendCommandsAllowed.Location = new System.Drawing.Point(16, 16);
			this.checkBox_SendCommandsAllowed.Name = "checkBox_SendCommandsAllowed";
			this.checkBox_SendCommandsAllowed.Size = new System.Drawing.Size(146, 17);
			this.checkBox_SendCommandsAllowed.TabIndex = 0;
			this.checkBox_SendCommandsAllowed.Text = "Send Commands Allowed";
			this.checkBox_SendCommandsAllowed.UseVisualStyleBackColor = true;
			// 
			// checkBox_SendConfigurationCommandsAllowed
			// 
			this.checkBox_SendConfigurationCommandsAllowed.AutoSize = true;
			this.checkBox_SendConfigurationCommandsAllowed.Location = new System.Drawing.Point(16, 36);
			this.checkBox_SendConfigurationCommandsAllowed.Name = "checkBox_SendConfigurationCommandsAllowed";
			this.checkBox_SendConfigurationCommandsAllowed.Size = new System.Drawing.Size(211, 17);
			this.checkBox_SendConfigurationCommandsAllowed.TabIndex = 1;
			this.checkBox_SendConfigurationCommandsAllowed.Text = "Send Configuration Commands Allowed";
			this.checkBox_SendConfigurationCommandsAllowed.UseVisualStyleBackColor = true;
			// 
			// checkBox_StartWithOne
			// 
			this.checkBox_StartWithOne.AutoSize = true;
			this.checkBox_StartWithOne.Location = new System.Drawing.Point(16, 68);
			this.checkBox_StartWithOne.Name = "checkBox_StartWithOne";
			this.checkBox_StartWithOne.Size = new System.Drawing.Size(96, 17);
			this.checkBox_StartWithOne.TabIndex = 2;
			this.checkBox_StartWithOne.Text = "Start With One";
			this.checkBox_StartWithOne.UseVisualStyleBackColor = true;
			// 
			// btn_Ok
			// 
			this.btn_Ok.Location = new System.Drawing.Point(16, 107);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(75, 23);
			this.btn_Ok.TabIndex = 3;
			this.btn_Ok.Text = "OK";
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_ByteControlHex
			// 
			this.btn_ByteControlHex.Location = new System.Drawing.Point(161, 49);
			this.btn_ByteControlHex.Name = "btn_ByteControlHex";
			this.btn_ByteControlHex.Size = new System.Drawing.Size(75, 23);
			this.btn_ByteControlHex.TabIndex = 4;
			this.btn_ByteControlHex.Text = "Hex";
			this.btn_ByteControlHex.UseVisualStyleBackColor = true;
			this.btn_ByteControlHex.Click += new System.EventHandler(this.btn_ByteControlHex_Click);
			// 
			// btn_ByteControlDec
			// 
			this.btn_ByteControlDec.Location = new System.Drawing.Point(161, 78);
			this.btn_ByteControlDec.Name = "btn_ByteControlDec";
			this.btn_ByteControlDec.Size = new System.Drawing.Size(75, 23);
			this.btn_ByteControlDec.TabIndex = 5;
			this.btn_ByteControlDec.Text = "Decimal";
			this.btn_ByteControlDec.UseVisualStyleBackColor = true;
			this.btn_ByteControlDec.Click += new System.EventHandler(this.btn_ByteControlDec_Click);
			// 
			// btn_ByteControlPercent
			// 
			this.btn_ByteControlPercent.Location = new System.Drawing.Point(161, 107);
			this.btn_ByteControlPercent.Name = "btn_ByteControlPercent";
			this.btn_ByteControlPercent.Size = new System.Drawing.Size(75, 23);
			this.btn_ByteControlPercent.TabIndex = 6;
			this.btn_ByteControlPercent.Text = "Prozent";
			this.btn_ByteControlPercent.UseVisualStyleBackColor = true;
			this.btn_ByteControlPercent.Click += new System.EventHandler(this.btn_ByteControlPercent_Click);
			// 
			// OptionDataControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btn_ByteControlPercent);
			this.Controls.Add(this.btn_ByteControlDec);
			this.Controls.Add(this.btn_ByteControlHex);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.checkBox_StartWithOne);
			this.Controls.Add(this.checkBox_SendConfigurationCommandsAllowed);
			this.Controls.Add(this.checkBox_SendCommandsAllowed);
			this.Name = "OptionDataControl";
			this.Size = new System.Drawing.Size(269, 133);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
