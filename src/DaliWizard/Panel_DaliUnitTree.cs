/*
 * Dockable tool window that hosts a DaliUnitTreeControl and keeps its selection in step with the
 * rest of the program through the BroadcastMessageCenter. Broadcasts from other senders set the
 * DALI unit or select an element in the tree. A selection the user makes in the tree is sent back
 * out as a broadcast with this panel as the sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using WeifenLuo.WinFormsUI.Docking;
using DaliControlGear;
using DaliCommunication;

namespace DaliWizard
{
    /// <summary>
    /// DaliTreeWidget
    /// </summary>
    public class Panel_DaliUnitTree : ToolWindow
    {
        private IContainer components;
        private DaliUnitTreeControl daliUnitTreeControl;
        /// <summary>
        /// True only while an incoming broadcast is being applied to the tree: it is set at the
        /// start of DlgBroadcastMessageInvoke and cleared at its end.
        /// </summary>
        private bool flagChangeSelection;

        public Panel_DaliUnitTree()
        {
            this.InitializeComponent();

            // Set standard double buffering
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // subscribe for receive of broadcast messages
            BroadcastMessageCenter.ReceiveEventHandler += new System.EventHandler(this.DlgReceiveBroadcastMessage);
        }

        public void DlgReceiveBroadcastMessage(object sender, System.EventArgs e)
        {
            BroadcastMessage Message = sender as BroadcastMessage;

            // Messages this panel sent itself are skipped, so a selection it broadcast is not
            // applied back to its own tree, and a sender that is not a BroadcastMessage is
            // ignored.
            if ((Message != null) && Message.Sender != this)
                Message.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
        }

        public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            flagChangeSelection = true;

            // Types not listed here are ignored. The unit is taken from Data1 and every other
            // element from Data2, and an element that is null or of the wrong type leaves the
            // selection unchanged.
            switch (message.Type)
            {
                case "actualDaliUnit":
                case "selectDaliUnit":
                    daliUnitTreeControl.SetDaliUnit(message.Data1 as DaliUnit_BaseExtended);
                    break;

                case "selectControlGearContainer":
                    ControlGearContainer selectedControlGearContainer = message.Data2 as ControlGearContainer;

                    if (selectedControlGearContainer != null)
                        daliUnitTreeControl.SelectElement = selectedControlGearContainer;
                    break;

                case "selectControlGearGroupContainer":
                    ControlGearGroupContainer selectedControlGroupContainer = message.Data2 as ControlGearGroupContainer;

                    if (selectedControlGroupContainer != null)
                        daliUnitTreeControl.SelectElement = selectedControlGroupContainer;
                    break;

                case "selectControlGearGroup":
                    ControlGearGroup selectedControlGroup = message.Data2 as ControlGearGroup;

                    if (selectedControlGroup != null)
                        daliUnitTreeControl.SelectElement = selectedControlGroup;
                    break;

                case "selectControlGear":
                    ControlGear selectedControlGear = message.Data2 as ControlGear;

                     if (selectedControlGear != null)
                        daliUnitTreeControl.SelectElement = selectedControlGear;
                    break;

                case "selectControlGearConfig":
                    ControlGearConfig102 selectedControlGearConfig = message.Data2 as ControlGearConfig102;

                    if (selectedControlGearConfig != null)
                        daliUnitTreeControl.SelectElement = selectedControlGearConfig;
                    break;
            }

            flagChangeSelection = false;
        }

        /// <summary>
        /// Forwards the tree's selection with its four data values unchanged, and because this
        /// panel is the sender, its own receiver drops the message.
        /// </summary>
        private void daliUnitTreeControl_OnTreeSelectionChange(string type, object data1, object data2, object data3, object data4)
        {
            BroadcastMessageCenter.Send(this, type, data1, data2, data3, data4);
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Panel_DaliUnitTree));
            this.daliUnitTreeControl = new DaliWizard.DaliUnitTreeControl();
            this.SuspendLayout();
            // 
            // daliUnitTreeControl
            // 
            this.daliUnitTreeControl.BackColor = System.Drawing.Color.Transparent;
            this.daliUnitTreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daliUnitTreeControl.Location = new System.Drawing.Point(0, 0);
            this.daliUnitTreeControl.Name = "daliUnitTreeControl";
            this.daliUnitTreeControl.SelectElement = null;
            this.daliUnitTreeControl.Size = new System.Drawing.Size(553, 538);
            this.daliUnitTreeControl.TabIndex = 1;
            this.daliUnitTreeControl.OnTreeSelectionChange += new Common.UserSelectionChangeEventHandler(this.daliUnitTreeControl_OnTreeSelectionChange);
            // 
            // Panel_DaliUnitTree
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(553, 538);
            this.Controls.Add(this.daliUnitTreeControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_DaliUnitTree";
            this.TabText = "IDS_DALI_Tree";
            this.Text = "IDS_DALI_Tree";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
