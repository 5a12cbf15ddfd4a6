/*
 * Side panel that shows the values of one ControlDevice and sends it commands. Setting
 * ControlDevice connects a message listener to that device, and its ChangeValue and AddElement
 * messages refresh every value label through UpdateElement. The Query and Read bank 0 buttons turn
 * a row range of the items table into a DataItemDiscriptorList and hand it to the device's Scan.
 * The other buttons queue three-byte frames addressed to the device itself. InitializeComponent
 * builds one value label per items row, so it must run before the first UpdateElement.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Common;
using DaliCommunication;

namespace DaliControlDevice.Controls
{
	/// <summary>
	/// Side panel of the control device list: the values of the selected device, reading them
	/// from the bus (device values, bank 0) and the device commands identify and quiescent mode.
	/// </summary>
	public class ControlDeviceControl : UserControl
	{
		/// <summary>
		/// Items shown, with their captions; "Query" reads the first four, "Bank 0" the rest.
		/// </summary>
		private static readonly string[,] items = {
			{ "version", "Version" },
			{ "instanceSize", "Instances" },
			{ "randomAddress", "Random address" },
			{ "quiescentMode", "Quiescent mode" },
			{ "gtin", "GTIN" },
			{ "serialNumber", "Serial number" },
			{ "firmwareVersion", "Firmware" },
			{ "hardwareVersion", "Hardware" },
			{ "deviceIndex", "Device index" },
			{ "deviceCount", "Device count" },
		};
		/// <summary>
		/// Splits the items table for the two read buttons: Query reads rows 0 to 3, Read bank 0
		/// calls ScanItems(4, 10 - 4), which reads rows 4 to 9.
		/// </summary>
		private const int deviceItemCount = 4;

		private ControlDevice controlDevice;
		private DaliPortContainer daliPortContainer;
		/// <summary>
		/// Created when the first non-null device is set, then reused for every later device.
		/// </summary>
		private MessageListenerHelper messageListener;

		private Label label_Titel;
		private Label[] valueLabels;
		private Button btn_Query;
		private Button btn_ReadBank0;
		private Button btn_Identify;
		private Button btn_QuiescentStart;
		private Button btn_QuiescentStop;

		public ControlDeviceControl()
		{
			// Must run first, because UpdateElement writes to label_Titel and valueLabels, which
			// are created here.
			InitializeComponent();
			UpdateElement(null);
		}

		public ControlDevice ControlDevice
		{
			get { return controlDevice; }
			set
			{
				// Setting the same device again neither reconnects nor refreshes.
				if (controlDevice == value)
					return;
				controlDevice = value;
				if (controlDevice != null)
				{
					if (messageListener == null)
						messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(DoChangeMessage), "ControlDeviceControl");
					messageListener.SingleConnect(controlDevice);
				}
				else if (messageListener != null)
				{
					// On null the listener is only disconnected and kept for the next device.
					messageListener.Disconnect();
				}
				UpdateElement(null);
			}
		}

		public DaliPortContainer DaliPortContainer
		{
			get { return daliPortContainer; }
			set { daliPortContainer = value; }
		}

		/// <summary>
		/// Selection of the device list: shows the device, or hides the panel when the selection
		/// is empty or no control device. Mono moves no hidden anchored control, so the panel takes
		/// its place at the container's right edge again when it is shown.
		/// </summary>
		public void Container_OnSelectionChange(Element element)
		{
			ControlDevice = element as ControlDevice;
			// Reads the field the setter has just assigned, so a null or non-device selection
			// hides the panel.
			Visible = controlDevice != null;
			if (Visible && Parent != null)
				Left = Parent.ClientSize.Width - Width;
		}

		private void DoChangeMessage(ChangeMessage message)
		{
			// Other message types are ignored, and every refresh redraws all labels.
			if (message.type == TypeMessage.ChangeValue || message.type == TypeMessage.AddElement)
				UpdateElement(null);
		}

		public void UpdateElement(string name)
		{
			if (controlDevice == null)
			{
				label_Titel.Text = "No Coupler";
				foreach (Label label in valueLabels)
					label.Text = string.Empty;
				return;
			}
			label_Titel.Text = controlDevice.ToString();
			// valueLabels holds one label per items row in the same order, so index i shows item
			// items[i, 0].
			for (int i = 0; i < valueLabels.Length; i++)
				valueLabels[i].Text = controlDevice.GetDataItemString(items[i, 0]);
		}

		private void ScanItems(int first, int count)
		{
			// Without a device or its container nothing is read.
			if (controlDevice == null || controlDevice.controlDeviceContainer == null)
				return;
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			// For Read bank 0, first 4 and count 6 add gtin through deviceCount.
			for (int i = first; i < first + count; i++)
				list.AddItem(items[i, 0]);
			// No result handler is passed, so the labels are not set here; they change only when
			// the device's change messages reach DoChangeMessage.
			controlDevice.Scan(list, null);
		}

		private void btn_Query_Click(object sender, EventArgs e)
		{
			ScanItems(0, deviceItemCount);
		}

		private void btn_ReadBank0_Click(object sender, EventArgs e)
		{
			ScanItems(deviceItemCount, items.GetLength(0) - deviceItemCount);
		}

		private void SendDeviceCommand(byte opcode, bool twice)
		{
			if (controlDevice == null)
				return;
			DaliSequence sequence = new DaliSequence(TypePriority.seSingleCommand, true);
			// Addresses the device itself through InstanceByteDevice, not one of its instances.
			sequence.AddThreeByteCommand(controlDevice.HighByteEins, ControlDevice.InstanceByteDevice, opcode);
			// Configuration commands are taken only when they arrive twice in a row.
			if (twice)
				sequence.AddThreeByteCommand(controlDevice.HighByteEins, ControlDevice.InstanceByteDevice, opcode);
			controlDevice.SendSequence(sequence);
		}

		private void btn_Identify_Click(object sender, EventArgs e)
		{
			// Identify is sent once; the two quiescent mode commands are sent twice.
			SendDeviceCommand(ControlDevice.CmdIdentifyDevice, false);
		}

		private void btn_QuiescentStart_Click(object sender, EventArgs e)
		{
			SendDeviceCommand(ControlDevice.CmdStartQuiescentMode, true);
		}

		private void btn_QuiescentStop_Click(object sender, EventArgs e)
		{
			SendDeviceCommand(ControlDevice.CmdStopQuiescentMode, true);
		}

		private Button MakeButton(string text, int x, int y, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.Location = new Point(x, y);
			button.Size = new Size(110, 23);
			button.UseVisualStyleBackColor = true;
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			BackColor = Color.White;
			label_Titel = new Label();
			label_Titel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			label_Titel.Location = new Point(3, 3);
			label_Titel.Size = new Size(235, 20);
			Controls.Add(label_Titel);

			int y = 30;
			valueLabels = new Label[items.GetLength(0)];
			for (int i = 0; i < valueLabels.Length; i++)
			{
				Label caption = new Label();
				caption.Text = items[i, 1];
				caption.Location = new Point(3, y);
				caption.Size = new Size(95, 18);
				Controls.Add(caption);
				valueLabels[i] = new Label();
				valueLabels[i].Location = new Point(100, y);
				valueLabels[i].Size = new Size(140, 18);
				Controls.Add(valueLabels[i]);
				y += 20;
			}
			y += 10;
			btn_Query = MakeButton("Query", 3, y, btn_Query_Click);
			btn_ReadBank0 = MakeButton("Read bank 0", 120, y, btn_ReadBank0_Click);
			y += 28;
			btn_Identify = MakeButton("Identify", 3, y, btn_Identify_Click);
			y += 28;
			btn_QuiescentStart = MakeButton("Quiescent on", 3, y, btn_QuiescentStart_Click);
			btn_QuiescentStop = MakeButton("Quiescent off", 120, y, btn_QuiescentStop_Click);
			Name = "ControlDeviceControl";
			Size = new Size(245, 562);
			ResumeLayout(false);
		}
	}
}
