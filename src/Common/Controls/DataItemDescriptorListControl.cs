/*
 * Lets the user pick items from AllItems into SelectedItems through two multi-select list boxes
 * and four buttons, where double-clicks act like the add and remove buttons. SetLists only stores
 * the lists, so UpdateLists must be called to show them. Every button handler edits selectedItems
 * in place and then calls UpdateLists, which rebuilds both boxes and raises AvailableItemsEvent.
 * The right box shows selectedItems in its order, and the left shows each item of allItems whose
 * Name selectedItems does not contain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Chooses data items (columns): the items of AllItems not yet chosen on the left, the
	/// chosen SelectedItems on the right, buttons to move them across and to order the chosen
	/// ones. AvailableItemsEvent tells after each change whether any item is chosen (whether OK
	/// may be pressed).
	/// </summary>
	public class DataItemDescriptorListControl : UserControl
	{
		/// <summary>
		/// buttonOK is true when selectedItems is set and not IsEmpty; the event is raised at the
		/// end of every UpdateLists.
		/// </summary>
		public delegate void AvailableItemsEventHandler(bool buttonOK);

		public event AvailableItemsEventHandler AvailableItemsEvent;

		private ListBox listAvailable;
		private ListBox listSelected;
		private Button buttonAdd;
		private Button buttonRemove;
		private Button buttonUp;
		private Button buttonDown;
		private DataItemDiscriptorList allItems;
		private DataItemDiscriptorList selectedItems;
		/// <summary>
		/// Optional lookup of shown texts by item name; when null, every entry shows its own Text.
		/// </summary>
		private DataItemDiscriptorList textItems;

		public DataItemDescriptorListControl()
		{
			this.listAvailable = new ListBox();
			this.listSelected = new ListBox();
			this.buttonAdd = NewButton(">", new EventHandler(this.buttonAdd_Click));
			this.buttonRemove = NewButton("<", new EventHandler(this.buttonRemove_Click));
			this.buttonUp = NewButton("^", new EventHandler(this.buttonUp_Click));
			this.buttonDown = NewButton("v", new EventHandler(this.buttonDown_Click));
			this.listAvailable.SelectionMode = SelectionMode.MultiExtended;
			this.listSelected.SelectionMode = SelectionMode.MultiExtended;
			// Double-clicking a box moves its selected entries, just as the button beside it
			// would.
			this.listAvailable.DoubleClick += new EventHandler(this.buttonAdd_Click);
			this.listSelected.DoubleClick += new EventHandler(this.buttonRemove_Click);
			TableLayoutPanel layout = new TableLayoutPanel();
			layout.Dock = DockStyle.Fill;
			layout.ColumnCount = 3;
			layout.RowCount = 1;
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
			// The middle column is fixed at 40 pixels to hold the 30-pixel-wide buttons, and the
			// two boxes share the rest half and half.
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40));
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.TopDown;
			buttons.Dock = DockStyle.Fill;
			buttons.Controls.AddRange(new Control[] { buttonAdd, buttonRemove, buttonUp, buttonDown });
			this.listAvailable.Dock = DockStyle.Fill;
			this.listSelected.Dock = DockStyle.Fill;
			layout.Controls.Add(this.listAvailable, 0, 0);
			layout.Controls.Add(buttons, 1, 0);
			layout.Controls.Add(this.listSelected, 2, 0);
			this.Controls.Add(layout);
			this.Size = new Size(400, 250);
		}

		private static Button NewButton(string text, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.Size = new Size(30, 23);
			button.Click += click;
			return button;
		}

		/// <summary>
		/// Every item that can be chosen.
		/// </summary>
		[Browsable(false)]
		public DataItemDiscriptorList AllItems
		{
			get { return allItems; }
			set { allItems = value; }
		}

		/// <summary>
		/// The chosen items, in their order; the list given is changed in place.
		/// </summary>
		[Browsable(false)]
		public DataItemDiscriptorList SelectedItems
		{
			get { return selectedItems; }
			set { selectedItems = value; }
		}

		public void SetLists(DataItemDiscriptorList parAllItems, DataItemDiscriptorList parSelectedItems)
		{
			SetLists(parAllItems, parSelectedItems, null);
		}

		/// <summary>
		/// As SetLists; an item of parTextItems gives the shown text of the item of its name.
		/// </summary>
		public void SetLists(DataItemDiscriptorList parAllItems, DataItemDiscriptorList parSelectedItems, DataItemDiscriptorList parTextItems)
		{
			allItems = parAllItems;
			selectedItems = parSelectedItems;
			// Nothing is shown until UpdateLists runs.
			textItems = parTextItems;
		}

		/// <summary>
		/// Fills both lists from AllItems and SelectedItems.
		/// </summary>
		public void UpdateLists()
		{
			listAvailable.BeginUpdate();
			listSelected.BeginUpdate();
			listAvailable.Items.Clear();
			listSelected.Items.Clear();
			if (selectedItems != null)
			{
				foreach (DataItemDiscriptor item in selectedItems.list)
					listSelected.Items.Add(new Entry(item, TextOf(item)));
			}
			if (allItems != null)
			{
				foreach (DataItemDiscriptor item in allItems.list)
				{
					// Items are matched by Name, so an item of allItems is left off the left box
					// when a chosen item has the same name, even if it is a different object.
					if ((selectedItems == null) || !selectedItems.Contains(item.Name))
						listAvailable.Items.Add(new Entry(item, TextOf(item)));
				}
			}
			listAvailable.EndUpdate();
			listSelected.EndUpdate();
			// Runs after both boxes are rebuilt, so a handler sees the state that is now shown.
			ReportAvailable();
		}

		private string TextOf(DataItemDiscriptor item)
		{
			// A text item with the same name supplies the shown text; with no match, or with no
			// textItems, item.Text is used.
			DataItemDiscriptor textItem = (textItems == null) ? null : textItems.GetDataItemByName(item.Name);
			return (textItem != null) ? textItem.Text : item.Text;
		}

		private void ReportAvailable()
		{
			if (AvailableItemsEvent != null)
				AvailableItemsEvent((selectedItems != null) && !selectedItems.IsEmpty);
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			// Adding with no list yet creates a new one, which SelectedItems then returns instead
			// of any list given to SetLists.
			if (selectedItems == null)
				selectedItems = new DataItemDiscriptorList();
			// Iterating the box's selection is possible here because only selectedItems changes;
			// the boxes are rebuilt afterwards by UpdateLists.
			foreach (Entry entry in listAvailable.SelectedItems)
				selectedItems.AddItem(entry.item);
			UpdateLists();
		}

		private void buttonRemove_Click(object sender, EventArgs e)
		{
			if (selectedItems == null)
				return;
			foreach (Entry entry in listSelected.SelectedItems)
				selectedItems.Remove(entry.item.Name);
			UpdateLists();
		}

		private void Move(int step)
		{
			// Only a single selected entry can be moved.
			if ((selectedItems == null) || (listSelected.SelectedIndices.Count != 1))
				return;
			int index = listSelected.SelectedIndex;
			int target = index + step;
			// Indices in listSelected match selectedItems.list because UpdateLists adds entries in
			// list order. With three chosen items, moving the first up gives target -1 and moving
			// the last down gives 3, so neither does anything.
			if ((target < 0) || (target >= selectedItems.list.Count))
				return;
			DataItemDiscriptor item = selectedItems.list[index];
			selectedItems.list.RemoveAt(index);
			selectedItems.list.Insert(target, item);
			UpdateLists();
			// UpdateLists cleared the selection, so the moved item is selected again at its new
			// index, which lets repeated clicks keep moving it.
			listSelected.SelectedIndex = target;
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			Move(-1);
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			Move(1);
		}

		/// <summary>
		/// A list entry: the item and its shown text.
		/// </summary>
		private class Entry
		{
			public readonly DataItemDiscriptor item;
			private readonly string text;

			public Entry(DataItemDiscriptor item, string text)
			{
				this.item = item;
				this.text = text;
			}

			/// <summary>
			/// The ListBox shows this text for the entry.
			/// </summary>
			public override string ToString()
			{
				return text;
			}
		}
	}
}
