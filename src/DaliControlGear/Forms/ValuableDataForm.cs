using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DaliCommunication;

namespace DaliControlGear.Forms
{
	/// <summary>
	/// Shows the identification data of all gear of a unit as the project holds them (position,
	/// device type, version, GTIN, identification number, firmware), one row per gear; the data
	/// can be copied as text.
	/// </summary>
	public class ValuableDataForm : Form
	{
		private static readonly string[] columns = new string[] {
			"port", "shortAddress", "deviceType", "version", "randomAddress", "gtin", "serialNumber", "firmwareVersion", "hardwareVersion" };

		private ListView listView_Data;
		private Button btn_Copy;
		private Button btn_Close;

		public ValuableDataForm()
		{
			Text = Resource.GetString("IDS_P_DaliData");
			Size = new Size(800, 450);
			StartPosition = FormStartPosition.CenterParent;
			listView_Data = new ListView();
			listView_Data.Dock = DockStyle.Fill;
			listView_Data.View = View.Details;
			listView_Data.FullRowSelect = true;
			foreach (string column in columns)
				listView_Data.Columns.Add(column, column.Length > 8 ? 120 : 70);
			FlowLayoutPanel panel_Buttons = new FlowLayoutPanel();
			panel_Buttons.Dock = DockStyle.Bottom;
			panel_Buttons.FlowDirection = FlowDirection.RightToLeft;
			panel_Buttons.Height = 34;
			btn_Close = new Button();
			btn_Close.Text = Resource.GetString("IDS_B_Close");
			btn_Close.DialogResult = DialogResult.OK;
			btn_Copy = new Button();
			btn_Copy.Text = Resource.GetString("IDS_Copy_all_DALI_parameters");
			btn_Copy.AutoSize = true;
			btn_Copy.Click += new EventHandler(btn_Copy_Click);
			panel_Buttons.Controls.Add(btn_Close);
			panel_Buttons.Controls.Add(btn_Copy);
			Controls.Add(listView_Data);
			Controls.Add(panel_Buttons);
			AcceptButton = btn_Close;
		}

		/// <summary>
		/// Fills the table with the gear of the unit (nothing for null).
		/// </summary>
		public void SetData(DaliUnit_BaseExtended daliUnit)
		{
			listView_Data.Items.Clear();
			if (daliUnit == null || daliUnit.controlGearContainer == null)
				return;
			Text = Resource.GetString("IDS_P_DaliData") + " - " + daliUnit.Name;
			ControlGearContainer container = daliUnit.controlGearContainer;
			for (int i = 0; i < container.Count; i++)
			{
				ControlGear gear = container.GetElement(i) as ControlGear;
				if (gear == null)
					continue;
				ListViewItem item = new ListViewItem(((char)('A' + gear.port.Wert)).ToString());
				for (int c = 1; c < columns.Length; c++)
				{
					StringObject so = gear.GetDataItemStringObject(columns[c]);
					item.SubItems.Add(so != null && so.text != null ? so.text : string.Empty);
				}
				listView_Data.Items.Add(item);
			}
		}

		/// <summary>
		/// The table as tab separated text, header first.
		/// </summary>
		public string GetText()
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder(string.Join("\t", columns));
			foreach (ListViewItem item in listView_Data.Items)
			{
				text.AppendLine();
				for (int c = 0; c < item.SubItems.Count; c++)
					text.Append((c > 0 ? "\t" : string.Empty) + item.SubItems[c].Text);
			}
			return text.ToString();
		}

		private void btn_Copy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(GetText());
		}
	}
}
