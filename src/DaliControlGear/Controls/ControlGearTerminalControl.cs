using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Common;
using DaliCommunication;

namespace DaliControlGear.Controls
{
	/// <summary>
	/// Raw command terminal for control gear: the user types a 16-bit forward frame (address byte
	/// and command byte, hex), chooses the port and whether it goes out twice, sends it and sees
	/// the reply of each frame in the list.
	/// </summary>
	public class ControlGearTerminalControl : UserControl
	{
		private DaliPortContainer daliPortContainer;
		protected ComboBox comboBox_Port;
		protected TextBox textBox_Address;
		protected TextBox textBox_Command;
		protected CheckBox checkBox_Twice;
		protected Button btn_Send;
		protected Button btn_Clear;
		protected ListBox listBox_Reply;
		protected FlowLayoutPanel panel_Input;

		public ControlGearTerminalControl()
		{
			panel_Input = new FlowLayoutPanel();
			panel_Input.Dock = DockStyle.Top;
			panel_Input.AutoSize = true;
			panel_Input.WrapContents = true;
			comboBox_Port = new ComboBox();
			comboBox_Port.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_Port.Width = 70;
			textBox_Address = NewByteBox("textBox_Address", "FF");
			textBox_Command = NewByteBox("textBox_Command", "90");
			checkBox_Twice = new CheckBox();
			checkBox_Twice.Text = "2x";
			checkBox_Twice.AutoSize = true;
			btn_Send = new Button();
			btn_Send.Name = "btn_Send";
			btn_Send.Text = "Send";
			btn_Send.Click += new EventHandler(btn_Send_Click);
			btn_Clear = new Button();
			btn_Clear.Text = "Clear";
			btn_Clear.Click += delegate { listBox_Reply.Items.Clear(); };
			AddInput("Port", comboBox_Port);
			AddInput("Address (hex)", textBox_Address);
			AddInput("Command (hex)", textBox_Command);
			panel_Input.Controls.Add(checkBox_Twice);
			panel_Input.Controls.Add(btn_Send);
			panel_Input.Controls.Add(btn_Clear);
			listBox_Reply = new ListBox();
			listBox_Reply.Name = "listBox_Reply";
			listBox_Reply.Dock = DockStyle.Fill;
			listBox_Reply.Font = new Font(FontFamily.GenericMonospace, 9f);
			listBox_Reply.IntegralHeight = false;
			Controls.Add(listBox_Reply);
			Controls.Add(panel_Input);
			Size = new Size(600, 400);
			UpdatePorts();
		}

		protected static TextBox NewByteBox(string name, string text)
		{
			TextBox box = new TextBox();
			box.Name = name;
			box.Width = 40;
			box.MaxLength = 2;
			box.Text = text;
			return box;
		}

		protected void AddInput(string label, Control control)
		{
			Label l = new Label();
			l.Text = label;
			l.AutoSize = true;
			l.Anchor = AnchorStyles.Left;
			l.TextAlign = ContentAlignment.MiddleLeft;
			panel_Input.Controls.Add(l);
			panel_Input.Controls.Add(control);
		}

		/// <summary>
		/// The ports the frames can go to; null disables sending.
		/// </summary>
		public DaliPortContainer DaliPortContainer
		{
			get { return daliPortContainer; }
			set
			{
				daliPortContainer = value;
				UpdatePorts();
			}
		}

		private void UpdatePorts()
		{
			comboBox_Port.Items.Clear();
			if (daliPortContainer != null)
			{
				for (int i = 0; i < daliPortContainer.Count; i++)
					comboBox_Port.Items.Add(((char)('A' + i)).ToString());
			}
			if (comboBox_Port.Items.Count > 0)
				comboBox_Port.SelectedIndex = 0;
			btn_Send.Enabled = comboBox_Port.Items.Count > 0;
		}

		protected static bool ParseByte(TextBox box, out byte value)
		{
			return byte.TryParse(box.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
		}

		/// <summary>
		/// Adds the frames to send before the command (the Ed2 terminal adds DTRs and the device
		/// type); false when an input is not a hex byte.
		/// </summary>
		protected virtual bool AddPreCommands(DaliSequence sequence)
		{
			return true;
		}

		/// <summary>
		/// Adds the frames that go right before each copy of the command (the Ed2 terminal's
		/// ENABLE DEVICE TYPE).
		/// </summary>
		protected virtual void AddBeforeCommand(DaliSequence sequence)
		{
		}

		/// <summary>
		/// Builds the sequence from the inputs; null when an input is not a hex byte.
		/// </summary>
		public DaliSequence MakeSequence()
		{
			byte address, command;
			if (!ParseByte(textBox_Address, out address) || !ParseByte(textBox_Command, out command))
				return null;
			DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(DlgSequenceResult));
			if (!AddPreCommands(sequence))
				return null;
			AddBeforeCommand(sequence);
			sequence.AddTwoByteCommand(address, command);
			if (checkBox_Twice.Checked)
			{
				AddBeforeCommand(sequence);
				sequence.AddTwoByteCommand(address, command);
			}
			sequence.tag = address.ToString("X2") + " " + command.ToString("X2");
			return sequence;
		}

		private void btn_Send_Click(object sender, EventArgs e)
		{
			if (daliPortContainer == null || comboBox_Port.SelectedIndex < 0)
				return;
			DaliPort daliPort = daliPortContainer.GetElement(comboBox_Port.SelectedIndex) as DaliPort;
			DaliSequence sequence = MakeSequence();
			if (sequence == null)
			{
				AddLine("Input is no hex byte");
				return;
			}
			if (daliPort == null || !daliPort.SendSequence(sequence))
				AddLine(sequence.tag + ": not sent (offline)");
		}

		private void DlgSequenceResult(byte port, TypeSequenceResult result, DaliSequence sequence)
		{
			string text = ((char)('A' + port)).ToString() + " " + sequence.tag + ": " + result.ToString();
			// Frames without an answer (commands, DTR loads) show nothing; a query that got none
			// shows "no reply" when it is the last frame.
			for (int i = 0; i < sequence.Count; i++)
			{
				TypeReply replyType = sequence.GetReplyType(i);
				if (replyType == TypeReply.Value)
					text += " [" + i.ToString() + "] 0x" + sequence.GetReplyValue(i).ToString("X2");
				else if (replyType == TypeReply.Invalid || replyType == TypeReply.Multi)
					text += " [" + i.ToString() + "] " + replyType.ToString();
				else if (replyType == TypeReply.Timeout && i == sequence.Count - 1)
					text += " no reply";
			}
			AddLine(text);
		}

		protected void AddLine(string text)
		{
			if (IsDisposed)
				return;
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string>(AddLine), text);
				return;
			}
			listBox_Reply.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + text);
			listBox_Reply.TopIndex = Math.Max(0, listBox_Reply.Items.Count - 1);
		}
	}
}
