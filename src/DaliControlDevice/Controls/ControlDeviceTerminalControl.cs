/*
 * Sends a 24-bit frame typed as three hex bytes on the port chosen in the combo box and logs each
 * reply. The port list is filled from DaliPortContainer, and Send is enabled only when at least
 * one port exists. Each command step gets DlgReply as its handler and the frame text as its tag.
 * AddHistory moves replies onto the UI thread and puts the newest entry both in the reply label
 * and at the top of the history list.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Common;
using DaliCommunication;

namespace DaliControlDevice.Controls
{
	/// <summary>
	/// Terminal for control devices: sends one 24-bit frame (address byte, instance byte, opcode,
	/// each in hex) on the chosen port, optionally twice, and lists the frame with its reply.
	/// </summary>
	public class ControlDeviceTerminalControl : UserControl
	{
		private DaliUnit_Base daliUnit;
		private DaliPortContainer daliPortContainer;

		private ComboBox comboBox_Port;
		private TextBox textBox_Address;
		private TextBox textBox_Instance;
		private TextBox textBox_Opcode;
		private CheckBox checkBox_Twice;
		private Button btn_Send;
		private Label label_Reply;
		private ListBox listBox_History;

		public ControlDeviceTerminalControl()
		{
			InitializeComponent();
			UpdatePorts();
		}

		public DaliUnit_Base DaliUnit
		{
			get { return daliUnit; }
			set { daliUnit = value; }
		}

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
			// A null container counts as zero ports, which empties the list and disables Send.
			int count = daliPortContainer != null ? daliPortContainer.Count : 0;
			for (int i = 0; i < count; i++)
				comboBox_Port.Items.Add(DaliHelper.PortToLongString((byte)i));
			if (count > 0)
				comboBox_Port.SelectedIndex = 0;
			btn_Send.Enabled = count > 0;
		}

		/// <summary>
		/// A byte in hex ("C1", "0xC1"); false when the text is none.
		/// </summary>
		public static bool ParseByte(string text, out byte value)
		{
			text = (text ?? string.Empty).Trim();
			// The 0x prefix is removed because NumberStyles.HexNumber does not accept it.
			if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
				text = text.Substring(2);
			// Empty or non-hex text fails, and so does anything above FF; "0xC1" gives 193, while
			// "100" fails.
			return byte.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
		}

		/// <summary>
		/// Text of a reply as the history shows it.
		/// </summary>
		public static string ReplyToString(TypeReply replyType, byte replyValue)
		{
			switch (replyType)
			{
				case TypeReply.Value:
					// For example, 0xC1 is shown as "0xC1 (193)".
					return "0x" + replyValue.ToString("X2") + " (" + replyValue.ToString() + ")";
				case TypeReply.Timeout:
					return "no reply";
				case TypeReply.Invalid:
					return "invalid reply";
				case TypeReply.Multi:
					return "several replies";
			}
			return "-";
		}

		private void btn_Send_Click(object sender, EventArgs e)
		{
			byte address, instance, opcode;
			// All three boxes must parse; the first failure stops the send and leaves the history
			// unchanged.
			if (!ParseByte(textBox_Address.Text, out address) || !ParseByte(textBox_Instance.Text, out instance) || !ParseByte(textBox_Opcode.Text, out opcode))
			{
				label_Reply.Text = "Enter three bytes in hex";
				return;
			}
			DaliPort daliPort = daliPortContainer != null ? daliPortContainer.GetElement(comboBox_Port.SelectedIndex) as DaliPort : null;
			// Without a port the click does nothing, not even a history line.
			if (daliPort == null)
				return;

			// For example "FF FE 34"; it is also the step tag, so each reply line names its frame.
			string frame = address.ToString("X2") + " " + instance.ToString("X2") + " " + opcode.ToString("X2");
			DaliSequence sequence = new DaliSequence(TypePriority.seSingleCommand);
			sequence.iecInputDeviceMode = true;
			sequence.AddThreeByteCommand(address, instance, opcode, new DaliSequenceStepResultEventHandler(DlgReply), frame);
			// The second step is identical and has the same handler, so a twice-sent frame gives
			// two history lines.
			if (checkBox_Twice.Checked)
				sequence.AddThreeByteCommand(address, instance, opcode, new DaliSequenceStepResultEventHandler(DlgReply), frame);
			// Only a refused sequence is logged here; the replies are logged by DlgReply.
			if (!daliPort.SendSequence(sequence))
				AddHistory(frame + " : not sent");
		}

		private void DlgReply(byte port, TypeReply replyType, byte replyValue, object tag)
		{
			AddHistory(DaliHelper.PortToString(port) + " " + tag + " : " + ReplyToString(replyType, replyValue));
		}

		private void AddHistory(string text)
		{
			// Replies can arrive on another thread, so the call is posted back to the UI thread.
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string>(AddHistory), text);
				return;
			}
			label_Reply.Text = text;
			listBox_History.Items.Insert(0, text);
		}

		private TextBox MakeByteBox(string text, int x)
		{
			TextBox box = new TextBox();
			box.Text = text;
			box.Location = new Point(x, 30);
			box.Size = new Size(40, 20);
			// Four characters leave room for the 0x form, such as "0xC1".
			box.MaxLength = 4;
			Controls.Add(box);
			return box;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			BackColor = Color.White;
			comboBox_Port = new ComboBox();
			comboBox_Port.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_Port.Location = new Point(3, 3);
			comboBox_Port.Size = new Size(150, 21);
			Controls.Add(comboBox_Port);

			textBox_Address = MakeByteBox("FF", 3);
			textBox_Instance = MakeByteBox("FE", 48);
			textBox_Opcode = MakeByteBox("34", 93);

			checkBox_Twice = new CheckBox();
			checkBox_Twice.Text = "Send twice";
			checkBox_Twice.Location = new Point(140, 30);
			checkBox_Twice.Size = new Size(90, 20);
			Controls.Add(checkBox_Twice);

			btn_Send = new Button();
			btn_Send.Text = "Send";
			btn_Send.Location = new Point(235, 28);
			btn_Send.Size = new Size(75, 23);
			btn_Send.UseVisualStyleBackColor = true;
			btn_Send.Click += new EventHandler(btn_Send_Click);
			Controls.Add(btn_Send);

			label_Reply = new Label();
			label_Reply.Location = new Point(3, 58);
			label_Reply.Size = new Size(400, 18);
			Controls.Add(label_Reply);

			listBox_History = new ListBox();
			listBox_History.Location = new Point(3, 80);
			listBox_History.Size = new Size(400, 300);
			listBox_History.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(listBox_History);

			Name = "ControlDeviceTerminalControl";
			Size = new Size(420, 400);
			ResumeLayout(false);
		}
	}
}
