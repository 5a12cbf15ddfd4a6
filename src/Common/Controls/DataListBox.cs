/*
 * Provides a ListBox whose rows come from an observable list of entries. Each entry holds a
 * display name, an integer Data value used as the item value, and a help text. DataListBox.Bind
 * hands its Entries list to Windows Forms data binding. The list reports adds, removes,
 * replacements and clears through ListChanged, and outside an edit each attached entry calls back
 * into its Parent list when Name or Data changes, so that row is reported as changed. The move
 * methods reorder by removing and reinserting through the list, so each step raises its own
 * notification.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace Common.Controls
{

	#region "DataListBox-class: a Listbox with data binding of the Entry Collection"
	public class DataListBox : ListBox
	{
		/// <summary>
		/// Created once in the constructor; Bind points the control at this instance, so replacing
		/// the field after Bind leaves the control on the old list.
		/// </summary>
		public DataListBoxEntryList Entries;

		public DataListBox()
			: base()
		{
			Entries = new DataListBoxEntryList();
		}

		/// <summary>
		/// Binds the control's own Name property to the Data of the current entry, then shows each
		/// entry's Name with Data as its value.
		/// </summary>
		public void Bind()
		{
			this.DataBindings.Add("Name", Entries, "Data");

			this.DataSource = Entries;
			this.ValueMember = "Data";
			this.DisplayMember = "Name";
		}

		public void Unbind()
		{
			// Removes only the property binding added in Bind; DataSource, ValueMember and
			// DisplayMember stay set.
			this.DataBindings.Clear();
		}

		public void MoveEntryUp()
		{
			// With no selection SelectedIndex is -1, but SelectedItems.Count is then 0, so nothing
			// moves.
			int actselItem = SelectedIndex;

			if (SelectedItems.Count == 1 && actselItem != 0)
			{
				DataListBoxEntry actItem = (DataListBoxEntry)Items[actselItem];

				// A copy is inserted one row higher; Entries.Insert gives it the Data of the entry
				// it displaces, e.g. moving index 2 up gives the copy the Data of the entry at
				// index 1.
				Entries.Insert(actselItem - 1, new DataListBoxEntry(actItem.Name, actItem.Data, actItem.TxtHelp));
				// The insertion pushed the original down by one, so it now sits at actselItem + 1.
				Entries.RemoveAtIndex(actselItem + 1);

				SelectedItems.Clear();
				SelectedIndex = actselItem - 1;
			}
		}

		public void MoveEntryDown()
		{
			int actselItem = SelectedIndex;

			if (SelectedItems.Count == 1 && actselItem != Items.Count - 1)
			{
				DataListBoxEntry actItem = (DataListBoxEntry)Items[actselItem];

				// The same instance is reused here: removing first shrinks the list, so inserting
				// at actselItem + 1 places it after the entry that was below it. If that is the
				// last position, Insert appends and Data is kept; otherwise the entry takes the
				// Data of the one it displaces.
				Entries.Remove(actItem);
				Entries.Insert(actselItem + 1, actItem);

				SelectedItems.Clear();
				SelectedIndex = actselItem + 1;
			}
		}

	}
	#endregion

	#region "DataListBoxEntry-class: a single Entry of the DataListBox, that can be databound (an observable class)
	/// <summary>
	/// All values live in one struct, so the edit methods can snapshot and restore them by plain
	/// assignment.
	/// </summary>
	public class DataListBoxEntry : IEditableObject
	{
		#region IEditableObject member

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Assigning the struct copies its fields, so later edits to actData leave the
				// snapshot untouched; a second BeginEdit keeps the first snapshot.
				this.backupData = this.actData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores every field at once, discarding any Name, Data or TxtHelp set since
				// BeginEdit.
				this.actData = this.backupData;
				inTxn = false;
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// Commits by dropping the snapshot; actData already holds the edited values.
				this.backupData = new DataListBoxEntryData();
				inTxn = false;
			}
		}

		#endregion

		#region Datenelemente
		private DataListBoxEntryList parent;

		private struct DataListBoxEntryData
		{
			internal int data;
			internal string name;
			internal string txtHelp;
		}
		private DataListBoxEntryData actData;
		private DataListBoxEntryData backupData;

		/// <summary>
		/// While true, the Name and Data setters do not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Zugriff auf die public-Properties
		public string Name
		{
			get
			{
				return actData.name;
			}
			set
			{
				actData.name = value;
				OnDataListBoxEntryChanged();
			}
		}

		public string TxtHelp
		{
			get
			{
				return actData.txtHelp;
			}
			set
			{
				// Unlike Name and Data, changing the help text raises no list notification.
				actData.txtHelp = value;
			}
		}

		public int Data
		{
			get
			{
				return actData.data;
			}
			set
			{
				actData.data = value;
				OnDataListBoxEntryChanged();
			}
		}

		#endregion

		#region Konstruktoren
		public DataListBoxEntry(String name, int data, String txtHelp)
			: base()
		{
			this.actData = new DataListBoxEntryData();
			this.actData.name = name;
			this.actData.txtHelp = txtHelp;
			this.actData.data = data;
		}

		/// <summary>
		/// Defaults to an empty name and help text with Data -1.
		/// </summary>
		public DataListBoxEntry()
			: base()
		{
			this.actData = new DataListBoxEntryData();
			this.actData.name = "";
			this.actData.txtHelp = "";
			this.actData.data = -1;
		}
		#endregion

		#region internal functions

		internal DataListBoxEntryList Parent
		{
			get
			{
				return parent;
			}
			set
			{
				parent = value;
			}
		}

		private void OnDataListBoxEntryChanged()
		{
			// Entries not yet in a list have no Parent and stay silent.
			if (!this.inTxn && this.Parent != null)
			{
				this.Parent.DataListBoxEntryChanged(this);
			}

		}
		#endregion
	}
	#endregion

	#region "DataListBoxEntryList-class: collection of several entries for the DataListBox, that is observable
	public class DataListBoxEntryList : CollectionBase, IBindingList
	{
		#region Datenelements
		/// <summary>
		/// Event raised when the List changes its value
		/// </summary>
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// Reference Entries, only used as publish-element for entries-setting of the parent class
		/// </summary>
		public DataListBoxEntryList Entries;

		/// <summary>
		/// Define the Sortingorder.
		/// None    NameAscending    NameDescending    DataAscending    DataDescending
		/// None= no sorting to appear
		/// </summary>
		public enum DataListBoxEntryListSortOrder
		{
			None = 0,
			DataAscending = 1,
			DataDescending,
			NameAscending,
			NameDescending,
		};

		/// <summary>
		/// Starts as None (the enum's zero), so Add appends until a sort order is set.
		/// </summary>
		DataListBoxEntryListSortOrder sortingOrder;

		public DataListBoxEntryListSortOrder SortingOrder
		{
			get
			{
				return this.sortingOrder;
			}
			set
			{
				this.sortingOrder = value;
			}
		}
		#endregion

		#region Access to the this["index"]-property to add several entries
		public DataListBoxEntry this[int index]
		{
			get
			{
				return (DataListBoxEntry)List[index];
			}
			set
			{
				List[index] = value;
			}
		}
		#endregion

		#region Functions
		/// <summary>
		/// Function to add Entries to the DataListBoxEntryList
		/// </summary>
		/// <param name="value">reference to the new Value</param>
		public int Add(DataListBoxEntry value)
		{
			// -1 means no position found yet; the loop stops at the first hit.
			int i = -1;

			if (this.sortingOrder == DataListBoxEntryListSortOrder.None)
			{
				i = List.Add(value);
			}
			else
			{
				// For DataAscending the entry goes before the first one with greater Data, so
				// equal values keep insertion order: adding 3 to Data [1, 3, 3, 5] stops at index
				// 3. Name orders match no case and append.
				for (int pos = 0; (pos < List.Count) && (i == -1); pos++)
				{
					switch (this.sortingOrder)
					{
						case DataListBoxEntryListSortOrder.DataAscending:
						{
							if (((DataListBoxEntry)List[pos]).Data > value.Data)
							{
								i = pos;
							}
							break;
						}
						case DataListBoxEntryListSortOrder.DataDescending:
						{
							if (((DataListBoxEntry)List[pos]).Data < value.Data)
							{
								i = pos;
							}
							break;
						}
					}
				}
				if (i == -1)
				{
					i = List.Add(value);
				}
				else
				{
					List.Insert(i, value);
				}
			}
			// Returns the index the entry ended up at.
			return i;
		}

		/// <summary>
		/// Function for adding a new entry to the list --> used by #-Binding
		/// </summary>
		/// <returns></returns>
		public DataListBoxEntry AddNew()
		{
			// Routes through the explicit IBindingList implementation so both callers get the same
			// new entry.
			return (DataListBoxEntry)((IBindingList)this).AddNew();
		}

		public void Insert(int index, DataListBoxEntry value)
		{
			// Insert ignores SortingOrder.
			int neuDatum = 0;
			bool einfuegenMitStandardDatumsErhoehen = false;

			// When inserting before an existing entry, its Data is remembered and given to the
			// newly inserted one; inserting at Count appends with Data unchanged.
			if (index < List.Count)
			{
				neuDatum = ((DataListBoxEntry)(List[index])).Data;
				einfuegenMitStandardDatumsErhoehen = true;

			}

			List.Insert(index, value);

			// The entry already has its Parent here, so this assignment also raises ItemChanged
			// after ItemAdded.
			if (einfuegenMitStandardDatumsErhoehen && ((DataListBoxEntry)(List[index])).Data != neuDatum)
			{
				((DataListBoxEntry)(List[index])).Data = neuDatum;
			}
		}

		public DataListBoxEntry GetAt(int index)
		{
			DataListBoxEntry retVal = ((DataListBoxEntry)List[index]);
			return retVal;
		}

		public void Remove(DataListBoxEntry value)
		{
			// An entry not in the list is ignored rather than passed to List.Remove.
			if (List.Contains(value))
			{
				List.Remove(value);
			}
		}

		public void RemoveAtIndex(int index)
		{
			// An index at or past the end is ignored.
			if (List.Count > index)
			{
				List.RemoveAt(index);
			}
		}
		#endregion

		#region IBindingList
		/// <summary>
		/// One Reset event instance is reused for every Clear.
		/// </summary>
		private ListChangedEventArgs resetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		bool IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.AllowRemove
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.SupportsSearching
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.SupportsSorting
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// IBindingList implementation
		/// </summary>
		/// <param name="ev">event</param>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			// Raises only when at least one handler is subscribed.
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		// Events
		public event ListChangedEventHandler ListChanged
		{
			add
			{
				onListChanged += value;
			}
			remove
			{
				onListChanged -= value;
			}
		}

		// Methods

		object IBindingList.AddNew()
		{
			// Name and Data both come from the current count, e.g. with three entries the new one
			// is "3" with Data 3; it is appended regardless of SortingOrder.
			DataListBoxEntry item = new DataListBoxEntry(this.Count.ToString(), this.Count, "");
			List.Add(item);


			return item;
		}

		/// <summary>
		/// SupportsSorting and SupportsSearching return false, so these sort and search members
		/// throw NotSupportedException; ordering comes only from SortingOrder in Add.
		/// </summary>
		bool IBindingList.IsSorted
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		ListSortDirection IBindingList.SortDirection
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		System.ComponentModel.PropertyDescriptor IBindingList.SortProperty
		{
			get
			{
				throw new NotSupportedException();
			}
		}
		void IBindingList.AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException();
		}
		int IBindingList.Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException();
		}
		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}
		void IBindingList.RemoveSort()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region Zugriff auf die Basisklasse, Events
		protected override void OnClear()
		{
			// Runs before the items are removed, so cleared entries stop reporting their changes
			// to this list.
			foreach (DataListBoxEntry entry in List)
			{
				// remove ourselves
				entry.Parent = null;
			}
		}

		protected override void OnClearComplete()
		{
			// A Clear is reported as one Reset with index -1 rather than one deletion per entry.
			this.OnListChanged(resetEvent);
		}

		// Called after an entry has been added
		protected override void OnInsertComplete(int index, Object value)
		{
			DataListBoxEntry entry = ((DataListBoxEntry)value);
			// Attaching here lets the entry's Name and Data setters report back to this list.
			entry.Parent = this;
			this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}

		// Called after an entry has been removed
		protected override void OnRemoveComplete(int index, Object value)
		{
			DataListBoxEntry entry = ((DataListBoxEntry)value);
			entry.Parent = this;
			// Reports the removal at the index the entry held before it was removed.
			this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}

		// Called after an entry has been changed
		/// <summary>
		/// OnSetComplete
		/// </summary>
		/// <param name="index">index</param>
		/// <param name="oldValue">oldValue</param>
		/// <param name="newValue">newValue</param>
		protected override void OnSetComplete(int index, Object oldValue, Object newValue)
		{
			// Reassigning the same instance raises no event. The change is reported as ItemChanged
			// at that index.
			if (oldValue != newValue)
			{
				DataListBoxEntry oldEntry = (DataListBoxEntry)oldValue;
				DataListBoxEntry newEntry = (DataListBoxEntry)newValue;
				// The replaced entry is detached so its later edits no longer reach this list; the
				// new one is attached so its edits do.
				oldEntry.Parent = null;
				newEntry.Parent = this;
				this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
		#endregion

		#region internal functions
		/// <summary>
		/// DataListBoxEntryChanged
		/// </summary>
		/// <param name="entry">changed entry</param>
		internal void DataListBoxEntryChanged(DataListBoxEntry entry)
		{
			// IndexOf compares with Equals, which DataListBoxEntry does not override, so the entry
			// is found by reference.
			int index = List.IndexOf(entry);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}
		#endregion
	}
	#endregion
}
