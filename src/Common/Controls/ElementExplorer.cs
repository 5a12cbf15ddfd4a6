/*
 * Shows one Element at a time in a WinForms user control: its XmlName and ToString text in two
 * labels, the elements listed as its users, its data items with their values, and the elements it
 * contains. SetElement is the single entry point; it empties every view, moves the one
 * message-listener connection to the new element and refills the three lists. The Jump Up and Jump
 * Down buttons, and double-clicks on the user and container lists, navigate by calling SetElement
 * with the chosen row's element, and Update reloads the current one. Each container row keeps the
 * handler it added to that child's change listener, so that clearing or removing the row can take
 * the same handler off again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Element browser; every view is rebuilt from actualElement, and later change messages patch
	/// rows in place.
	/// </summary>
	public class ElementExplorer : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Element currently displayed; null means all views are empty.
		/// </summary>
		Element	actualElement;
		/// <summary>
		/// Set on the first SetElement call and replaced on later calls for as long as it is still
		/// null; shown again when the displayed element reports its own removal.
		/// </summary>
		Element firstElement = null;
		/// <summary>
		/// Connected through SingleConnect to the displayed element only and delivers its messages
		/// to DoDataItemEventHandler.
		/// </summary>
		public	MessageListenerHelper	messageListener;
		/////////////////////////
		public	
		ElementExplorer()
		{
			// Must come first, because the column-header methods and the listener use controls
			// created here.
			this.InitializeComponent();
			UserMakeColumnsHeader();
			DataItemMakeColumnsHeader();
			ContainerMakeColumnsHeader();
			// Message Listener
			messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(DoDataItemEventHandler), "ElementExplorer");
		}


		/// <summary>
		/// Passing the element already shown rebuilds every view from scratch. Passing null leaves
		/// all views empty and the Clear button disabled.
		/// </summary>
		public
		void	SetElement(Element element)
		{
			if(firstElement == null)
			{
				firstElement = element;
			}
			label_XmlName.Text = "";
			label_ToString.Text = "";
			listView_User.Items.Clear();
			listView_DataItem.Items.Clear();
			ContainerClear();
			btn_ContainerClear.Enabled = false;
			// The old connection is dropped before actualElement is replaced, so no messages from
			// the previous element keep arriving.
			if(actualElement != null)
			{
				messageListener.Disconnect();
			}
			actualElement = element;
			if(actualElement != null)
			{
				messageListener.SingleConnect(actualElement);
				label_XmlName.Text = actualElement.XmlName;
				label_ToString.Text = actualElement.ToString();
				if(actualElement.IsClearable)
				{
					btn_ContainerClear.Enabled = true;
				}
				UserFill();
				DataItemFill();
				ContainerFill();
			}
		}
		private
		void	btn_ContainerClear_Click(object sender, System.EventArgs e)
		{
			if(actualElement != null)
			{
				if(actualElement.IsClearable)
				{
					actualElement.ClearContainer();
				}
			}
		}

		///////////////////////////////
		///////// DataItem List ///////
		///////////////////////////////
		private void DoDataItemEventHandler(ChangeMessage message)
		{
			// Messages about the shown element itself are handled here; the else branch takes
			// messages whose source is the shown element, which concern its contained children.
			if(actualElement == message.element)
			{
				switch(message.type)
				{
					case TypeMessage.ClearContainer:
						ContainerClear();
						break;
					case TypeMessage.RemoveElement:
						// actualElement is now not existent
						SetElement(firstElement);
						break;
					case TypeMessage.ChangeValue:
						foreach(ListViewItem item in listView_DataItem.Items)
						{
							// Compares against the Name column without regard to case, then reads
							// the value fresh from the element rather than from the message.
							if(string.Compare(item.SubItems[1].Text, message.name, true) == 0)
							{
								StringObject objectStr = actualElement.GetDataItemStringObject(new DataItemDiscriptor(message.name));
								if(objectStr != null)
								{
									item.SubItems[2].Text = objectStr.text;
								}
							}
						}
						break;
				}
			}
			else if(actualElement == message.source)
			{
				// Treatment of container-messages
				switch(message.type)
				{
					case TypeMessage.AddElement:
						ContainerAddElement(message.element);
						break;
					case TypeMessage.RemoveElement:
						ContainerRemoveElement(message.element);
						break;
					case TypeMessage.ChangeValue:
						// The property name is matched without regard to case here, unlike in
						// ContainerDoChangeMessageEventHandler.
						if(string.Compare(message.name, "toString", true) == 0)
						{
							foreach(ListViewItem item in listView_Container.Items)
							{
								ContainerItem containerItem = item.Tag as ContainerItem;
								if(containerItem != null && containerItem.element == message.element)
								{
									StringObject objectStr = message.element.GetDataItemStringObject(new DataItemDiscriptor("toString"));
									if(objectStr != null && item.SubItems.Count > 3)
									{
										item.SubItems[3].Text = objectStr.text;
									}
								}
							}
						}
						break;
				}
			}
		}
		
		
		//###################
		//  User
		//###################
		private
		void	UserMakeColumnsHeader()
		{
			listView_User.Columns.Clear();
			listView_User.Columns.Add("Nr",			  40, HorizontalAlignment.Left);
			listView_User.Columns.Add("XmlName",   	 120, HorizontalAlignment.Left);
			listView_User.Columns.Add("ToString",    400, HorizontalAlignment.Left);
		}
		//### Fill
		private
		void	UserFill()
		{
			// Rows keep the original index as Nr, so skipped null users leave gaps, e.g. 0, 2. The
			// Tag holds the Element itself, which btn_JumpUp_Click casts back.
			if(actualElement.UserCount != 0)
			{
			ListViewItem	item;
				for(int cnt = 0; cnt < actualElement.UserCount; cnt++)
				{
				Element	element = actualElement.UserGetElement(cnt);
					if(element != null)
					{
						item = new ListViewItem(cnt.ToString());
						item.Tag = element;
						item.SubItems.Add(element.XmlName);
						item.SubItems.Add(element.ToString());
						listView_User.Items.Add(item);
					}
				}
			}
		}

		//###################
		//  DataItem
		//###################
		private
		void	DataItemMakeColumnsHeader()
		{
			listView_DataItem.Columns.Clear();
			listView_DataItem.Columns.Add("Nr",			 40, HorizontalAlignment.Left);
			listView_DataItem.Columns.Add("Name",    	120, HorizontalAlignment.Left);
			listView_DataItem.Columns.Add("Value",    	400, HorizontalAlignment.Left);
		}
		//### Fill
		private
		void	DataItemFill()
		{
		DataItemDiscriptorList	list = new DataItemDiscriptorList();
			actualElement.FillDataItemDiscriptorList(list, false, 1, 1);  // all dataItems
			if(list.Count != 0)
			{
			ListViewItem	item;
				for(int cnt = 0; cnt < list.Count; cnt++)
				{
				DataItemDiscriptor discriptor = list.GetDataItem(cnt);
					if(discriptor != null)
					{
						item = new ListViewItem(cnt.ToString());
						item.SubItems.Add(discriptor.Name);
						// A missing value still adds an empty cell, so every row has three cells
						// and SubItems[2] in DoDataItemEventHandler always exists.
						StringObject	objectStr = actualElement.GetDataItemStringObject(discriptor);
						if(objectStr != null)
						{
							item.SubItems.Add(objectStr.text);
						}
						else
						{
							item.SubItems.Add("");
						}
						listView_DataItem.Items.Add(item);
					}
				}
			}
		}

		//###################
		//  Container
		//###################
		private
		void	ContainerMakeColumnsHeader()
		{
			listView_Container.Columns.Clear();
			listView_Container.Columns.Add("Nr",			 40, HorizontalAlignment.Left);
			listView_Container.Columns.Add("Name",    	120, HorizontalAlignment.Left);
			listView_Container.Columns.Add("ToString",    400, HorizontalAlignment.Left);
		}
		//### Fill
		private
		void	ContainerFill()
		{
			// Each child row subscribes ContainerChangeMessageEventHandler to the child's own
			// listener, separately from messageListener, which follows only the shown element.
			if(actualElement.Count != 0)
			{
			ListViewItem	item;
				for(int cnt = 0; cnt < actualElement.Count; cnt++)
				{
				Element	element = actualElement.GetElement(cnt);
					if(element != null)
					{
						item = new	ListViewItem(cnt.ToString());
						ContainerItem containerItem = new ContainerItem(element);
					    containerItem.on_ChangeMessage = new ChangeMessageEventHandler(ContainerChangeMessageEventHandler);
					    containerItem.element.changeMessageListener.OnChangeMessage += containerItem.on_ChangeMessage;
			    		item.Tag = containerItem;
						item.SubItems.Add(element.Name);
						item.SubItems.Add(element.ToString());
						listView_Container.Items.Add(item);
					}
				}
			}
		}
		//# ContainerAddElement
		private
		void	ContainerAddElement(Element element)
		{
			if(element != null)
			{
			ListViewItem	item;
				// Nr is the current row count, so after removals numbers can repeat: rows 0, 1, 2
				// with row 1 removed give a count of 2, and the new row is also labelled 2.
				item = new	ListViewItem(listView_Container.Items.Count.ToString());
				ContainerItem containerItem = new ContainerItem(element);
				containerItem.on_ChangeMessage = new ChangeMessageEventHandler(ContainerChangeMessageEventHandler);
				containerItem.element.changeMessageListener.OnChangeMessage += containerItem.on_ChangeMessage;
		    	item.Tag = containerItem;
				StringObject objStr = element.GetDataItemStringObject(new DataItemDiscriptor("name"));
				// The Name column comes from the "name" data item, not from element.Name as in
				// ContainerFill; without it the ToString text lands in the second column.
				if(objStr != null)
				{
					item.SubItems.Add(objStr.text);
				}
				item.SubItems.Add(element.ToString());
				listView_Container.Items.Add(item);
			}
		}
		//# ContainerClear
		private
		void	ContainerClear()
		{
			// Handlers are detached before the rows go, so cleared children no longer call back
			// into this control.
			foreach(ListViewItem item in listView_Container.Items)
			{
			ContainerItem containerItem = item.Tag as ContainerItem;
				if(containerItem != null)
				{
					containerItem.element.changeMessageListener.OnChangeMessage -= containerItem.on_ChangeMessage;
				}
			}
			listView_Container.Items.Clear();
		}
		//# ContainerRemoveElement
		private
		void	ContainerRemoveElement(Element element)
		{
			if(element != null)
			{
				// Only the first matching row is removed, and the loop breaks at once because the
				// collection has just been changed during enumeration.
				foreach(ListViewItem selectedItem in listView_Container.Items)
				{
				ContainerItem containerItem = selectedItem.Tag as ContainerItem;
					if(containerItem != null)
					{
						if(element == containerItem.element)
						{
							listView_Container.Items.Remove(selectedItem);
							containerItem.element.changeMessageListener.OnChangeMessage -= containerItem.on_ChangeMessage;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Container element changes
		/// </summary>
		/// <param name="message"></param>
		public void ContainerChangeMessageEventHandler(ChangeMessage message)
		{
		// Handles the received message and then each message linked through chain, in order, until
		// chain is null.
		ChangeMessage actual = message;
			while(true)
			{
				ContainerDoChangeMessageEventHandler(actual);
				if(actual.chain == null)
				{
					break;
				}
				actual = actual.chain;
			}
		}
		/// <summary>
		/// Container element changes
		/// </summary>
		/// <param name="message"></param>
		public void ContainerDoChangeMessageEventHandler(ChangeMessage message)
		{
			// Only ChangeValue for the exact, case-sensitive name "toString" is acted on. The text
			// is taken from the element's ToString, not from its data item.
			if(message.type == TypeMessage.ChangeValue)
			{
				if(message.name == "toString")
				{
					foreach(ListViewItem selectedItem in listView_Container.Items)
					{
					ContainerItem containerItem = selectedItem.Tag as ContainerItem;
						if(containerItem != null)
						{
							if(message.element == containerItem.element)
							{
								if(selectedItem.SubItems.Count > 3)
								{
									selectedItem.SubItems[3].Text = containerItem.element.ToString();
								}
								break;
							}
						}
					}
				}
			}
		}
		//###################
		//  Jump
		//###################
		///////////////////////////////
		///////// Button Update ///////
		///////////////////////////////
		private void btn_Update_Click(object sender, System.EventArgs e)
		{
			// Re-running SetElement on the same element rereads everything and reconnects the
			// listener.
			SetElement(actualElement);
		}
		///////////////////////////////
		///////// Button JumpUp ///////
		///////////////////////////////
		private void btn_JumpUp_Click(object sender, System.EventArgs e)
		{
		ListViewItem	viewItem;
			// A single user row is taken without needing a selection; with several rows the first
			// selected one is used, and with none the click does nothing.
			if(listView_User.Items.Count == 1)
			{
				viewItem = listView_User.Items[0];
			}
			else
			{
				if(listView_User.SelectedItems.Count > 0)
				{
					viewItem = listView_User.SelectedItems[0];
				}
				else
				{
					return;
				}
			}
			if(viewItem != null)
			{
				if(viewItem.Tag != null)
				{
					SetElement((Element)viewItem.Tag);
				}
			}
		}

		/// <summary>
		/// Double-click reuses the button logic; the handler ignores its arguments, so passing null
		/// is harmless.
		/// </summary>
		private void listView_User_DoubleClick(object sender, System.EventArgs e)
		{
			btn_JumpUp_Click(null, null);
		}


		///////////////////////////////
		///////// Button JumpToDown ///////
		///////////////////////////////
		private void btn_JumpToDown_Click(object sender, System.EventArgs e)
		{
		ListViewItem	viewItem;
			if(listView_Container.Items.Count == 1)
			{
				viewItem = listView_Container.Items[0];
			}
			else
			{
				if(listView_Container.SelectedItems.Count > 0)
				{
					viewItem = listView_Container.SelectedItems[0];
				}
				else
				{
					return;
				}
			}
			if(viewItem != null)
			{
				if(viewItem.Tag != null)
				{
				  // Container rows carry a ContainerItem rather than a bare Element, so the
				  // element is unwrapped before navigating.
				  ContainerItem containerItem = viewItem.Tag as ContainerItem;
				  if(containerItem != null)
				  {
					SetElement(containerItem.element);
				  }
				}
			}
		}

		private void listView_Container_DoubleClick(object sender, System.EventArgs e)
		{
			btn_JumpToDown_Click(null, null);
		}

		/// <summary>
		/// Releases the designer component container when disposing explicitly, then lets the base
		/// control release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.ListView listView_User;
		private System.Windows.Forms.ListView listView_DataItem;
		private System.Windows.Forms.ListView listView_Container;
		private System.Windows.Forms.Button btn_Update;
		private System.Windows.Forms.Button btn_JumpToDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private LabelControl label_XmlName;
		private LabelControl label_ToString;
		private System.Windows.Forms.Button btn_JumpUp;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btn_ContainerClear;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates, positions and anchors the list views, buttons and labels, and wires the click
		/// and double-click handlers; layout is suspended while the controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView_User = new System.Windows.Forms.ListView();
			this.listView_DataItem = new System.Windows.Forms.ListView();
			this.listView_Container = new System.Windows.Forms.ListView();
			this.btn_Update = new System.Windows.Forms.Button();
			this.btn_JumpToDown = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_JumpUp = new System.Windows.Forms.Button();
			this.label_ToString = new LabelControl();
			this.label_XmlName = new LabelControl();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.btn_ContainerClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView_User
			// 
			this.listView_User.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView_User.FullRowSelect = true;
			this.listView_User.HideSelection = false;
			this.listView_User.Location = new System.Drawing.Point(5, 3);
			this.listView_User.MultiSelect = false;
			this.listView_User.Name = "listView_User";
			this.listView_User.Size = new System.Drawing.Size(711, 145);
			this.listView_User.TabIndex = 1;
			this.listView_User.UseCompatibleStateImageBehavior = false;
			this.listView_User.View = System.Windows.Forms.View.Details;
			this.listView_User.DoubleClick += new System.EventHandler(this.listView_User_DoubleClick);
			// 
			// listView_DataItem
			// 
			this.listView_DataItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView_DataItem.FullRowSelect = true;
			this.listView_DataItem.HideSelection = false;
			this.listView_DataItem.Location = new System.Drawing.Point(4, 188);
			this.listView_DataItem.MultiSelect = false;
			this.listView_DataItem.Name = "listView_DataItem";
			this.listView_DataItem.Size = new System.Drawing.Size(712, 164);
			this.listView_DataItem.TabIndex = 2;
			this.listView_DataItem.UseCompatibleStateImageBehavior = false;
			this.listView_DataItem.View = System.Windows.Forms.View.Details;
			// 
			// listView_Container
			// 
			this.listView_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView_Container.FullRowSelect = true;
			this.listView_Container.HideSelection = false;
			this.listView_Container.Location = new System.Drawing.Point(4, 364);
			this.listView_Container.MultiSelect = false;
			this.listView_Container.Name = "listView_Container";
			this.listView_Container.Size = new System.Drawing.Size(713, 190);
			this.listView_Container.TabIndex = 3;
			this.listView_Container.UseCompatibleStateImageBehavior = false;
			this.listView_Container.View = System.Windows.Forms.View.Details;
			this.listView_Container.DoubleClick += new System.EventHandler(this.listView_Container_DoubleClick);
			// 
			// btn_Update
			// 
			this.btn_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Update.Location = new System.Drawing.Point(730, 188);
			this.btn_Update.Name = "btn_Update";
			this.btn_Update.Size = new System.Drawing.Size(79, 23);
			this.btn_Update.TabIndex = 4;
			this.btn_Update.Text = "Update";
			this.btn_Update.UseVisualStyleBackColor = true;
			this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
			// 
			// btn_JumpToDown
			// 
			this.btn_JumpToDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_JumpToDown.Location = new System.Drawing.Point(724, 364);
			this.btn_JumpToDown.Name = "btn_JumpToDown";
			this.btn_JumpToDown.Size = new System.Drawing.Size(79, 23);
			this.btn_JumpToDown.TabIndex = 5;
			this.btn_JumpToDown.Text = "Jump Down";
			this.btn_JumpToDown.UseVisualStyleBackColor = true;
			this.btn_JumpToDown.Click += new System.EventHandler(this.btn_JumpToDown_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 164);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Xml-N:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(264, 165);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Text:";
			// 
			// btn_JumpUp
			// 
			this.btn_JumpUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_JumpUp.Location = new System.Drawing.Point(722, 125);
			this.btn_JumpUp.Name = "btn_JumpUp";
			this.btn_JumpUp.Size = new System.Drawing.Size(83, 23);
			this.btn_JumpUp.TabIndex = 13;
			this.btn_JumpUp.Text = "Jump Up";
			this.btn_JumpUp.UseVisualStyleBackColor = true;
			this.btn_JumpUp.Click += new System.EventHandler(this.btn_JumpUp_Click);
			// 
			// label_ToString
			// 
			this.label_ToString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label_ToString.BackColor = System.Drawing.Color.White;
			this.label_ToString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_ToString.Location = new System.Drawing.Point(296, 160);
			this.label_ToString.Name = "label_ToString";
			this.label_ToString.SaveBackColor = System.Drawing.Color.White;
			this.label_ToString.Size = new System.Drawing.Size(420, 20);
			this.label_ToString.TabIndex = 10;
			this.label_ToString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_XmlName
			// 
			this.label_XmlName.BackColor = System.Drawing.Color.White;
			this.label_XmlName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_XmlName.Location = new System.Drawing.Point(36, 160);
			this.label_XmlName.Name = "label_XmlName";
			this.label_XmlName.SaveBackColor = System.Drawing.Color.White;
			this.label_XmlName.Size = new System.Drawing.Size(208, 20);
			this.label_XmlName.TabIndex = 9;
			this.label_XmlName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label4.BackColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(1, 151);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(808, 2);
			this.label4.TabIndex = 14;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label5.BackColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(0, 356);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(808, 2);
			this.label5.TabIndex = 15;
			// 
			// btn_ContainerClear
			// 
			this.btn_ContainerClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_ContainerClear.Location = new System.Drawing.Point(724, 393);
			this.btn_ContainerClear.Name = "btn_ContainerClear";
			this.btn_ContainerClear.Size = new System.Drawing.Size(79, 23);
			this.btn_ContainerClear.TabIndex = 16;
			this.btn_ContainerClear.Text = "Clear";
			this.btn_ContainerClear.UseVisualStyleBackColor = true;
			this.btn_ContainerClear.Click += new System.EventHandler(this.btn_ContainerClear_Click);
			// 
			// ElementExplorer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btn_ContainerClear);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btn_JumpUp);
			this.Controls.Add(this.label_ToString);
			this.Controls.Add(this.label_XmlName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_JumpToDown);
			this.Controls.Add(this.btn_Update);
			this.Controls.Add(this.listView_Container);
			this.Controls.Add(this.listView_DataItem);
			this.Controls.Add(this.listView_User);
			this.Name = "ElementExplorer";
			this.Size = new System.Drawing.Size(808, 557);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		//###################
		//  ContainerItem
		//###################
		private class ContainerItem
		{
			/// <summary>
			/// The child element shown in this row, compared by reference when matching incoming
			/// messages.
			/// </summary>
			public	Element	element;
			/// <summary>
			/// The exact delegate added to the child's OnChangeMessage event, kept so that the -=
			/// in ContainerClear and ContainerRemoveElement removes that same subscription.
			/// </summary>
			public	ChangeMessageEventHandler	on_ChangeMessage;

			/// <summary>
			/// Only stores the element; the caller assigns on_ChangeMessage and subscribes it.
			/// </summary>
			public
			ContainerItem(Element element)
			{
				this.element = element;
			}
		}
	}
}
