using System;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using DaliControlGear;

namespace DaliWizard
{
	/// <summary>
	/// Address tree of one unit: the unit, its ports, all control gear (broadcast node with one node
	/// per gear), the groups and the control devices. Selecting a node raises OnTreeSelectionChange
	/// with the select message the panels act on: the unit as data1 and the element as data2.
	/// </summary>
	public class DaliUnitTreeControl : UserControl
	{
		private TreeView treeView;
		private Timer timerRefresh;
		private DaliUnit_BaseExtended daliUnit;
		private MessageListenerHelper messageListenerHelper;
		private OptionControlHelper optionControlHelper;
		/// <summary>
		/// Set while the tree is rebuilt or selected from code, so no selection is reported.
		/// </summary>
		private bool flagInternalSelect;
		private bool refreshPending;

		/// <summary>
		/// Raised when the user selects a node: type, unit, element, null, null.
		/// </summary>
		public event UserSelectionChangeEventHandler OnTreeSelectionChange;

		public DaliUnitTreeControl()
		{
			this.treeView = new TreeView();
			this.timerRefresh = new Timer();
			this.SuspendLayout();
			this.treeView.Dock = DockStyle.Fill;
			this.treeView.HideSelection = false;
			this.treeView.Name = "treeView";
			this.treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
			// Change messages arrive in bursts during a search; the tree is rebuilt once per tick.
			this.timerRefresh.Interval = 300;
			this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
			this.Controls.Add(this.treeView);
			this.Name = "DaliUnitTreeControl";
			this.ResumeLayout(false);

			this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DoChangeMessage), false);
			// "Start at 1" changes the gear positions the nodes show.
			this.optionControlHelper = new OptionControlHelper(this, delegate { this.DoChangeMessage(null); });
		}

		/// <summary>
		/// The unit shown; null empties the tree.
		/// </summary>
		public DaliUnit_BaseExtended DaliUnit
		{
			get { return this.daliUnit; }
		}

		/// <summary>
		/// The element of the selected node (unit, container, group, gear or device). Setting it
		/// selects the node holding that element without reporting the selection.
		/// </summary>
		public object SelectElement
		{
			get { return this.treeView.SelectedNode != null ? this.treeView.SelectedNode.Tag : null; }
			set
			{
				TreeNode node = (value == null) ? null : FindNode(this.treeView.Nodes, value);
				if (node != null && node != this.treeView.SelectedNode)
				{
					this.flagInternalSelect = true;
					try { this.treeView.SelectedNode = node; }
					finally { this.flagInternalSelect = false; }
				}
			}
		}

		public void SetDaliUnit(DaliUnit_BaseExtended parDaliUnit)
		{
			if (this.daliUnit != parDaliUnit)
			{
				this.messageListenerHelper.Disconnect();
				this.daliUnit = parDaliUnit;
				if (this.daliUnit != null)
				{
					this.messageListenerHelper.SingleConnect(this.daliUnit);
				}
				this.optionControlHelper.SetOptionData(this.daliUnit != null ? this.daliUnit.optionData : null);
			}
			this.Rebuild();
		}

		/// <summary>
		/// Any change below the unit (gear found, address or group changed) refreshes the tree.
		/// </summary>
		public void DoChangeMessage(ChangeMessage message)
		{
			if (!this.refreshPending)
			{
				this.refreshPending = true;
				this.timerRefresh.Enabled = true;
			}
		}

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			this.timerRefresh.Enabled = false;
			this.refreshPending = false;
			this.Rebuild();
		}

		/// <summary>
		/// Rebuilds all nodes from the unit and keeps the selected element and the expanded nodes.
		/// </summary>
		public void Rebuild()
		{
			object selected = this.SelectElement;
			System.Collections.Generic.List<object> expanded = new System.Collections.Generic.List<object>();
			CollectExpanded(this.treeView.Nodes, expanded);

			this.flagInternalSelect = true;
			try
			{
				this.treeView.BeginUpdate();
				this.treeView.Nodes.Clear();

				if (this.daliUnit != null)
				{
					TreeNode unitNode = new TreeNode(this.daliUnit.ToString());
					unitNode.Tag = this.daliUnit;
					this.treeView.Nodes.Add(unitNode);

					AddContainer(unitNode, this.daliUnit.daliPortContainer, Resource.GetString("IDS_Ports"), null);
					AddContainer(unitNode, this.daliUnit.controlGearContainer, Resource.GetString("IDS_Broadcast"), this.daliUnit.controlGearContainer);
					AddContainer(unitNode, this.daliUnit.controlGearGroupContainer, Resource.GetString("IDS_Groups"), this.daliUnit.controlGearGroupContainer);
					AddContainer(unitNode, this.daliUnit.controlDeviceContainer, Resource.GetString("IDS_Devices"), null);

					unitNode.Expand();
					foreach (TreeNode node in unitNode.Nodes)
					{
						if (expanded.Contains(node.Tag) || expanded.Contains(node.Text)) node.Expand();
					}
				}

				if (selected != null)
				{
					TreeNode node = FindNode(this.treeView.Nodes, selected);
					if (node != null) this.treeView.SelectedNode = node;
				}
			}
			finally
			{
				this.treeView.EndUpdate();
				this.flagInternalSelect = false;
			}
		}

		/// <summary>
		/// One node for the container (tagged with tagElement, or untagged when null) and one child
		/// per element.
		/// </summary>
		private static void AddContainer(TreeNode parent, Element container, string text, object tagElement)
		{
			if (container == null) return;

			TreeNode containerNode = new TreeNode(text);
			containerNode.Tag = tagElement;
			parent.Nodes.Add(containerNode);

			for (int i = 0; i < container.Count; i++)
			{
				Element element = container.GetElement(i);
				if (element == null) continue;
				TreeNode node = new TreeNode(element.ToString());
				node.Tag = element;
				containerNode.Nodes.Add(node);
			}
		}

		private static void CollectExpanded(TreeNodeCollection nodes, System.Collections.Generic.List<object> expanded)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.IsExpanded) expanded.Add(node.Tag != null ? node.Tag : node.Text);
				CollectExpanded(node.Nodes, expanded);
			}
		}

		private static TreeNode FindNode(TreeNodeCollection nodes, object element)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag == element) return node;
				TreeNode child = FindNode(node.Nodes, element);
				if (child != null) return child;
			}
			return null;
		}

		/// <summary>
		/// The select message type for an element; null for nodes that select nothing (ports,
		/// control devices).
		/// </summary>
		public static string SelectType(object element)
		{
			if (element is DaliUnit_Base) return "selectDaliUnit";
			if (element is ControlGearContainer) return "selectControlGearContainer";
			if (element is ControlGearGroupContainer) return "selectControlGearGroupContainer";
			if (element is ControlGearGroup) return "selectControlGearGroup";
			if (element is ControlGear) return "selectControlGear";
			return null;
		}

		private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (this.flagInternalSelect || e.Node == null) return;

			string type = SelectType(e.Node.Tag);
			if (type != null && this.OnTreeSelectionChange != null)
			{
				this.OnTreeSelectionChange(type, this.daliUnit, e.Node.Tag, null, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.timerRefresh.Dispose();
				this.messageListenerHelper.Disconnect();
			}
			base.Dispose(disposing);
		}
	}
}
