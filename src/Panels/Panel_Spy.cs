using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using DaliWizard;
using DaliWizard.Forms;

namespace Spy.Panels
{
	/// <summary>
	/// Bus monitor: lists the DaliItems the ports of the current unit raise (live view), shows only
	/// those the DaliSpyFilter lets pass, records them into spy files through SpyFileManager and
	/// loads a spy file back for analysis. A spy file holds one DaliItem element per line inside a
	/// DaliItemContainer element.
	/// </summary>
	public class Panel_Spy : WeifenLuo.WinFormsUI.Docking.ToolWindow
	{
		private ToolStrip toolStrip;
		private ToolStripButton buttonLive;
		private ToolStripButton buttonRecord;
		private ToolStripButton buttonFilter;
		private ToolStripButton buttonLoad;
		private ToolStripButton buttonClear;
		private ListBox listBoxItems;
		private Label labelNoMatches;

		/// <summary>
		/// Every item received or loaded; the list box shows those the filter passes.
		/// </summary>
		private List<DaliItem> items = new List<DaliItem>();
		private DaliSpyFilter filter = new DaliSpyFilter();
		private SpyFileManager spyFileManager = new SpyFileManager();
		private List<DaliPort> connectedPorts = new List<DaliPort>();
		private DaliUnit_Base daliUnit;
		/// <summary>
		/// The parts of a row that the filter dialog's column tab offers; a row shows the selected
		/// ones (all at start) in their order.
		/// </summary>
		private DataItemDiscriptorList allColumns = new DataItemDiscriptorList();
		private DataItemDiscriptorList columns = new DataItemDiscriptorList();

		public Panel_Spy()
		{
			this.InitializeComponent();

			this.TabText = Resource.GetString("IDS_Panel_Spy");
			this.Text = this.TabText;
			this.buttonLive.Text = Resource.GetString("IDS_OnlineSpy");
			this.buttonRecord.Text = Resource.GetString("IDS_Record");
			this.buttonFilter.Text = Resource.GetString("IDS_Filter");
			this.buttonLoad.Text = Resource.GetString("IDS_FileSpy");
			this.buttonClear.Text = Resource.GetString("IDS_Clear");
			this.labelNoMatches.Text = Resource.GetString("IDS_SpyFilterHasNoMatches");

			// Recorded spy files go beside the settings file: Documents/CALVARIX/<product>/spy.
			this.spyFileManager.FilePath = Path.Combine(Path.Combine(Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CALVARIX"), Application.ProductName), "spy");

			BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage);

			foreach (DataItemDiscriptor column in new DataItemDiscriptor[] { new DataItemDiscriptor("time"),
				new DataItemDiscriptor("port", "IDS_Port", 40), new DataItemDiscriptor("direction"), new DataItemDiscriptor("data", "IDS_Data", 300) })
			{
				this.allColumns.AddItem(column);
				this.columns.AddItem(column);
			}
			this.listBoxItems.FormattingEnabled = true;
			this.listBoxItems.Format += new ListControlConvertEventHandler(this.listBoxItems_Format);
			this.listBoxItems.DrawItem += new DrawItemEventHandler(this.listBoxItems_DrawItem);
		}

		/// <summary>
		/// The rows are drawn here at a fixed height: drawing them itself (DrawMode.Normal), Mono's
		/// list box measures every row on each added item, which slowed the live view, and the bus
		/// with it, as the list grew.
		/// </summary>
		private void listBoxItems_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < this.listBoxItems.Items.Count)
				TextRenderer.DrawText(e.Graphics, this.listBoxItems.GetItemText(this.listBoxItems.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.NoPrefix);
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// A row holds the selected columns of its item.
		/// </summary>
		private void listBoxItems_Format(object sender, ListControlConvertEventArgs e)
		{
			DaliItem daliItem = e.ListItem as DaliItem;
			if (daliItem == null) return;
			List<string> parts = new List<string>();
			foreach (DataItemDiscriptor column in this.columns.list)
			{
				if (column.Name == "time") parts.Add(daliItem.dateTime.ToString("HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
				else if (column.Name == "port") parts.Add("P" + daliItem.Port.ToString());
				else if (column.Name == "direction") parts.Add(daliItem.Direction);
				else if (column.Name == "data") parts.Add(daliItem.Text);
			}
			e.Value = string.Join("  ", parts.ToArray());
		}

		#region properties

		public DaliSpyFilter Filter
		{
			get { return this.filter; }
			set
			{
				this.filter = value ?? new DaliSpyFilter();
				this.UpdateList();
			}
		}

		/// <summary>
		/// Live items are listed only while this is on.
		/// </summary>
		public bool Live
		{
			get { return this.buttonLive.Checked; }
			set { this.buttonLive.Checked = value; }
		}

		/// <summary>
		/// While on, every live item is written to the current spy file; switching it on opens the
		/// next numbered file.
		/// </summary>
		public bool Record
		{
			get { return this.spyFileManager.Open; }
			set
			{
				if (value == this.spyFileManager.Open) return;
				if (value)
				{
					Directory.CreateDirectory(this.spyFileManager.FilePath);
					this.spyFileManager.Open = true;
					if (this.spyFileManager.Open)
					{
						this.spyFileManager.WriteLine("<" + Const.XML_DaliItemContainer + ">");
						MainForm.SpyFilePath = this.spyFileManager.FilePathName;
					}
				}
				else
				{
					this.spyFileManager.WriteLine("</" + Const.XML_DaliItemContainer + ">");
					this.spyFileManager.Open = false;
				}
				this.buttonRecord.Checked = this.spyFileManager.Open;
			}
		}

		#endregion properties

		#region bus

		public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
		{
			BroadcastMessage message = sender as BroadcastMessage;
			if (message != null && (message.Type == "actualDaliUnit" || message.Type == "selectDaliUnit"))
			{
				message.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
			}
		}

		public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
		{
			this.SetDaliUnit(message.Data1 as DaliUnit_Base);
		}

		/// <summary>
		/// Listens to the spy items of every port of the unit; null stops listening.
		/// </summary>
		public override void SetDaliUnit(DaliUnit_Base parDaliUnit)
		{
			if (parDaliUnit == this.daliUnit) return;

			foreach (DaliPort port in this.connectedPorts)
			{
				port.OnReceiveDaliItemSpy -= this.DaliItemReceived;
			}
			this.connectedPorts.Clear();
			this.daliUnit = parDaliUnit;

			if (this.daliUnit != null && this.daliUnit.daliPortContainer != null)
			{
				for (int i = 0; i < this.daliUnit.daliPortContainer.Count; i++)
				{
					DaliPort port = this.daliUnit.daliPortContainer.GetElement(i) as DaliPort;
					if (port != null)
					{
						port.OnReceiveDaliItemSpy += this.DaliItemReceived;
						this.connectedPorts.Add(port);
					}
				}
			}
		}

		/// <summary>
		/// Port event, raised on the adapter's thread; the item is handed to the UI thread.
		/// </summary>
		private void DaliItemReceived(DaliItem daliItem, bool parIecInputDeviceMode)
		{
			if (this.InvokeRequired)
			{
				if (this.IsHandleCreated) this.BeginInvoke(new Action<DaliItem>(this.AddLiveItem), daliItem);
			}
			else
			{
				this.AddLiveItem(daliItem);
			}
		}

		/// <summary>
		/// A live item: written to the spy file while recording, listed while the live view is on.
		/// </summary>
		public void AddLiveItem(DaliItem daliItem)
		{
			if (daliItem == null) return;

			if (this.spyFileManager.Open)
			{
				this.spyFileManager.WriteLine(ItemToLine(daliItem));
			}
			if (this.Live)
			{
				this.AddItem(daliItem);
			}
		}

		private void AddItem(DaliItem daliItem)
		{
			this.items.Add(daliItem);
			if (FilterPass(this.filter, daliItem))
			{
				this.listBoxItems.Items.Add(daliItem);
				this.listBoxItems.HorizontalExtent = Math.Max(this.listBoxItems.HorizontalExtent, TextRenderer.MeasureText(this.listBoxItems.GetItemText(daliItem), this.listBoxItems.Font).Width);
				this.listBoxItems.TopIndex = this.listBoxItems.Items.Count - 1;
			}
			this.labelNoMatches.Visible = this.items.Count > 0 && this.listBoxItems.Items.Count == 0;
		}

		#endregion bus

		#region filter

		/// <summary>
		/// True when every active part of the filter accepts the item. The address filter tests the
		/// address byte of forward frames (short address, group, broadcast, special command); the
		/// command filter tests the item's command description. An item without the field a part
		/// tests (a backward frame has no address byte and no command) is not held back by it.
		/// </summary>
		public static bool FilterPass(DaliSpyFilter parFilter, DaliItem daliItem)
		{
			if (parFilter == null || !parFilter.FilterSelected()) return true;

			if (parFilter.FilterAddressByte && daliItem.addressByte >= 0)
			{
				int a = daliItem.addressByte & 0xFF;
				bool pass;
				if ((a & 0x80) == 0)					pass = parFilter.Address[(a >> 1) & 0x3F];		// 0AAAAAAS
				else if ((a & 0xE0) == 0x80)			pass = parFilter.Group[(a >> 1) & 0x0F];		// 100GGGGS
				else if (a >= 0xFC)						pass = parFilter.Broadcast;						// 111111xS
				else									pass = parFilter.Special;						// special commands
				if (!pass) return false;
			}

			if (parFilter.FilterCommand && parFilter.Command != null && parFilter.FilterCommandSelected
				&& daliItem.description != null && !parFilter.Command.Contains(daliItem.description))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Shows the items the filter passes.
		/// </summary>
		public void UpdateList()
		{
			this.listBoxItems.BeginUpdate();
			this.listBoxItems.Items.Clear();
			this.listBoxItems.HorizontalExtent = 0;
			foreach (DaliItem daliItem in this.items)
			{
				if (!FilterPass(this.filter, daliItem)) continue;
				this.listBoxItems.Items.Add(daliItem);
				this.listBoxItems.HorizontalExtent = Math.Max(this.listBoxItems.HorizontalExtent, TextRenderer.MeasureText(this.listBoxItems.GetItemText(daliItem), this.listBoxItems.Font).Width);
			}
			this.listBoxItems.EndUpdate();
			this.labelNoMatches.Visible = this.items.Count > 0 && this.listBoxItems.Items.Count == 0;
		}

		private void buttonFilter_Click(object sender, EventArgs e)
		{
			FilterPropertiesForm form = new FilterPropertiesForm();
			form.SetColumnLists(this.allColumns, this.columns);
			// Addresses and groups are numbered from 1 when the wizard option says so.
			form.StartCounting = Options.PropOptionData != null && Options.PropOptionData.GetOptionBool("startWithOne");
			form.SpyFilter = CopyFilter(this.filter);
			form.ShowDialog(this);
			if (form.DialogResult == DialogResult.OK)
			{
				this.Filter = form.SpyFilter;
			}
		}

		/// <summary>
		/// The dialog edits its filter in place; it gets a copy, so Cancel leaves the panel's own.
		/// </summary>
		private static DaliSpyFilter CopyFilter(DaliSpyFilter filter)
		{
			DaliSpyFilter copy = new DaliSpyFilter();
			copy.FilterAddressByte = filter.FilterAddressByte;
			copy.FilterReply = filter.FilterReply;
			copy.FilterReplyValue = filter.FilterReplyValue;
			copy.Special = filter.Special;
			copy.Broadcast = filter.Broadcast;
			copy.FilterCommand = filter.FilterCommand;
			copy.Command = new System.Collections.ArrayList(filter.Command);
			filter.Address.CopyTo(copy.Address, 0);
			filter.Group.CopyTo(copy.Group, 0);
			return copy;
		}

		#endregion filter

		#region spy files

		/// <summary>
		/// One item as one XML element on one line.
		/// </summary>
		public static string ItemToLine(DaliItem daliItem)
		{
			StringWriter text = new StringWriter();
			Common.XmlWriter writer = new Common.XmlWriter(text);
			daliItem.WriteXml(writer);
			writer.Xml.Flush();
			return text.ToString().Replace("\r", "&#13;").Replace("\n", "&#10;");
		}

		/// <summary>
		/// Reads the DaliItems of a spy file. A file whose recording was cut off (no closing
		/// element) gives the items up to the cut; a file with no DaliItemContainer element is no
		/// spy file and throws.
		/// </summary>
		public static List<DaliItem> ReadSpyFile(string fileName)
		{
			List<DaliItem> read = new List<DaliItem>();
			bool spyFile = false;
			using (StreamReader text = new StreamReader(fileName))
			{
				Common.XmlReader reader = new Common.XmlReader(text);
				try
				{
					while (reader.Xml.Read())
					{
						spyFile |= reader.Xml.NodeType == System.Xml.XmlNodeType.Element && reader.Xml.Name == Const.XML_DaliItemContainer;
						if (reader.Xml.NodeType == System.Xml.XmlNodeType.Element && reader.Xml.Name == Const.XML_DaliItem)
						{
							DaliItem daliItem = new DaliItem();
							daliItem.ReadXml(reader);
							read.Add(daliItem);
						}
					}
				}
				catch (System.Xml.XmlException)
				{
				}
			}
			if (!spyFile)
				throw new IOException(string.Format(Resource.GetString("IDS_FileCouldNotBeOpened"), fileName));
			return read;
		}

		/// <summary>
		/// File analysis: the live view is switched off and the file's items replace the list.
		/// </summary>
		public void LoadSpyFile(string fileName)
		{
			List<DaliItem> read = ReadSpyFile(fileName);
			this.Live = false;
			this.items.Clear();
			this.items.AddRange(read);
			this.UpdateList();
			MainForm.SpyFilePath = fileName;
		}

		private void buttonLoad_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Spy (*." + this.spyFileManager.FileExt + ")|*." + this.spyFileManager.FileExt + "|*.*|*.*";
			if (Directory.Exists(this.spyFileManager.FilePath)) dialog.InitialDirectory = this.spyFileManager.FilePath;
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					this.LoadSpyFile(dialog.FileName);
				}
				catch (Exception ex)
				{
					ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.ERROR, Common.Interfaces.LogbookTypes.Logging.DISPLAY, ex.Message);
				}
			}
		}

		private void buttonRecord_Click(object sender, EventArgs e)
		{
			this.Record = !this.Record;
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			this.items.Clear();
			this.UpdateList();
		}

		/// <summary>
		/// The recording is closed with its end element when the program ends.
		/// </summary>
		public override void ApplicationIsClosing()
		{
			this.Record = false;
		}

		#endregion spy files

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.SetDaliUnit(null);
				this.Record = false;
				BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(this.DlgReceiveBroadcastMessage);
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.toolStrip = new ToolStrip();
			this.buttonLive = new ToolStripButton();
			this.buttonRecord = new ToolStripButton();
			this.buttonFilter = new ToolStripButton();
			this.buttonLoad = new ToolStripButton();
			this.buttonClear = new ToolStripButton();
			this.listBoxItems = new ListBox();
			this.labelNoMatches = new Label();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new ToolStripItem[] { this.buttonLive, this.buttonRecord, this.buttonFilter, this.buttonLoad, this.buttonClear });
			this.toolStrip.Name = "toolStrip";
			this.buttonLive.CheckOnClick = true;
			this.buttonLive.Checked = true;
			this.buttonLive.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.buttonLive.Name = "buttonLive";
			this.buttonRecord.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.buttonRecord.Name = "buttonRecord";
			this.buttonRecord.Click += new EventHandler(this.buttonRecord_Click);
			this.buttonFilter.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.buttonFilter.Name = "buttonFilter";
			this.buttonFilter.Click += new EventHandler(this.buttonFilter_Click);
			this.buttonLoad.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.buttonLoad.Name = "buttonLoad";
			this.buttonLoad.Click += new EventHandler(this.buttonLoad_Click);
			this.buttonClear.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
			// 
			// listBoxItems
			// 
			this.listBoxItems.Dock = DockStyle.Fill;
			this.listBoxItems.DrawMode = DrawMode.OwnerDrawFixed;
			this.listBoxItems.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.listBoxItems.HorizontalScrollbar = true;
			this.listBoxItems.IntegralHeight = false;
			this.listBoxItems.Name = "listBoxItems";
			// 
			// labelNoMatches
			// 
			this.labelNoMatches.AutoSize = true;
			this.labelNoMatches.Dock = DockStyle.Bottom;
			this.labelNoMatches.Name = "labelNoMatches";
			this.labelNoMatches.Visible = false;
			// 
			// Panel_Spy
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(800, 250);
			this.Controls.Add(this.listBoxItems);
			this.Controls.Add(this.labelNoMatches);
			this.Controls.Add(this.toolStrip);
			this.HideOnClose = true;
			this.Name = "Panel_Spy";
			this.TabText = "IDS_Panel_Spy";
			this.Text = "IDS_Panel_Spy";
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
