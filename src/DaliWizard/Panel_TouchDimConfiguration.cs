using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Common;
using DaliControlGear;

namespace DaliWizard
{
	/// <summary>
	/// TouchDim configuration, the twin of Panel_CorridorFunctionality: its own dock panel holds the
	/// basic TouchDim panel (Panel_TouchDimStandard) and the advanced one (Panel_TouchDimExpert).
	/// It keeps the minimum and maximum levels changed on the basic panel but not yet written, per
	/// port and short address, so the basic panel can show them: PortSet and AdrSet choose the gear,
	/// MaxLevelChanged and MinLevelChanged return its pending value (null when there is none).
	/// </summary>
	public class Panel_TouchDimConfiguration : WeifenLuo.WinFormsUI.Docking.ToolWindow
	{
		private WeifenLuo.WinFormsUI.Docking.DockPanel touchDimDockPanel;
		private WeifenLuo.WinFormsUI.Docking.ToolWindowManager toolWindowManager = new WeifenLuo.WinFormsUI.Docking.ToolWindowManager();
		private Panel_TouchDimStandard panel_TouchDimStandard;
		private Panel_TouchDimExpert panel_TouchDimExpert;

		private Dictionary<int, byte> maxLevelChanged = new Dictionary<int, byte>();
		private Dictionary<int, byte> minLevelChanged = new Dictionary<int, byte>();
		private int port;
		private int address;
		/// <summary>
		/// The gear the last selection broadcast named; a level changed on the basic panel belongs
		/// to it.
		/// </summary>
		private ControlGear controlGear;

		public Panel_TouchDimConfiguration()
		{
			this.touchDimDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
			this.touchDimDockPanel.Dock = DockStyle.Fill;
			this.touchDimDockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingSdi;
			this.touchDimDockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.DockTheme();
			this.Controls.Add(this.touchDimDockPanel);
			this.HideOnClose = true;
			this.Name = "Panel_TouchDimConfiguration";

			BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage);

			this.toolWindowManager.SetPanel(this.touchDimDockPanel);
			this.panel_TouchDimStandard = new Panel_TouchDimStandard(this);
			this.panel_TouchDimStandard.OnMinMaxChanged += new Panel_TouchDimStandard.MinMaxChanged(this.Panel_TouchDimStandard_OnMinMaxChanged);
			this.toolWindowManager.AddPanel(this.panel_TouchDimStandard, "Panel_TouchDimStandard", Resource.GetString("IDS_BasicFunctions"),
				WeifenLuo.WinFormsUI.Docking.DockState.Document, true, AccessRight.None, AccessRight.None, 1);
			this.panel_TouchDimExpert = new Panel_TouchDimExpert();
			this.toolWindowManager.AddPanel(this.panel_TouchDimExpert, "Panel_TouchDimExpert", Resource.GetString("IDS_AdvancedFunctions"),
				WeifenLuo.WinFormsUI.Docking.DockState.Document, true, AccessRight.None, AccessRight.None, 1);
			this.toolWindowManager.ShowPanels(AccessRight.None);
			this.toolWindowManager.ActivatePanelById("Panel_TouchDimStandard");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(this.DlgReceiveBroadcastMessage);
			}
			base.Dispose(disposing);
		}

		private static int Key(int parPort, int parAddress)
		{
			return parPort * 256 + parAddress;
		}

		public int PortSet
		{
			set { this.port = value; }
		}

		public int AdrSet
		{
			set { this.address = value; }
		}

		public byte? MaxLevelChanged
		{
			get
			{
				byte value;
				if (this.maxLevelChanged.TryGetValue(Key(this.port, this.address), out value)) return value;
				return null;
			}
		}

		public byte? MinLevelChanged
		{
			get
			{
				byte value;
				if (this.minLevelChanged.TryGetValue(Key(this.port, this.address), out value)) return value;
				return null;
			}
		}

		/// <summary>
		/// A level written on the basic panel is kept for the selected gear (all gear of its port
		/// when the broadcast selected no single gear).
		/// </summary>
		private void Panel_TouchDimStandard_OnMinMaxChanged(string name, byte value, bool write)
		{
			Dictionary<int, byte> levels = (name == "levelMax") ? this.maxLevelChanged : (name == "levelMin") ? this.minLevelChanged : null;
			if (levels == null) return;
			if (this.controlGear != null)
			{
				levels[Key(this.controlGear.port.Wert, this.controlGear.shortAddress.Wert)] = value;
			}
			else
			{
				levels[Key(this.port, this.address)] = value;
			}
		}

		public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
		{
			BroadcastMessage message = sender as BroadcastMessage;
			if (message != null)
			{
				message.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
			}
		}

		public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
		{
			switch (message.Type)
			{
				case "selectControlGear":
				case "selectControlGearConfig":
					this.controlGear = message.Data2 as ControlGear;
					break;
				case "selectControlGearContainer":
				case "selectControlGearGroupContainer":
				case "selectControlGearGroup":
					this.controlGear = null;
					break;
				case "actualDaliUnit":
				case "selectDaliUnit":
					// Pending levels belong to the unit they were changed on.
					this.controlGear = null;
					this.maxLevelChanged.Clear();
					this.minLevelChanged.Clear();
					break;
			}
		}
	}
}
