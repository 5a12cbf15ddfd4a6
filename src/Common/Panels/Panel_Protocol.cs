/*
 * A docked tool window that shows a protocol list in BaseListControl, with a title label that
 * mirrors the tab text. At start it shows the general ProtocolCenter container. It listens to
 * BroadcastMessageCenter, and each "actualDaliUnit" message switches the list to that unit's own
 * protocol container, or back to the general one when the unit is null. The subscription made in
 * the constructor must be removed in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Common.Panels
{
	/// <summary>
	/// Zusammfassende Beschreibung für Panel_Protocol.
	/// </summary>
	public class Panel_Protocol : WeifenLuo.WinFormsUI.Docking.ToolWindow
	{
    private System.ComponentModel.IContainer components = null;
    private Common.Controls.BaseListControl baseListControl_DataItem;
    private Common.Controls.LabelControl label_Titel;

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      DataItemDiscriptorList dataItemList1 = new Common.DataItemDiscriptorList();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_Protocol));
      this.baseListControl_DataItem = new Common.Controls.BaseListControl();
      this.label_Titel = new Common.Controls.LabelControl();
      this.SuspendLayout();
      // 
      // baseListControl_DataItem
      // 
      this.baseListControl_DataItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.baseListControl_DataItem.BackColor = System.Drawing.Color.Transparent;
      this.baseListControl_DataItem.BlockGoAutoToTheFirstLine = false;
      this.baseListControl_DataItem.DataItemList = dataItemList1;
      this.baseListControl_DataItem.DiagnosticName = "BaseListControl";
      this.baseListControl_DataItem.IndexVisible = true;
      this.baseListControl_DataItem.Location = new System.Drawing.Point(0, 20);
      this.baseListControl_DataItem.MenuVisible = true;
      this.baseListControl_DataItem.Name = "baseListControl_DataItem";
      this.baseListControl_DataItem.SelectElement = null;
      this.baseListControl_DataItem.Size = new System.Drawing.Size(872, 207);
      this.baseListControl_DataItem.TabIndex = 9;
      // 
      // label_Titel
      // 
      this.label_Titel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label_Titel.Location = new System.Drawing.Point(0, 0);
      this.label_Titel.Name = "label_Titel";
      this.label_Titel.SaveBackColor = System.Drawing.Color.White;
      this.label_Titel.Size = new System.Drawing.Size(448, 20);
      this.label_Titel.TabIndex = 10;
      this.label_Titel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Panel_Protocol
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(873, 229);
      this.Controls.Add(this.label_Titel);
      this.Controls.Add(this.baseListControl_DataItem);
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Panel_Protocol";
      this.TabText = "Protokoll";
      this.Text = "Protocol";
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The handler is registered on a type-level event, so removing it keeps later broadcasts
        // from reaching a disposed panel and keeping it alive.
        BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(DlgReceiveBroadcastMessage);
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

		public Panel_Protocol()
		{
      InitializeComponent();

      DaliCommunication.DaliItemDescriptionCenter.InitClass();
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

      // The general protocol is shown until a unit is announced.
      baseListControl_DataItem.SetContainer(ProtocolCenter.protocolContainer);

      BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);

      TabText = "Protokoll - Allgemein";
      label_Titel.Text = TabText;
		}

    public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
    {
      BroadcastMessage message = sender as BroadcastMessage;
      if (message != null) {
        // Only "actualDaliUnit" is acted on. It is passed through InvokeHelper to
        // DlgBroadcastMessageInvoke, and every other type is ignored.
        switch (message.Type)
        {
          case "actualDaliUnit":
            message.InvokeHelper(this, new BroadcastMessageInvokeHandler(DlgBroadcastMessageInvoke), e);
            break;
        }
      }
    }

    /// <summary>
    /// The unit whose protocol is currently shown, where null means the general protocol.
    /// </summary>
    DaliCommunication.DaliUnit_BaseExtended daliUnit;

    public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
    {
      switch (message.Type)
      {
        case "actualDaliUnit": {
            DaliCommunication.DaliUnit_BaseExtended daliUnit = message.Data1 as DaliCommunication.DaliUnit_BaseExtended;
            // Announcing the same unit again does not reset the list.
            if (this.daliUnit != daliUnit) {
              this.daliUnit = daliUnit;

              if (daliUnit != null) {
                baseListControl_DataItem.SetContainer(daliUnit.protocolContainer);
                // For example, a unit named "A1" gives the tab and label "Protokoll - A1".
                TabText = "Protokoll - " + daliUnit.Name;
                label_Titel.Text = TabText;
              }
              else {
                baseListControl_DataItem.SetContainer(ProtocolCenter.protocolContainer);
                TabText = "Protokoll - Allgemein";
                label_Titel.Text = TabText;
              }
            }
          }
          break;
      }
    }
  }
}
