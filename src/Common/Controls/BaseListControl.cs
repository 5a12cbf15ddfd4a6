using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A list of the elements of a container (only those whose XmlName was added with
	/// AddShownXmlName), one column per data item of DataItemList, filled from
	/// Element.GetDataItemStringObject. The list follows the change messages of the container,
	/// at most once per MinimalUpdateTime. Selecting a row raises OnSelectionChange with its
	/// element. Values that are not valid are drawn gray unless FixTextColor is set. The context
	/// menu (MenuVisible) shows or hides columns.
	/// </summary>
	public class BaseListControl : UserControl
	{
		private ListView listView;
		private ContextMenuStrip contextMenuStrip;
		private Timer updateTimer;
		private MessageListenerHelper messageListenerHelper;
		private Element container;
		private Element selectElement;
		private DataItemDiscriptorList dataItemList = new DataItemDiscriptorList();
		private List<string> shownXmlNames = new List<string>();
		private List<string> hiddenColumns = new List<string>();
		private TimeSpan minimalUpdateTime = TimeSpan.Zero;
		private DateTime lastUpdate = DateTime.MinValue;
		private bool updatePending;
		private bool blockGoAutoToTheFirstLine;
		private bool indexVisible;
		private bool menuVisible = true;
		private bool dragEnabled;
		private bool firstItemVisible;
		private bool fixTextColor;
		private bool selecting;
		private string diagnosticName = "BaseListControl";
		private Color textColor = Color.Black;

		public event SelectionChangeEventHandler OnSelectionChange;

		public BaseListControl()
		{
			this.listView = new ListView();
			this.contextMenuStrip = new ContextMenuStrip();
			this.updateTimer = new Timer();
			this.listView.Dock = DockStyle.Fill;
			this.listView.View = View.Details;
			this.listView.FullRowSelect = true;
			this.listView.HideSelection = false;
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.SelectedIndexChanged += new EventHandler(this.listView_SelectedIndexChanged);
			this.listView.ItemDrag += new ItemDragEventHandler(this.listView_ItemDrag);
			this.contextMenuStrip.Opening += new CancelEventHandler(this.contextMenuStrip_Opening);
			this.listView.ContextMenuStrip = this.contextMenuStrip;
			this.updateTimer.Interval = 100;
			this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
			this.Controls.Add(this.listView);
			this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "BaseListControl");
		}

		#region Properties
		/// <summary>
		/// The columns: one per data item.
		/// </summary>
		[Browsable(false)]
		public DataItemDiscriptorList DataItemList
		{
			get { return dataItemList; }
			set
			{
				dataItemList = (value == null) ? new DataItemDiscriptorList() : value;
				UpdateList();
			}
		}

		/// <summary>
		/// The element of the selected row, or null. Setting it selects its row.
		/// </summary>
		[Browsable(false)]
		public Element SelectElement
		{
			get { return selectElement; }
			set
			{
				selectElement = value;
				SelectRow(value);
			}
		}

		/// <summary>
		/// The container listed.
		/// </summary>
		[Browsable(false)]
		public Element Element
		{
			get { return container; }
			set { SetContainer(value); }
		}

		/// <summary>
		/// When the selected element vanishes, do not select the first row instead.
		/// </summary>
		public bool BlockGoAutoToTheFirstLine
		{
			get { return blockGoAutoToTheFirstLine; }
			set { blockGoAutoToTheFirstLine = value; }
		}

		public string DiagnosticName
		{
			get { return diagnosticName; }
			set { diagnosticName = value; }
		}

		/// <summary>
		/// Shows a first column with the row number.
		/// </summary>
		public bool IndexVisible
		{
			get { return indexVisible; }
			set
			{
				indexVisible = value;
				UpdateList();
			}
		}

		public bool MenuVisible
		{
			get { return menuVisible; }
			set { menuVisible = value; }
		}

		/// <summary>
		/// Rows can be dragged; the drag data is the element.
		/// </summary>
		public bool DragEnabled
		{
			get { return dragEnabled; }
			set { dragEnabled = value; }
		}

		/// <summary>
		/// Lists the container itself as the first row.
		/// </summary>
		public bool FirstItemVisible
		{
			get { return firstItemVisible; }
			set
			{
				firstItemVisible = value;
				UpdateList();
			}
		}

		/// <summary>
		/// Draws every value in TextColor, valid or not.
		/// </summary>
		public bool FixTextColor
		{
			get { return fixTextColor; }
			set { fixTextColor = value; }
		}

		public Color TextColor
		{
			get { return textColor; }
			set { textColor = value; }
		}

		public TimeSpan MinimalUpdateTime
		{
			get { return minimalUpdateTime; }
			set { minimalUpdateTime = value; }
		}

		public bool MultiSelect
		{
			get { return listView.MultiSelect; }
			set { listView.MultiSelect = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Elements whose XmlName is added are listed; with none added every element is.
		/// </summary>
		public void AddShownXmlName(string xmlName)
		{
			if (!shownXmlNames.Contains(xmlName))
				shownXmlNames.Add(xmlName);
		}

		/// <summary>
		/// Lists the elements of container (null empties the list) and follows its changes.
		/// </summary>
		public void SetContainer(Element parContainer)
		{
			container = parContainer;
			messageListenerHelper.SingleConnect(parContainer);
			UpdateList();
		}

		/// <summary>
		/// Rebuilds the rows from the container.
		/// </summary>
		public void UpdateList()
		{
			updatePending = false;
			lastUpdate = DateTime.Now;
			selecting = true;
			listView.BeginUpdate();
			try
			{
				listView.Columns.Clear();
				listView.Items.Clear();
				if (indexVisible)
					listView.Columns.Add("#", 40);
				List<DataItemDiscriptor> columns = ShownColumns();
				foreach (DataItemDiscriptor discriptor in columns)
					listView.Columns.Add(discriptor.Text, discriptor.Width);

				foreach (Element element in ListedElements())
				{
					ListViewItem item = new ListViewItem();
					item.Tag = element;
					item.UseItemStyleForSubItems = false;
					bool first = true;
					if (indexVisible)
					{
						item.Text = (listView.Items.Count + 1).ToString();
						first = false;
					}
					foreach (DataItemDiscriptor discriptor in columns)
					{
						StringObject value = element.GetDataItemStringObject(discriptor);
						string text = (value == null) ? "" : value.text;
						Color color = (fixTextColor || (value == null) || value.isValid) ? textColor : Color.Gray;
						if (first)
						{
							item.Text = text;
							item.ForeColor = color;
							first = false;
						}
						else
						{
							ListViewItem.ListViewSubItem sub = item.SubItems.Add(text);
							sub.ForeColor = color;
						}
					}
					listView.Items.Add(item);
				}
			}
			finally
			{
				listView.EndUpdate();
				selecting = false;
			}
			SelectRow(selectElement);
		}

		private List<DataItemDiscriptor> ShownColumns()
		{
			List<DataItemDiscriptor> columns = new List<DataItemDiscriptor>();
			foreach (DataItemDiscriptor discriptor in dataItemList.list)
			{
				if (!hiddenColumns.Contains(discriptor.Name))
					columns.Add(discriptor);
			}
			return columns;
		}

		private List<Element> ListedElements()
		{
			List<Element> elements = new List<Element>();
			if (container == null)
				return elements;
			if (firstItemVisible)
				elements.Add(container);
			for (int i = 0; i < container.Count; i++)
			{
				Element element = container.GetElement(i);
				if ((element != null) && ((shownXmlNames.Count == 0) || shownXmlNames.Contains(element.XmlName)))
					elements.Add(element);
			}
			return elements;
		}

		private void SelectRow(Element element)
		{
			selecting = true;
			try
			{
				listView.SelectedItems.Clear();
				foreach (ListViewItem item in listView.Items)
				{
					if (item.Tag == element)
					{
						item.Selected = true;
						item.EnsureVisible();
						return;
					}
				}
			}
			finally
			{
				selecting = false;
			}
			// The selected element is gone: the first row takes its place unless blocked.
			if ((element == null) || (listView.Items.Count == 0) || blockGoAutoToTheFirstLine)
				return;
			listView.Items[0].Selected = true;
		}

		private void DlgChangeMessage(ChangeMessage message)
		{
			updatePending = true;
			updateTimer.Start();
		}

		private void updateTimer_Tick(object sender, EventArgs e)
		{
			if (!updatePending)
			{
				updateTimer.Stop();
				return;
			}
			if (DateTime.Now - lastUpdate >= minimalUpdateTime)
			{
				updateTimer.Stop();
				UpdateList();
			}
		}

		private void listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (selecting)
				return;
			Element element = (listView.SelectedItems.Count > 0) ? listView.SelectedItems[0].Tag as Element : null;
			if (element == selectElement)
				return;
			selectElement = element;
			if (OnSelectionChange != null)
				OnSelectionChange(element);
		}

		private void listView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			ListViewItem item = e.Item as ListViewItem;
			if (dragEnabled && (item != null) && (item.Tag != null))
				listView.DoDragDrop(item.Tag, DragDropEffects.Move | DragDropEffects.Copy);
		}

		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			contextMenuStrip.Items.Clear();
			if (!menuVisible || (dataItemList.Count == 0))
			{
				e.Cancel = true;
				return;
			}
			foreach (DataItemDiscriptor discriptor in dataItemList.list)
			{
				ToolStripMenuItem item = new ToolStripMenuItem(discriptor.Text);
				item.Tag = discriptor.Name;
				item.Checked = !hiddenColumns.Contains(discriptor.Name);
				item.Click += new EventHandler(this.columnItem_Click);
				contextMenuStrip.Items.Add(item);
			}
			e.Cancel = false;
		}

		private void columnItem_Click(object sender, EventArgs e)
		{
			string name = (string)((ToolStripMenuItem)sender).Tag;
			if (hiddenColumns.Contains(name))
				hiddenColumns.Remove(name);
			else
				hiddenColumns.Add(name);
			UpdateList();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				messageListenerHelper.Disconnect();
				updateTimer.Dispose();
				contextMenuStrip.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
