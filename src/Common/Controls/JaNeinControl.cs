/*
 * Shows a boolean in a non-editable drop-down whose first entry means yes and second means no. The
 * state lives in three fields: clear (nothing shown, on ClearTextBackColor), valid and wert. Each
 * setter changes them and calls UpdateText, which runs DlgUpdate on the control's own thread when
 * called from another. Choosing an entry makes the value valid.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A yes/no field: a drop-down list with "yes" and "no" for a ValidBool. A cleared or
	/// invalid field shows nothing; with ValidEnable a value that is not valid is shown in
	/// InvalidTextBackColor.
	/// </summary>
	public class JaNeinControl : ComboBox
	{
		private delegate void TypeDlgUpdate();

		private bool wert;
		private bool valid;
		private bool validEnable;
		/// <summary>
		/// Starts cleared, so the DlgUpdate in the constructor shows nothing on ClearTextBackColor.
		/// </summary>
		private bool clear = true;
		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;
		private Color invalidTextBackColor = Color.LightBlue;

		public JaNeinControl()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Items.Add(Resource.GetString("IDS_Yes"));
			this.Items.Add(Resource.GetString("IDS_No"));
			this.SelectionChangeCommitted += new System.EventHandler(this.JaNeinControl_SelectionChangeCommitted);
			DlgUpdate();
		}

		public bool Wert
		{
			get { return wert; }
			set
			{
				wert = value;
				clear = false;
				valid = true;
				UpdateText();
			}
		}

		public bool Valid
		{
			get { return valid; }
			set
			{
				valid = value;
				UpdateText();
			}
		}

		public bool ValidEnable
		{
			get { return validEnable; }
			set
			{
				validEnable = value;
				UpdateText();
			}
		}

		public Color TextBackColor
		{
			get { return textBackColor; }
			set
			{
				textBackColor = value;
				UpdateText();
			}
		}

		public Color ClearTextBackColor
		{
			get { return clearTextBackColor; }
			// Unlike TextBackColor, this colour and InvalidTextBackColor take effect only at the
			// next UpdateText.
			set { clearTextBackColor = value; }
		}

		public Color InvalidTextBackColor
		{
			get { return invalidTextBackColor; }
			set { invalidTextBackColor = value; }
		}

		/// <summary>
		/// Shows the value of a ValidBool, or nothing when it is not valid.
		/// </summary>
		public ValidBool SetValidBool
		{
			set
			{
				if ((value != null) && value.Valid)
				{
					Wert = value.Wert;
				}
				else
				{
					// Invalid but not cleared: shown empty on InvalidTextBackColor when
					// ValidEnable is set, otherwise on TextBackColor.
					clear = false;
					valid = false;
					UpdateText();
				}
			}
		}

		public void Clear()
		{
			clear = true;
			valid = false;
			UpdateText();
		}

		public void UpdateText()
		{
			if (this.InvokeRequired)
				this.Invoke(new TypeDlgUpdate(DlgUpdate));
			else
				DlgUpdate();
		}

		private void DlgUpdate()
		{
			if (clear)
			{
				this.SelectedIndex = -1;
				this.BackColor = clearTextBackColor;
			}
			else if (!valid)
			{
				this.SelectedIndex = -1;
				this.BackColor = validEnable ? invalidTextBackColor : textBackColor;
			}
			else
			{
				// Index 0 is the yes entry added first, and index 1 the no entry.
				this.SelectedIndex = wert ? 0 : 1;
				this.BackColor = textBackColor;
			}
		}

		private void JaNeinControl_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// An index of -1 means no entry is chosen and leaves the state unchanged.
			if (this.SelectedIndex >= 0)
			{
				wert = (this.SelectedIndex == 0);
				clear = false;
				valid = true;
				DlgUpdate();
			}
		}
	}
}
