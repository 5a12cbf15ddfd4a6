using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Shows the data items of an element as a list of name and value, grouped by element:
	/// those of the element itself, those of its children (down to deep levels), or both
	/// (TypeProperyShow). A child is shown when the filter delegate and the ElementFilter accept
	/// it. The list follows the change messages of the element. Values that are not valid are
	/// drawn gray.
	/// </summary>
	public class PropertyControl : UserControl
	{
		/// <summary>
		/// Decides whether element, found below actualElement, is shown.
		/// </summary>
		public delegate bool FilterElementHandler(Element actualElement, Element element);

		private ListView listView;
		private Timer updateTimer;
		private MessageListenerHelper messageListenerHelper;
		private Element element;
		private TypeProperyShow showMode = TypeProperyShow.ContainerAndElement;
		private FilterElementHandler filterElement;
		private ElementFilter elementFilter;
		private int deep = 1;

		public PropertyControl()
		{
			this.listView = new ListView();
			this.listView.Dock = DockStyle.Fill;
			this.listView.View = View.Details;
			this.listView.FullRowSelect = true;
			this.listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listView.Columns.Add(Resource.GetString("IDS_Property"), 180);
			this.listView.Columns.Add(Resource.GetString("IDS_Value"), 220);
			this.listView.Name = "listView";
			this.Controls.Add(this.listView);
			this.updateTimer = new Timer();
			this.updateTimer.Interval = 200;
			this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
			this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "PropertyControl");
		}

		/// <summary>
		/// The element shown (with the current show mode and filters); null empties the list.
		/// </summary>
		[Browsable(false)]
		public Element Data
		{
			get { return element; }
			set { SetElement(value, showMode, filterElement); }
		}

		public void SetElement(Element parElement, TypeProperyShow parShowMode, FilterElementHandler parFilter)
		{
			SetElement(parElement, parShowMode, parFilter, null, 1, false);
		}

		/// <summary>
		/// Shows parElement; children are searched down to parDeep levels. With parListenAll the
		/// list also follows changes of the children, else only of the element's own values.
		/// </summary>
		public void SetElement(Element parElement, TypeProperyShow parShowMode, FilterElementHandler parFilter,
			ElementFilter parElementFilter, int parDeep, bool parListenAll)
		{
			element = parElement;
			showMode = parShowMode;
			filterElement = parFilter;
			elementFilter = parElementFilter;
			deep = Math.Max(1, parDeep);
			messageListenerHelper.Disconnect();
			messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), parListenAll);
			messageListenerHelper.SingleConnect(parElement);
			UpdateList();
		}

		/// <summary>
		/// Rebuilds the list from the element.
		/// </summary>
		public void UpdateList()
		{
			listView.BeginUpdate();
			listView.Items.Clear();
			listView.Groups.Clear();
			if (element != null)
			{
				if (showMode != TypeProperyShow.OnlyContainer)
					AddElement(element);
				if (showMode != TypeProperyShow.OnlyElement)
					AddChildren(element, 1);
			}
			listView.EndUpdate();
		}

		private void AddChildren(Element parent, int level)
		{
			for (int i = 0; i < parent.Count; i++)
			{
				Element child = parent.GetElement(i);
				if (child == null)
					continue;
				if (((filterElement == null) || filterElement(element, child)) &&
					((elementFilter == null) || elementFilter.IsUsable(child)))
					AddElement(child);
				if (level < deep)
					AddChildren(child, level + 1);
			}
		}

		private void AddElement(Element parElement)
		{
			DataItemDiscriptorList items = new DataItemDiscriptorList();
			parElement.FillDataItemDiscriptorList(items, false, 1, 1);
			if (items.IsEmpty)
				return;
			ListViewGroup group = new ListViewGroup(parElement.ToString());
			listView.Groups.Add(group);
			foreach (DataItemDiscriptor discriptor in items.list)
			{
				StringObject value = parElement.GetDataItemStringObject(discriptor);
				ListViewItem item = new ListViewItem(discriptor.Text, group);
				item.UseItemStyleForSubItems = false;
				ListViewItem.ListViewSubItem sub = item.SubItems.Add((value == null) ? string.Empty : value.text);
				if ((value != null) && !value.isValid)
					sub.ForeColor = Color.Gray;
				listView.Items.Add(item);
			}
		}

		private void DlgChangeMessage(ChangeMessage message)
		{
			updateTimer.Start();
		}

		private void updateTimer_Tick(object sender, EventArgs e)
		{
			updateTimer.Stop();
			UpdateList();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				messageListenerHelper.Disconnect();
				updateTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
