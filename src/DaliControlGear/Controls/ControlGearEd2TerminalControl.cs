using System.Windows.Forms;
using DaliCommunication;

namespace DaliControlGear.Controls
{
	/// <summary>
	/// Raw command terminal for gear of edition 2 commands: besides address and command the user
	/// can load DTR0, DTR1 and DTR2 first and put ENABLE DEVICE TYPE before the command (each
	/// only when its box is filled).
	/// </summary>
	public class ControlGearEd2TerminalControl : ControlGearTerminalControl
	{
		protected TextBox textBox_Dtr0;
		protected TextBox textBox_Dtr1;
		protected TextBox textBox_Dtr2;
		protected TextBox textBox_DeviceType;

		public ControlGearEd2TerminalControl()
		{
			textBox_Dtr0 = NewByteBox("textBox_Dtr0", string.Empty);
			textBox_Dtr1 = NewByteBox("textBox_Dtr1", string.Empty);
			textBox_Dtr2 = NewByteBox("textBox_Dtr2", string.Empty);
			textBox_DeviceType = NewByteBox("textBox_DeviceType", string.Empty);
			panel_Input.SuspendLayout();
			AddInput("DTR0", textBox_Dtr0);
			AddInput("DTR1", textBox_Dtr1);
			AddInput("DTR2", textBox_Dtr2);
			AddInput("Device type", textBox_DeviceType);
			// The send buttons stay last in the row.
			panel_Input.Controls.SetChildIndex(checkBox_Twice, panel_Input.Controls.Count - 1);
			panel_Input.Controls.SetChildIndex(btn_Send, panel_Input.Controls.Count - 1);
			panel_Input.Controls.SetChildIndex(btn_Clear, panel_Input.Controls.Count - 1);
			panel_Input.ResumeLayout();
		}

		/// <summary>
		/// An empty box adds nothing; a box that is not a hex byte stops the send.
		/// </summary>
		private static bool AddOptional(DaliSequence sequence, TextBox box, byte firstByte)
		{
			if (box.Text.Trim().Length == 0)
				return true;
			byte value;
			if (!ParseByte(box, out value))
				return false;
			sequence.AddTwoByteCommand(firstByte, value);
			return true;
		}

		protected override bool AddPreCommands(DaliSequence sequence)
		{
			byte value;
			if (textBox_DeviceType.Text.Trim().Length > 0 && !ParseByte(textBox_DeviceType, out value))
				return false;
			return AddOptional(sequence, textBox_Dtr0, 0xA3) && AddOptional(sequence, textBox_Dtr1, 0xC3) && AddOptional(sequence, textBox_Dtr2, 0xC5);
		}

		protected override void AddBeforeCommand(DaliSequence sequence)
		{
			AddOptional(sequence, textBox_DeviceType, 0xC1);
		}
	}
}
