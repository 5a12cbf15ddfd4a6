/*
 * Docked tool window with one tab per device type, numbered 0 to 8, which shows only the tabs
 * detected for the selected control gear. The constructor maps the numbers to their pages,
 * subscribes to broadcast messages and hides every tab. Each broadcast is passed through
 * InvokeHelper to DlgBroadcastMessageInvoke, which tracks the current unit and jumps to the tab of
 * a selected gear. When the selection helper reports a changed selection, the panel reconnects its
 * change listener to the new element and recomputes which tabs are visible. After that,
 * ChangeValue messages for "p20N_Detected" show single tabs.
 */
using System;

using System.Windows.Forms;

using DaliCommunication;
using DaliControlGear;
using System.Collections.Generic;

namespace DaliWizard.Panels {
	public class Panel_DeviceType_Base : WeifenLuo.WinFormsUI.Docking.ToolWindow  {
		protected DaliUnit_BaseExtended daliUnit = null;
		protected ControlGearSelectionHelper controlGearSelectionHelper = new ControlGearSelectionHelper();
		protected Common.MessageListenerHelper deviceTypeMessageListenerHelper;
		/// <summary>
		/// Keys are device-type numbers 0 to 8; their sorted order decides where a tab is inserted
		/// when it is shown again.
		/// </summary>
		private SortedList<int, TabPage> devTypeList = new SortedList<int, TabPage>() ;

		public TabControl tabControl_DeviceType;
		public TabPage tabPage_DeviceType0;
		public Panel panel_Data;
		public TabPage tabPage_DeviceType1;
		public TabPage tabPage_DeviceType2;
		public TabPage tabPage_DeviceType3;
		public TabPage tabPage_DeviceType4;
		public TabPage tabPage_DeviceType5;
		public TabPage tabPage_DeviceType6;
		public TabPage tabPage_DeviceType7;
		public TabPage tabPage_DeviceType8;
		public SplitContainer splitContainer_DeviceType;
		public Panel panel;

		public Panel_DeviceType_Base() {
			InitializeComponent();
			controlGearSelectionHelper.EnableCommunication=false;
			IntPtr h = this.tabControl_DeviceType.Handle; //force creation of all sheets

			this.devTypeList.Add(0, this.tabPage_DeviceType0 );
			this.devTypeList.Add(1, this.tabPage_DeviceType1 );
			this.devTypeList.Add(2, this.tabPage_DeviceType2 );
			this.devTypeList.Add(3, this.tabPage_DeviceType3 );
			this.devTypeList.Add(4, this.tabPage_DeviceType4 );
			this.devTypeList.Add(5, this.tabPage_DeviceType5 );
			this.devTypeList.Add(6, this.tabPage_DeviceType6 );
			this.devTypeList.Add(7, this.tabPage_DeviceType7 );
			this.devTypeList.Add(8, this.tabPage_DeviceType8 );

			Common.BroadcastMessageCenter.ReceiveEventHandler+=new EventHandler(this.DlgReceiveBroadcastMessage);
			controlGearSelectionHelper.EnableCommunication=false;
			this.DeviceTypeUpdate(null);
			// Hides all nine tabs; a tab comes back only when detection data for the selection
			// shows it.
			for (int i=0; i<this.devTypeList.Count; i++){
				this.DeviceTypeSetVisible(i, false);
			}

		}

		private void Panel_ControlGear_Configuration_Load(object sender, EventArgs e) {

		}



		/// <summary>
		/// Aktualisieren der Selectorformulare
		/// </summary>
		public void DeviceTypeUpdateSelection() {
			if (this.controlGearSelectionHelper.SelectElement != null) {
				// The listener helper is created on first use and then connected to the newly
				// selected element.
				if (this.deviceTypeMessageListenerHelper == null) this.deviceTypeMessageListenerHelper = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(this.DlgDeviceTypeChangeMessage), "PanelConfiguration");
				this.deviceTypeMessageListenerHelper.SingleConnect(controlGearSelectionHelper.SelectElement);
			}
			else {
				if (this.deviceTypeMessageListenerHelper != null)this.deviceTypeMessageListenerHelper.Disconnect();
			}
			// The tabs follow the device types the new selection already knows (any gear detected).
			for (int i=0; i<8; i++) {
				Common.ValueRange range = new Common.ValueRange();
				if (this.controlGearSelectionHelper.SelectElement != null) this.controlGearSelectionHelper.SelectElement.CaptureValueRange("p20" + (i + 1) + "_Detected", ref range);
				this.DeviceTypeSetVisible(i, range.Count > 0 && range.wertMax != 0);
			}
		}

		/// <summary>
		/// Anmeldung für ChangeMessages registriert
		/// </summary>
		/// <param name="message">Die Nachricht</param>
		public void DlgDeviceTypeChangeMessage(Common.ChangeMessage message) {
			// Every other message type is ignored.
			if (message.type==Common.TypeMessage.ChangeValue){
				this.DeviceTypeUpdate(message.name);
			}
		}

		/// <summary>
		/// Tabs ein- oder ausblenden
		/// </summary>
		/// <param name="name">der Deviceparameter</param>
		public void DeviceTypeUpdate(string name) {
			// The first switch maps the name to its tab, so "p203_Detected" gives tab 2; the
			// second acts only on those eight names. Without a selection the tab is hidden. With
			// one, the tab is shown when the range has any value; this path never hides it and
			// doesn't check wertMax.
			if (name!=null) {
				Common.ValueRange range = new Common.ValueRange();
				int tabNummer=0;
				switch (name) {
					case "p201_Detected":	tabNummer=0; break;
					case "p202_Detected":	tabNummer=1; break;
					case "p203_Detected":	tabNummer=2; break;
					case "p204_Detected":	tabNummer=3; break;
					case "p205_Detected":	tabNummer=4; break;
					case "p206_Detected":	tabNummer=5; break;
					case "p207_Detected":	tabNummer=6; break;
					case "p208_Detected":	tabNummer=7; break;
				}
				switch (name) {
					case "p201_Detected":
					case "p202_Detected":
					case "p203_Detected":
					case "p204_Detected":
					case "p205_Detected":
					case "p206_Detected":
					case "p207_Detected":
					case "p208_Detected":

						if (this.controlGearSelectionHelper==null || this.controlGearSelectionHelper.SelectElement==null) {
							this.DeviceTypeSetVisible(tabNummer, false);
							break;
						}
						this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref range);
						if (range.Count > 0 ) this.DeviceTypeSetVisible(tabNummer, true);
						break;
				}
			}
		}

		public void DeviceTypeSetVisible(int deviceTypeNumber, bool visible) {
			// Skipped in design mode and for numbers without a page. Hiding removes the page.
			// Showing counts the visible pages that come before the first one with a higher
			// number: with tabs 0, 3 and 6 visible, showing 5 stops at 6 with i = 2 and gives 0,
			// 3, 5, 6.
			if (!Common.SystemUtil.DesignMode(this) && this.devTypeList.ContainsKey(deviceTypeNumber)) {
				TabPage tabPage = this.devTypeList[deviceTypeNumber];
				int i=0;
				if (visible==false) {
					this.tabControl_DeviceType.TabPages.Remove(tabPage);
				} else {
					i = 0;
					if (!this.tabControl_DeviceType.TabPages.Contains(tabPage)) {
						foreach (TabPage tp in this.tabControl_DeviceType.TabPages) {
							if (this.devTypeList.IndexOfValue(tp) > deviceTypeNumber) break;
							i++;
						}
						this.tabControl_DeviceType.TabPages.Insert(i, tabPage);
					}
				}
			}

		}

		/// <summary>
		/// Anmeldung für Broadcastnachrichten (nur SelctControlGear)
		/// </summary>
		/// <param name="sender">Die Nachricht</param>
		public void DlgReceiveBroadcastMessage(object sender, EventArgs e) {
			// Senders that are not a BroadcastMessage are dropped.
			Common.BroadcastMessage message  = sender as Common.BroadcastMessage;
			if (message != null) {
				message.InvokeHelper(this, new Common.BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
			}
		}
		/// <summary>
		/// Analyse Broadcastnachrichten (nur SelctControlGear)
		/// </summary>
		/// <param name="message">Die Nachricht</param>
		public void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, EventArgs e) {
			// Of the cases below, only "actualDaliUnit" and "selectControlGear" change state.
			switch (message.Type)  {
				case "actualDaliUnit" : {		
					DaliUnit_BaseExtended newDaliUnit = message.Data1 as DaliUnit_BaseExtended;
					if (this.daliUnit!=newDaliUnit) this.daliUnit = newDaliUnit;
					break;
				}
				case "selectControlGearContainer": {
					object o = message.Data2;
					break;
				}
				case "selectControlGearGroupContainer": {
					object o = message.Data2;
					break;
				}
				case "selectControlGearGroup": {
					object o = message.Data2;
					break;
				}
				case "selectControlGear": {
					ControlGear cg = message.Data2 as ControlGear;
					if (cg!=null) {
						// The device type value is used directly as the tab key, so type 6 selects
						// tabPage_DeviceType6; unknown or invalid types leave the selection
						// unchanged.
						if (cg.deviceType.Valid && this.devTypeList.ContainsKey((int)cg.deviceType.Wert)) {
						TabPage tab = this.devTypeList[(int)cg.deviceType.Wert];
						if (tab != null) {this.tabControl_DeviceType.SelectedTab=tab;}
						}
					}
					break;
				}
			}
			// Every message, whatever its type, also goes to the selection helper. When the helper
			// reports a change, the tabs are recomputed before the subclass hook runs.
			if (this.controlGearSelectionHelper.AnalysingBroadcastMessage(message)){
				this.DeviceTypeUpdateSelection();
				this.DlgBroadcastMessage2override();
			}
		}

		/// <summary>
		/// Empty hook that subclasses override to react to a changed selection.
		/// </summary>
		public virtual void DlgBroadcastMessage2override() {
		}
	
		protected override void Dispose(bool disposing) {
			if (disposing)	{
				if (components != null)	{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a data panel on the left and the tab control on the right, in a split
		/// container inside a scrolling panel. All nine pages are added here, and the constructor
		/// then removes them.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_DeviceType_Base));
			this.tabControl_DeviceType = new TabControl();
			this.tabPage_DeviceType0 = new TabPage();
			this.tabPage_DeviceType1 = new TabPage();
			this.tabPage_DeviceType2 = new TabPage();
			this.tabPage_DeviceType3 = new TabPage();
			this.tabPage_DeviceType4 = new TabPage();
			this.tabPage_DeviceType5 = new TabPage();
			this.tabPage_DeviceType6 = new TabPage();
			this.tabPage_DeviceType7 = new TabPage();
			this.tabPage_DeviceType8 = new TabPage();
			this.panel_Data = new Panel();
			this.splitContainer_DeviceType = new SplitContainer();
			this.panel = new Panel();
			this.tabControl_DeviceType.SuspendLayout();
			this.splitContainer_DeviceType.Panel1.SuspendLayout();
			this.splitContainer_DeviceType.Panel2.SuspendLayout();
			this.splitContainer_DeviceType.SuspendLayout();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl_DeviceType
			// 
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType0);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType1);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType2);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType3);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType4);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType5);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType6);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType7);
			this.tabControl_DeviceType.Controls.Add(this.tabPage_DeviceType8);
			this.tabControl_DeviceType.Dock = DockStyle.Fill;
			this.tabControl_DeviceType.Location = new System.Drawing.Point(0, 0);
			this.tabControl_DeviceType.Name = "tabControl_DeviceType";
			this.tabControl_DeviceType.SelectedIndex = 0;
			this.tabControl_DeviceType.Size = new System.Drawing.Size(481, 572);
			this.tabControl_DeviceType.TabIndex = 0;
			// 
			// tabPage_DeviceType0
			// 
			this.tabPage_DeviceType0.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType0.Name = "tabPage_DeviceType0";
			this.tabPage_DeviceType0.Padding = new Padding(3);
			this.tabPage_DeviceType0.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType0.TabIndex = 0;
			this.tabPage_DeviceType0.Text = "IDS_FluorescentLamp";
			this.tabPage_DeviceType0.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType1
			// 
			this.tabPage_DeviceType1.AutoScroll = true;
			this.tabPage_DeviceType1.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType1.Name = "tabPage_DeviceType1";
			this.tabPage_DeviceType1.Padding = new Padding(3);
			this.tabPage_DeviceType1.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType1.TabIndex = 1;
			this.tabPage_DeviceType1.Text = "IDS_EmergencyLight";
			this.tabPage_DeviceType1.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType2
			// 
			this.tabPage_DeviceType2.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType2.Name = "tabPage_DeviceType2";
			this.tabPage_DeviceType2.Padding = new Padding(3);
			this.tabPage_DeviceType2.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType2.TabIndex = 2;
			this.tabPage_DeviceType2.Text = "IDS_DischargeLamp";
			this.tabPage_DeviceType2.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType3
			// 
			this.tabPage_DeviceType3.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType3.Name = "tabPage_DeviceType3";
			this.tabPage_DeviceType3.Padding = new Padding(3);
			this.tabPage_DeviceType3.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType3.TabIndex = 3;
			this.tabPage_DeviceType3.Text = "IDS_HalogenLamp";
			this.tabPage_DeviceType3.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType4
			// 
			this.tabPage_DeviceType4.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType4.Name = "tabPage_DeviceType4";
			this.tabPage_DeviceType4.Padding = new Padding(3);
			this.tabPage_DeviceType4.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType4.TabIndex = 4;
			this.tabPage_DeviceType4.Text = "IDS_IncandescentLamp";
			this.tabPage_DeviceType4.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType5
			// 
			this.tabPage_DeviceType5.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType5.Name = "tabPage_DeviceType5";
			this.tabPage_DeviceType5.Padding = new Padding(3);
			this.tabPage_DeviceType5.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType5.TabIndex = 5;
			this.tabPage_DeviceType5.Text = "IDS_Converter";
			this.tabPage_DeviceType5.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType6
			// 
			this.tabPage_DeviceType6.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType6.Name = "tabPage_DeviceType6";
			this.tabPage_DeviceType6.Padding = new Padding(3);
			this.tabPage_DeviceType6.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType6.TabIndex = 6;
			this.tabPage_DeviceType6.Text = "IDS_Led";
			this.tabPage_DeviceType6.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType7
			// 
			this.tabPage_DeviceType7.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType7.Name = "tabPage_DeviceType7";
			this.tabPage_DeviceType7.Padding = new Padding(3);
			this.tabPage_DeviceType7.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType7.TabIndex = 7;
			this.tabPage_DeviceType7.Text = "IDS_Switch";
			this.tabPage_DeviceType7.UseVisualStyleBackColor = true;
			// 
			// tabPage_DeviceType8
			// 
			this.tabPage_DeviceType8.Location = new System.Drawing.Point(4, 22);
			this.tabPage_DeviceType8.Name = "tabPage_DeviceType8";
			this.tabPage_DeviceType8.Padding = new Padding(3);
			this.tabPage_DeviceType8.Size = new System.Drawing.Size(473, 546);
			this.tabPage_DeviceType8.TabIndex = 8;
			this.tabPage_DeviceType8.Text = "IDS_ColorControl";
			this.tabPage_DeviceType8.UseVisualStyleBackColor = true;
			// 
			// panel_Data
			// 
			this.panel_Data.BackColor = System.Drawing.Color.Transparent;
			this.panel_Data.Dock = DockStyle.Fill;
			this.panel_Data.Location = new System.Drawing.Point(0, 0);
			this.panel_Data.Name = "panel_Data";
			this.panel_Data.Size = new System.Drawing.Size(355, 572);
			this.panel_Data.TabIndex = 12;
			// 
			// splitContainer_DeviceType
			// 
			this.splitContainer_DeviceType.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer_DeviceType.Dock = DockStyle.Fill;
			this.splitContainer_DeviceType.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_DeviceType.Name = "splitContainer_DeviceType";
			this.splitContainer_DeviceType.Panel1.Controls.Add(this.panel_Data);
			this.splitContainer_DeviceType.Panel2.Controls.Add(this.tabControl_DeviceType);
			this.splitContainer_DeviceType.Size = new System.Drawing.Size(840, 572);
			this.splitContainer_DeviceType.SplitterDistance = 355;
			this.splitContainer_DeviceType.TabIndex = 13;
			// 
			// panel
			// 
			this.panel.AutoScroll = true;
			this.panel.AutoScrollMinSize = new System.Drawing.Size(840, 572);
			this.panel.Controls.Add(this.splitContainer_DeviceType);
			this.panel.Dock = DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(840, 572);
			this.panel.TabIndex = 0;
			// 
			// Panel_DeviceType_Base
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(840, 572);
			this.Controls.Add(this.panel);
			this.HideOnClose = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Panel_DeviceType_Base";
			this.TabText = "Device type base";
			this.Text = "Device type base";
			this.Load += new EventHandler(this.Panel_ControlGear_Configuration_Load);
			this.tabControl_DeviceType.ResumeLayout(false);
			this.splitContainer_DeviceType.Panel1.ResumeLayout(false);
			this.splitContainer_DeviceType.Panel2.ResumeLayout(false);
			this.splitContainer_DeviceType.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		System.ComponentModel.IContainer components;

	}
}
