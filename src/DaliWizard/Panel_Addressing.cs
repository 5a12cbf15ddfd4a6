/*
 * Tool window that hosts an addressing wizard and a configuration control, and links their grid
 * selections to the shared broadcast message center in both directions. A selection in either grid
 * becomes a "selectControlGear" or "selectControlGearConfig" broadcast. Incoming broadcasts are
 * filtered and passed through InvokeHelper to DlgBroadcastMessageInvoke. That method selects the
 * matching row, switches which control is visible on "actualDaliUnit", and then hands the message
 * to both selection helpers. ReadXml and WriteXml store the wizard's state inside an
 * "AdressingWizard" element.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using DaliWizard.Controls;
using DaliControlGear;

namespace DaliWizard
{
    public partial class Panel_Addressing : ToolWindow
    {
        #region Members
        /// <summary>
        /// Both helpers are bound to the wizard in the constructor and receive every broadcast that
        /// DlgBroadcastMessageInvoke handles. The second one is built with the true flag.
        /// </summary>
        ControlGearSelectionHelper controlGearSelectionHelper = new ControlGearSelectionHelper();
        ControlGearSelectionHelper daliUnitSelectionHelper = new ControlGearSelectionHelper(true);
        #endregion


        /*======================================================================*\
					    Public Dialog Methods and Properties
        \*======================================================================*/
        #region public Methods
        public Panel_Addressing()
        {
            // If any step throws, setup stops at that step. The empty catch still lets the
            // constructor return.
            try
            {
                InitializeComponent();

                #region INIT HELPER
                // create helper for all panels
                controlGearSelectionHelper.Init(this.addressingWizard1);
                // Both helpers are initialised on the same wizard before the wizard is given them
                // further down.
                daliUnitSelectionHelper.Init(this.addressingWizard1);

                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

                // Every broadcast from the global message center reaches this panel through
                // DlgReceiveBroadcastMessage.
                Common.BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);

                // Row selections in either grid are turned into outgoing broadcasts by the two
                // handlers below.
                this.addressingWizard1.GridSelectEventhandler += new DaliWizard.Controls.AddressingWizard.GridSelectEventHandler(HandleGridSelectEvent);
                this.addressingConfiguration1.GridSelectEventhandler += new DaliWizard.Controls.AddressingConfiguration.GridSelectEventHandler(HandleGridSelectConfigurationEvent);


                this.addressingWizard1.ControlGearSelectionHelper = controlGearSelectionHelper;
                this.addressingWizard1.DaliUnitSelectionHelper = daliUnitSelectionHelper;

                // Replaces the designer title "Addressing" with the localized string.
                Init();
                #endregion INIT HELPER
            }
            catch
            {
            }

        }

        /// <summary>
        /// Wraps the wizard's output in an element spelled "AdressingWizard". ReadXml looks for
        /// exactly that spelling.
        /// </summary>
        public override void WriteXml(Common.XmlWriter writer)
        {
            writer.Xml.WriteStartElement("AdressingWizard");
            this.addressingWizard1.WriteXml(writer);
            writer.Xml.WriteEndElement();
        }

        /// <summary>
        /// Starts positioned on this panel's own element and remembers its name. It then reads
        /// forward until the input ends or isItemEnd reports that element's end. Each
        /// "AdressingWizard" child element is passed to the wizard. An empty element ends the read
        /// at once.
        /// </summary>
        public override void ReadXml(Common.XmlReader reader)
        {
            // Serves as the stop flag for the read loop.
            bool os_mono = false;
            string node = reader.Xml.Name;

            try
            {
                os_mono = reader.Xml.IsEmptyElement;

                while (!os_mono)
                {
                    // Read returning false means the input is exhausted, which ends the loop.
                    os_mono = !reader.Xml.Read();

                    if (os_mono == false)
                    {
                        try
                        {
                            if (reader.Xml.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                if (reader.Xml.Name == "AdressingWizard")
                                {
                                    this.addressingWizard1.ReadXml(reader as Common.XmlReader);
                                }
                            }


                            // Checked after the wizard's ReadXml, so the check sees wherever that
                            // call left the reader.
                            os_mono |= (reader as Common.XmlReader).isItemEnd(node); 
                        }
                        catch (Exception ex)
                        {
                            // A failure on one node is reported, and reading continues with the
                            // next node.
                            Common.errorOut.Report(ex);
                        }
                        
                    }
                }
            }
            catch
            {
            }
        }

        #endregion


        /*======================================================================*\
					    Private Methods
        \*======================================================================*/
        #region Private Methods

        private void Init()
        {
            this.Text = Common.Resource.GetString("IDS_Panel_Addressing");
        }

        /// <summary>
        /// Data1 is the DALI unit reached through the gear's container chain, and Data2 is the
        /// gear. Receivers read the gear from Data2.
        /// </summary>
        private void SendBroadcast(ControlGear gear)
        {
            Common.BroadcastMessageCenter.Send(this, "selectControlGear",
                                                        gear.controlGearContainer.daliPortContainer.daliUnit, gear);
        }

        /// <summary>
        /// Looks up the gear's "ControlGearConfigContainer" and takes its first element that is a
        /// DaliUnit_Base. If the container or such a unit is missing, nothing is sent.
        /// </summary>
        private void SendBroadcastConfiguration(ControlGearConfig102 gear)
        {
            DaliCommunication.DaliUnit_Base daliUnit = null;
            DaliControlGear.ControlGearConfigContainer conf = gear.UserGetElementByXmlName("ControlGearConfigContainer") as DaliControlGear.ControlGearConfigContainer;

            if (conf != null)
            {
                for (int lv_i = 0; lv_i < conf.UserCount; lv_i++)
                {
                    daliUnit = conf.UserGetElement(lv_i) as DaliCommunication.DaliUnit_Base;

                    if (daliUnit != null)
                    {
                        break;
                    }
                }
            }

            if (daliUnit != null)
            {
                Common.BroadcastMessageCenter.Send(this, "selectControlGearConfig", daliUnit, gear);
            }
        }
        #endregion Private Methodes

        #region Events
        private void HandleGridSelectEvent(ControlGear gear)
        {
            this.SendBroadcast(gear);
        }

        private void HandleGridSelectConfigurationEvent(ControlGearConfig102 gear)
        {
            this.SendBroadcastConfiguration(gear);
        }
        
        /// <summary>
        /// Messages from other senders are all processed. This panel's own messages are processed
        /// only when they are "selectControlGear", so its own "selectControlGearConfig" also skips
        /// the helpers.
        /// </summary>
        private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            Common.BroadcastMessage message = sender as Common.BroadcastMessage;

            if (message != null)
            {
                if (message.Sender != this)
                {
                    message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
                }
                else
                {
                    if (message.Type == "selectControlGear")
                    {
                        message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
                    }
                }
            }
        }

        private void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, EventArgs e)
        {
            switch (message.Type)
            {
                case "selectControlGear":
                    // If Data2 is not a ControlGear, null is passed on to the grid.
                    DaliControlGear.ControlGear gear = message.Data2 as DaliControlGear.ControlGear;

                    this.addressingWizard1.SelectGearInGrid(gear);
                    break;

                case "selectControlGearConfig":
                    DaliControlGear.ControlGearConfig102 conf1 = message.Data2 as DaliControlGear.ControlGearConfig102;

                    this.addressingConfiguration1.SelectGearInGrid(conf1);
                    break;

                // The configuration control is shown only when the unit's ToString is exactly
                // "Konfigurationsdaten". Any other unit, or a null unit, shows the wizard instead.
                case "actualDaliUnit":

                    DaliCommunication.DaliUnit_Base daliUnit = message.Data1 as DaliCommunication.DaliUnit_Base;
                    if (daliUnit != null)
                    {
                        if (daliUnit.ToString() == "Konfigurationsdaten")
                        {
                            this.addressingConfiguration1.Visible = true;
                            this.addressingWizard1.Visible = false;
                        }
                        else
                        {
                            this.addressingConfiguration1.Visible = false;
                            this.addressingWizard1.Visible = true;
                        }
                    }
                    else
                    {
                        this.addressingConfiguration1.Visible = false;
                        this.addressingWizard1.Visible = true;
                    }
                    break;
                default:
                    break;
            }

            // analyse the selected ControlGear
            this.controlGearSelectionHelper.AnalysingBroadcastMessage(message);
            // Runs for every message that gets here, including unknown types. The DALI-unit helper
            // runs after the control gear helper.
            this.daliUnitSelectionHelper.AnalysingBroadcastMessage(message);
        }
        #endregion Events
    }
}
