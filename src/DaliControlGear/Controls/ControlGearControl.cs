/*
 * Shows the Part 102 values of one control gear in a two-column list, one row per name in
 * itemNames, and keeps them current from the gear's change messages. Setting ControlGear connects
 * a MessageListenerHelper to the new gear (or disconnects it on null), shows or hides the control
 * and refreshes every row. Each change message refreshes only the rows it concerns, and removing
 * the shown gear clears the selection. The read button asks the gear's container to scan the
 * listed items for this gear alone, and the blink button toggles the shared blink center.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DaliCommunication;

namespace DaliControlGear.Controls
{
	/// <summary>
	/// Details of the gear selected in the gear list: its Part 102 values (each shown as the
	/// project knows it and updated by the gear's change messages), a button that reads them from
	/// the bus and one that lets the gear blink.
	/// </summary>
	public class ControlGearControl : UserControl
	{
		/// <summary>
		/// Each entry is the row's key and label, the data item name read by UpdateValues, and,
		/// with three exceptions, an item scanned by btn_Query_Click.
		/// </summary>
		private static readonly string[] itemNames = new string[] {
			"port", "shortAddress", "randomAddress", "deviceType", "version", "level", "levelMin", "levelMax",
			"levelPhysMin", "levelPowerOn", "levelSysFailure", "fadeTime", "fadeRate", "status", "groups",
			"gtin", "serialNumber", "firmwareVersion", "hardwareVersion", "missingReply" };

		private ControlGear controlGear;
		private DaliPortContainer daliPortContainer;
		private MessageListenerHelper messageListenerHelper;
		private Label label_Titel;
		private ListView listView_Values;
		private Button btn_Query;
		private Button btn_Blink;

		public ControlGearControl()
		{
			label_Titel = new Label();
			label_Titel.Dock = DockStyle.Top;
			label_Titel.Height = 24;
			label_Titel.Font = new Font(Font, FontStyle.Bold);
			listView_Values = new ListView();
			listView_Values.Dock = DockStyle.Fill;
			listView_Values.View = View.Details;
			listView_Values.FullRowSelect = true;
			listView_Values.Columns.Add(Resource.GetString("IDS_Property"), 110);
			listView_Values.Columns.Add(Resource.GetString("IDS_Value"), 120);
			foreach (string itemName in itemNames)
			{
				ListViewItem item = new ListViewItem(itemName);
				item.Name = itemName;
				// Column 1 must exist because UpdateValues writes every value into SubItems[1].
				item.SubItems.Add(string.Empty);
				listView_Values.Items.Add(item);
			}
			FlowLayoutPanel panel_Buttons = new FlowLayoutPanel();
			panel_Buttons.Dock = DockStyle.Bottom;
			panel_Buttons.Height = 32;
			btn_Query = new Button();
			btn_Query.Text = Resource.GetString("IDS_Read");
			btn_Query.Click += new EventHandler(btn_Query_Click);
			btn_Blink = new Button();
			btn_Blink.Text = Resource.GetString("IDS_BlinkSequence");
			btn_Blink.AutoSize = true;
			btn_Blink.Click += new EventHandler(btn_Blink_Click);
			panel_Buttons.Controls.Add(btn_Query);
			panel_Buttons.Controls.Add(btn_Blink);
			// The Fill list is added first so it is docked last and only takes the space left by
			// the title and the button panel.
			Controls.Add(listView_Values);
			Controls.Add(panel_Buttons);
			Controls.Add(label_Titel);
			// With no gear yet, this writes an empty value into every row.
			UpdateValues(null);
		}

		public DaliPortContainer DaliPortContainer
		{
			get { return daliPortContainer; }
			set { daliPortContainer = value; }
		}

		/// <summary>
		/// The gear shown; null shows nothing and hides the control.
		/// </summary>
		public ControlGear ControlGear
		{
			get { return controlGear; }
			set
			{
				controlGear = value;
				if (controlGear != null)
				{
					// The helper is made on first use and reused for every later gear.
					if (messageListenerHelper == null)
						messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "ControlGearControl");
					messageListenerHelper.SingleConnect(controlGear);
				}
				else if (messageListenerHelper != null)
				{
					messageListenerHelper.Disconnect();
				}
				Visible = controlGear != null;
				// Passing null refreshes all rows, so no value of the previous gear stays on
				// screen.
				UpdateValues(null);
			}
		}

		/// <summary>
		/// The list's selection changed: a gear is shown, anything else hides the details.
		/// </summary>
		public void Container_OnSelectionChange(Element element)
		{
			ControlGear = element as ControlGear;
		}

		private void DlgChangeMessage(ChangeMessage message)
		{
			// The removal goes through the property setter so the listener is disconnected and the
			// control hidden.
			if (message.type == TypeMessage.RemoveElement && message.element == controlGear)
				ControlGear = null;
			else
				UpdateValues(message.name);
		}

		private void UpdateValues(string parName)
		{
			label_Titel.Text = controlGear != null ? controlGear.ToString() : string.Empty;
			foreach (ListViewItem item in listView_Values.Items)
			{
				// Rows are skipped unless the name matches exactly or by prefix: "random…"
				// refreshes randomAddress and "group…" refreshes groups. A name with no matching
				// row refreshes nothing.
				if (parName != null && item.Name != parName && !(parName.StartsWith("random") && item.Name == "randomAddress") && !(parName.StartsWith("group") && item.Name == "groups"))
					continue;
				StringObject so = controlGear != null ? controlGear.GetDataItemStringObject(item.Name) : null;
				// A missing string object or null text shows as empty.
				item.SubItems[1].Text = so != null && so.text != null ? so.text : string.Empty;
			}
		}

		private void btn_Query_Click(object sender, EventArgs e)
		{
			if (controlGear == null || controlGear.controlGearContainer == null)
				return;
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			foreach (string itemName in itemNames)
			{
				// port, shortAddress and missingReply are not put in the scan list.
				if (itemName != "port" && itemName != "shortAddress" && itemName != "missingReply")
					list.AddItem(new DataItemDiscriptor(itemName));
			}
			System.Collections.Generic.List<ControlGear> devices = new System.Collections.Generic.List<ControlGear>();
			devices.Add(controlGear);
			controlGear.controlGearContainer.ScanDevices(devices, list, null, null);
		}

		private void btn_Blink_Click(object sender, EventArgs e)
		{
			// A running blink is stopped no matter which gear it belongs to. A new blink starts
			// for the shown gear only when none is active.
			if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
				ControlGearBlinkCenter.controlGearBlink.BlinkStop();
			else if (controlGear != null)
				ControlGearBlinkCenter.controlGearBlink.BlinkStart(controlGear);
		}
	}
}
