/*
 * Shows and edits five data items of the selected control gear element in a dockable panel, and
 * lists the element's MemoryBank children in a property control. A selection arrives through the
 * static broadcast event: DlgReceiveBroadcastMessage passes it to InvokeHelper with this panel as
 * target, and DlgBroadcastMessageInvoke lets the selection helper evaluate it, connects a change
 * listener to the selected element and refreshes every field. Change messages from that listener
 * go to GearProperies_UpdateElement, which reloads the named field from the element. The Set
 * buttons validate with CheckDataItem before calling SetDataItem, the Query, Scan and Write
 * buttons hand data item names or descriptor lists to the selection helper, and Dispose detaches
 * the broadcast handler and the listener.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Common.Controls;
using DaliCommunication;

using WeifenLuo.WinFormsUI.Docking;

namespace DaliControlGear.Panels
{
	/// <summary>
	/// Docked tool window; its state is the current selection in selectionHelper plus the listener
	/// and write list, which are created lazily and then kept for the panel's lifetime.
	/// </summary>
	public class Panel_ControlGear_MemoryBank : ToolWindow
	{

		#region Member

		/// <summary>
		/// Created on the first non-null selection and reused afterwards; it is switched between
		/// elements with SingleConnect and released with Disconnect, so it can stay null when
		/// nothing was ever selected, and Dispose checks for that.
		/// </summary>
		private MessageListenerHelper messageListenerHelper;

		/// <summary>
		/// Built once on the first Write click and then reused unchanged for every later click.
		/// </summary>
		private DataItemDiscriptorList writeDataItemListList;

		/// <summary>
		/// Holds the current selection and performs every scan and command sent from this panel; it
		/// is created with the field, so it exists before InitializeComponent and the constructor
		/// run.
		/// </summary>
		private ControlGearSelectionHelper selectionHelper = new ControlGearSelectionHelper();

		#endregion

        #region Control and components

        /// <summary>
        /// Passed both to the property control for a selected container and to
        /// FillDataItemDiscriptorList during a scan, so the displayed and the scanned items go
        /// through the same filter object.
        /// </summary>
        private ElementFilter_MemoryBank elementFilter_MemoryBank = new ElementFilter_MemoryBank();

        private System.ComponentModel.IContainer components;
        private Common.Controls.LabelControl label_ActualSelection;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.Button btn_Scan;
        private Common.Controls.PropertyControl propertyControl;
        private Common.Controls.ByteControl byteControl_LevelMax;
        private System.Windows.Forms.Button btn_QueryLevelMax;
        private System.Windows.Forms.Button btn_Max;
        private Common.Controls.LabelControl labelControl_Count;
        private Common.Controls.ByteControl byteControl_MBLampType;
        private System.Windows.Forms.Button btn_Query_MBLampType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_Set_MBLampType;
        private System.Windows.Forms.Button btn_Set_GMB_DCLightLevel;
        private System.Windows.Forms.Label label3;
        private Common.Controls.ByteControl byteControl_GMB_DCLightLevel;
        private System.Windows.Forms.Button btn_Query_GMB_DCLightLevel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_Set_GMB_DimmingCurve;
        private System.Windows.Forms.Button btn_Query_GMB_DimmingCurve;
        private Common.Controls.CheckBoxField checkBoxField_GMB_DimmingCurve;
        private Common.Controls.CheckBoxField checkBoxField_GMB_DaliParameterLock;
        private System.Windows.Forms.Button btn_Set_GMB_DaliParameterLock;
        private System.Windows.Forms.Button btn_Query_GMB_DaliParameterLock;
        private System.Windows.Forms.Label label5;
        private Common.Controls.UShortControl uShortControl_GMB_DCLightLevel;
        private System.Windows.Forms.Button btn_Revert;
        
        #endregion

        #region construktor

        /// <summary>
        /// InitializeComponent must run first, because the later steps write into
        /// label_ActualSelection and the value controls it creates.
        /// </summary>
        public Panel_ControlGear_MemoryBank()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			SetStyle (ControlStyles.UserPaint 
			          | ControlStyles.AllPaintingInWmPaint
			          | ControlStyles.DoubleBuffer, true);

            // Set before any broadcast can arrive, so the helper is configured this way from the
            // very first selection message.
            selectionHelper.EnableCommunication = false;

			// Static event; Dispose unsubscribes the panel.
			BroadcastMessageCenter.ReceiveEventHandler += new System.EventHandler ( DlgReceiveBroadcastMessage);

			// Overrides the TabText set by InitializeComponent until the first selection message
			// replaces it.
			TabText = "DeviceTitelCenter - keine Gerät";
			label_ActualSelection.Text = TabText;

			// With no element selected yet, this clears the three value controls and unchecks both
			// check boxes.
			GearProperies_UpdateElement( null);

		}

		#endregion

		#region Brodcast Helper

		/// <summary>
		/// Handler for the static ReceiveEventHandler event; it may be raised from a thread other
		/// than the UI thread, so the work is handed on instead of touching controls here.
		/// </summary>
		public void DlgReceiveBroadcastMessage( object sender, EventArgs e)
		{
			// Erwartet eine BroadcastMessage.
			BroadcastMessage message = sender as BroadcastMessage;
			// Senders that are not a BroadcastMessage are ignored without any effect.
			if( message != null)
			{
				// Diese an jede Komponente in diesem Thread weiterrichen.
				message.InvokeHelper( this, new BroadcastMessageInvokeHandler( DlgBroadcastMessageInvoke), e);
			}
		}

		/// <summary>
		/// Runs on the panel's side of InvokeHelper; all updates below depend on
		/// AnalysingBroadcastMessage returning true, so messages the helper does not accept leave
		/// labels, listener and fields unchanged.
		/// </summary>
		public void DlgBroadcastMessageInvoke( BroadcastMessage message, EventArgs e)
		{
			// After this call SelectElement reflects the new selection and may be null, which is
			// why each step below tests it again.
			if( selectionHelper.AnalysingBroadcastMessage( message))
			{

				// Ausgabe des selektierten Element.
				if( selectionHelper.SelectElement != null)
				{
					label_ActualSelection.Text = selectionHelper.SelectElement.ToString();
					TabText = "MemoryBank - " + selectionHelper.SelectElement.ToString();
				}
				else
				{
					label_ActualSelection.Text = String.Empty;
					TabText = "MemoryBank - kein Gerät";
				}
				
				// Anmelden Member auf Änderungen
				if( selectionHelper.SelectElement != null)
				{
					// Helper einrichten
					if( messageListenerHelper == null)
					{
						// The name "MemoryBank" and this panel are handed to the listener, and
						// change notifications come back through DlgChangeMessage.
						messageListenerHelper = new Common.MessageListenerHelper( this, new Common.ChangeMessageEventHandler( DlgChangeMessage), "MemoryBank");
					}
					
					// Anmelden bei xml Datei
					messageListenerHelper.SingleConnect( selectionHelper.SelectElement);
				}
				else if( messageListenerHelper != null)
				{
					// Abmelden bei xml Datei
					messageListenerHelper.Disconnect( );
				}


				// Refreshing after the listener is reconnected means the fields and the property
				// control both show the newly selected element, or are cleared when it is null.
				GearProperies_UpdateElement( null);
				MemoryBank_UpdateSelection( selectionHelper.SelectElement);

			}	
		}

		/// <summary>
		/// Callback from messageListenerHelper; message types other than the two handled cases are
		/// ignored.
		/// </summary>
		public void DlgChangeMessage( ChangeMessage message)
		{
			switch( message.type)
			{
				case TypeMessage.ChangeValue:
					// Only the named field is reloaded; a name not among the five cases reaches
					// the default branch and changes nothing, including the count label.
					GearProperies_UpdateElement( message.name);
					break;

				case TypeMessage.RemoveElement:
					// Removing a non-ControlGear element has no effect here; for a ControlGear all
					// five fields are re-read from whatever SelectElement is now, and they are
					// cleared only if it is null.
					if( message.element is ControlGear)
					{
						GearProperies_UpdateElement( null);
					}
					break;
			}
		}

		#endregion

        #region propertyControl_GearProperties

        /// <summary>
        /// Loads one data item, named by its string, into its control, or with a null name loads
        /// all five in turn by calling itself.
        /// </summary>
        public void GearProperies_UpdateElement(string name)
        {
            if (name == null)
            {
                // Each recursive call rewrites labelControl_Count, so after a null call the label
                // shows the count from the last item, gMB_InfoLampOpCounter.
                GearProperies_UpdateElement("levelMax");
                GearProperies_UpdateElement("gMB_Mpc4TdiSwOnLev");
                GearProperies_UpdateElement("gMB_Mpc4ShortPushEna");
                GearProperies_UpdateElement("gMB_Mpc4LongPushEna");
                GearProperies_UpdateElement("gMB_InfoLampOpCounter");
                return;
            }

            // A fresh range is used for each call, so a count never carries over from an earlier
            // item.
            Common.ValueRange valueRange = new Common.ValueRange();

            switch (name)
            {

                case "levelMax":

                    if (selectionHelper != null && selectionHelper.SelectElement != null)
                    {

                        // CaptureValueRange fills valueRange by ref, and the count label below
                        // reads that same range.
                        selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        byteControl_LevelMax.SetValueRange(valueRange);

                    }
                    else
                    {
                        byteControl_LevelMax.Clear();
                    }
                    break;

                case "gMB_Mpc4TdiSwOnLev":

                    if (selectionHelper != null && selectionHelper.SelectElement != null)
                    {

                        selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        byteControl_MBLampType.SetValueRange(valueRange);

                    }
                    else
                    {
                        byteControl_MBLampType.Clear();
                    }
                    break;

                case "gMB_Mpc4ShortPushEna":

                    if (selectionHelper != null && selectionHelper.SelectElement != null)
                    {

                        selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        // SetField takes the range and 0; the same pair is used for both check
                        // boxes.
                        checkBoxField_GMB_DimmingCurve.SetField(valueRange, 0);

                    }
                    else
                    {
                        // CheckedSave is used instead of Checked when clearing, matching the
                        // designer setup of both check boxes.
                        checkBoxField_GMB_DimmingCurve.CheckedSave = false;
                    }
                    break;

                case "gMB_Mpc4LongPushEna":

                    if (selectionHelper != null && selectionHelper.SelectElement != null)
                    {

                        selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        checkBoxField_GMB_DaliParameterLock.SetField(valueRange, 0);

                    }
                    else
                    {
                        checkBoxField_GMB_DaliParameterLock.CheckedSave = false;
                    }
                    break;

                case "gMB_InfoLampOpCounter":

                    if (selectionHelper != null && selectionHelper.SelectElement != null)
                    {

                        selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        uShortControl_GMB_DCLightLevel.SetValueRange(valueRange);

                    }
                    else
                    {
                        uShortControl_GMB_DCLightLevel.Clear();
                    }
                    break;

                default:
                    return;

            }

            if (selectionHelper != null)
            {
                // For any selection type other than "selectControlGear" the result may come from
                // several devices, so the count is shown; for example a Count of 3 gives "Text!
                // Ergebnis aus 3 Geräten".
                if (selectionHelper.SelectType != "selectControlGear")
                {
                    labelControl_Count.Text = "Text! Ergebnis aus " + valueRange.Count.ToString() + " Geräten";
                }
                else
                {
                    labelControl_Count.Text = String.Empty;
                }
            }
            else
            {
                labelControl_Count.Text = String.Empty;
            }
        }

		#endregion

		#region button
		
		/// <summary>
		/// Sends command 5 with false through the selection helper; this is the only button that
		/// sends a command directly instead of a data item.
		/// </summary>
		void btn_Max_Click(object sender, EventArgs e)
		{
			if( selectionHelper != null)
			{
				// Broadcast des Kommandos.
				selectionHelper.SendCommand( 5, false);
			}
		}
		
		/// <summary>
		/// Shared by all four query buttons; each carries its data item name in Tag, and those
		/// names match the cases in GearProperies_UpdateElement.
		/// </summary>
		void btn_Query_Click(object sender, EventArgs e)
		{
			// An exception from the Tag cast or from ScanProperty ends the click with no message
			// shown.
			try
			{
				// Ablesen des Tag aus Senderknopf.
				string dataItemName = (string) ((Control)sender).Tag;

				// Test auf laufende Kommunikation.
				if( selectionHelper != null)
				{
					// Ausführung Scan der Eigenschaft.
					selectionHelper.ScanProperty( dataItemName);
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// Writes the byte from byteControl_MBLampType to the data item "gMB_Mpc4TdiSwOnLev";
        /// nothing happens without a selection.
        /// </summary>
        void btn_SetMBLampType_Click(object sender, EventArgs e)
        {

            if (selectionHelper.SelectElement != null)
            {

                // Cpatture Controls in Edtierbare Stings umsetzen
                Byte newWert;
                // The byte is turned into its decimal string, for example 200 becomes "200",
                // because CheckDataItem and SetDataItem take editable strings.
                newWert = byteControl_MBLampType.Wert;
                string newValue = newWert.ToString();
                string outMessage = String.Empty;

                // Überprüfen der Edtierbare Sting in passende Wert
                bool ok = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4TdiSwOnLev",
                        null,
                        ref newValue,
                        ref outMessage);
                // newValue is passed by ref, so SetDataItem receives the string as CheckDataItem
                // left it; on a failed check nothing is written and outMessage is not shown.
                if (ok)
                {
                    // setzen des Wert für den Element.
                    selectionHelper.SelectElement.SetDataItem("gMB_Mpc4TdiSwOnLev",
                        null,
                        ref newValue,
                        ref outMessage);
                }
            }
        }

        /// <summary>
        /// Writes the state of checkBoxField_GMB_DimmingCurve to "gMB_Mpc4ShortPushEna", using the
        /// same check-then-set order as the other Set buttons.
        /// </summary>
        void btn_Set_GMB_DimmingCurve_Click(object sender, EventArgs e)
        {

            if (selectionHelper.SelectElement != null)
            {

                // Cpatture Controls in Edtierbare Stings umsetzen
                string newValue;
                // The check box state is mapped to the bool editor's yes and no strings, the text
                // form the data item check expects.
                if (checkBoxField_GMB_DimmingCurve.Checked)
                {
                    newValue = DataItemEditor_Bool.ConValueYes;
                }
                else
                {
                    newValue = DataItemEditor_Bool.ConValueNo;
                }
                string outMessage = String.Empty;

                // Überprüfen der Edtierbare Sting in passende Wert
                bool ok = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4ShortPushEna",
                        null,
                        ref newValue,
                        ref outMessage);
                if (ok)
                {
                    // setzen des Wert für den Element.
                    selectionHelper.SelectElement.SetDataItem("gMB_Mpc4ShortPushEna",
                        null,
                        ref newValue,
                        ref outMessage);
                }
            }
        }

        /// <summary>
        /// Writes the state of checkBoxField_GMB_DaliParameterLock to "gMB_Mpc4LongPushEna" in the
        /// same way.
        /// </summary>
        void btn_Set_GMB_DaliParameterLock_Click(object sender, EventArgs e)
        {

            if (selectionHelper.SelectElement != null)
            {

                // Cpatture Controls in Edtierbare Stings umsetzen
                string newValue;
                if (checkBoxField_GMB_DaliParameterLock.Checked)
                {
                    newValue = DataItemEditor_Bool.ConValueYes;
                }
                else
                {
                    newValue = DataItemEditor_Bool.ConValueNo;
                }
                string outMessage = String.Empty;

                // Überprüfen der Edtierbare Sting in passende Wert
                bool ok = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4LongPushEna",
                        null,
                        ref newValue,
                        ref outMessage);
                if (ok)
                {
                    // setzen des Wert für den Element.
                    selectionHelper.SelectElement.SetDataItem("gMB_Mpc4LongPushEna",
                        null,
                        ref newValue,
                        ref outMessage);
                }
            }
        }

        /// <summary>
        /// Writes the value of uShortControl_GMB_DCLightLevel to "gMB_InfoLampOpCounter"; the
        /// control is limited to 0 to 65535, and its value is read into a UInt32 before being
        /// turned into a decimal string.
        /// </summary>
        void btn_Set_GMB_DCLightLevel_Click(object sender, EventArgs e)
        {

            if (selectionHelper.SelectElement != null)
            {

                // Cpatture Controls in Edtierbare Stings umsetzen
                UInt32 newWert;
                newWert = uShortControl_GMB_DCLightLevel.Wert;
                string newValue = newWert.ToString();
                string outMessage = String.Empty;

                // Überprüfen der Edtierbare Sting in passende Wert
                bool ok = selectionHelper.SelectElement.CheckDataItem("gMB_InfoLampOpCounter",
                        null,
                        ref newValue,
                        ref outMessage);
                if (ok)
                {
                    // setzen des Wert für den Element.
                    selectionHelper.SelectElement.SetDataItem("gMB_InfoLampOpCounter",
                        null,
                        ref newValue,
                        ref outMessage);
                }
            }
        }

        /// <summary>
        /// Marks only "gMB_InfoLampOpCounter" invalid with the reason "changed"; no value is sent
        /// from here.
        /// </summary>
        void btn_Revert_Click(object sender, EventArgs e)
        {

            if (selectionHelper.SelectElement != null)
            {
                // Set Invaild for revert
                DataItemDiscriptorList discriptorList = new DataItemDiscriptorList();
                discriptorList.AddItem("gMB_InfoLampOpCounter");

                // Ausführung DataItem widder ein gültige Wert erzeugen
                selectionHelper.SelectElement.SetInvalid(discriptorList, "changed");
            }
        }

		#endregion

		#region propertyControl

        /// <summary>
        /// Chooses how the property control shows the selection, keyed on the XML name of the
        /// selected element.
        /// </summary>
        private void MemoryBank_UpdateSelection(Common.Element parSelectElement)
        {

            if (parSelectElement != null)
            {
                // A ControlGear shows only containers passing DlgPropertyFilterElement, a
                // ControlGearContainer shows elements through elementFilter_MemoryBank with the
                // extra arguments 3 and true, and any other name clears the control.
                switch (parSelectElement.XmlName)
                {
                    // item selected
                    case "ControlGear":
                        // Filter an Control , zeige nur Children
                        propertyControl.SetElement(parSelectElement,
                                                   TypeProperyShow.OnlyContainer,
                                                   DlgPropertyFilterElement);
                        break;
                    // Container selected
                    case "ControlGearContainer":
                        // No Filter, zeige jedes Element, höre nach allen Änderungen
                        propertyControl.SetElement(parSelectElement,
                                                   TypeProperyShow.OnlyElement,
                                                   null,
                                                   elementFilter_MemoryBank,
                                                   3,
                                                   true);
                        break;

                    // nichts ausgewählt.
                    default:
                        propertyControl.SetElement(null,
                                                   TypeProperyShow.ContainerAndElement,
                                                   null);
                        break;
                }
            }
            // nichts ausgewählt.
            else
            {
                propertyControl.SetElement(null, TypeProperyShow.ContainerAndElement, null);
            }
        }

        #endregion

        #region PropertyFilter

        // Filter für jedes Element, lässt nur Memory Elemente zu.
        public bool DlgPropertyFilterElement(Element parActualElement, Element parElement)
        {

            // The first argument is not used; only the type of the candidate decides.
            if (parElement is MemoryBank)
            {
                return true;
            }
            return false;

        }
                
		#endregion
		
		#region Communication

		/// <summary>
		/// Sends the same one-entry list, holding the descriptor "writeChangeData", through
		/// ScanProperties on every click.
		/// </summary>
		void btn_Write_Click(object sender, EventArgs e)
		{
			// Test Auswahl in dieser Panel vorhanden.
			if( selectionHelper.SelectElement != null)
			{
				// Definieren die neue Liste.
				if( writeDataItemListList == null)
				{
					// Speicher noch nicht vorhanden
					// also neue Liste anlegen
					writeDataItemListList = new DataItemDiscriptorList ();

					// Der Scanmode soll einen bestehenden Element ergänzen.
					writeDataItemListList.list.Add( new DataItemDiscriptor( "writeChangeData"));

				}

				// Ausführen GeratProperty Liste an das selektierten Gerat senden.
				selectionHelper.ScanProperties( writeDataItemListList);
				
			}
			
		}

		/// <summary>
		/// Builds a new descriptor list for each click from the selected element and scans it.
		/// </summary>
		void btn_Scan_Click(object sender, EventArgs e)
		{
			// Test Auswahl in dieser Panel vorhanden.
			if( selectionHelper.SelectElement != null)
			{
				// Definieren die neue Scanliste für das selektierten Element.
				// Dazu Listen des DataItem abfragen und ein Namen zuordnen.

				// Test welches Element wurde ausgewählt.
				DataItemDiscriptorList discriptorList = null;
				// Only ControlGear (depth values 2 and 2) and ControlGearContainer (3 and 3) build
				// a list; any other XML name leaves it null, so no scan is sent.
				switch(selectionHelper.SelectElement.XmlName)
				{
					// gerät ausgewählt
					case "ControlGear":
						{
							//   wenn Maske mit eins top=2 
							//   und alle  Felder ignorieren
							discriptorList = new DataItemDiscriptorList();
							selectionHelper.SelectElement.FillDataItemDiscriptorList( discriptorList,
								                    				                  true,
								                    				                  2,
								                    				                  2,
                                                                                      elementFilter_MemoryBank);
						}
						break;

					// Gerätergruppe ausgewählt
					case "ControlGearContainer" :
						{
							//   wenn Maske mit zwei top=3
							//   und alle  Felder ignorieren
							discriptorList = new DataItemDiscriptorList();
							selectionHelper.SelectElement.FillDataItemDiscriptorList( discriptorList,
								                    				                  true,
								                    				                  3,
								                    				                  3,
                                                                                      elementFilter_MemoryBank);
						}
						break;

				}
				
				// Element wurde ausgewählt
				// Ausführen GeratProperty Liste an das selektierten Gerat senden.
				if( discriptorList != null)
					selectionHelper.ScanProperties( discriptorList);
			}
		}

		#endregion		
		
		
		#region IDisposable Member

		/// <summary>
		/// Disposes the designer components and detaches the broadcast handler and the listener.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				// A new delegate built from the same target and method compares equal to the
				// subscribed one, so this removes the subscription made in the constructor;
				// without it the static event would keep the panel alive.
				BroadcastMessageCenter.ReceiveEventHandler -= new System.EventHandler ( DlgReceiveBroadcastMessage);
				// The listener exists only if an element was selected at some point.
				if( messageListenerHelper != null)
				{
					messageListenerHelper.Disconnect( );
				}
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Designer layout: the four query buttons are wired to btn_Query_Click with their data
        /// item name in Tag, the Set buttons each have their own handler, and byteControl_LevelMax
        /// is read-only, so levelMax can only be queried here, not written.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_ControlGear_MemoryBank));
            this.label_ActualSelection = new Common.Controls.LabelControl();
            this.btn_Write = new System.Windows.Forms.Button();
            this.btn_Scan = new System.Windows.Forms.Button();
            this.propertyControl = new Common.Controls.PropertyControl();
            this.byteControl_LevelMax = new Common.Controls.ByteControl();
            this.btn_QueryLevelMax = new System.Windows.Forms.Button();
            this.btn_Max = new System.Windows.Forms.Button();
            this.labelControl_Count = new Common.Controls.LabelControl();
            this.byteControl_MBLampType = new Common.Controls.ByteControl();
            this.btn_Query_MBLampType = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Set_MBLampType = new System.Windows.Forms.Button();
            this.btn_Set_GMB_DCLightLevel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.byteControl_GMB_DCLightLevel = new Common.Controls.ByteControl();
            this.btn_Query_GMB_DCLightLevel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_Set_GMB_DimmingCurve = new System.Windows.Forms.Button();
            this.btn_Query_GMB_DimmingCurve = new System.Windows.Forms.Button();
            this.checkBoxField_GMB_DimmingCurve = new Common.Controls.CheckBoxField();
            this.checkBoxField_GMB_DaliParameterLock = new Common.Controls.CheckBoxField();
            this.btn_Set_GMB_DaliParameterLock = new System.Windows.Forms.Button();
            this.btn_Query_GMB_DaliParameterLock = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.uShortControl_GMB_DCLightLevel = new Common.Controls.UShortControl();
            this.btn_Revert = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_ActualSelection
            // 
            this.label_ActualSelection.BackColor = System.Drawing.Color.White;
            this.label_ActualSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ActualSelection.Location = new System.Drawing.Point(0, 4);
            this.label_ActualSelection.Name = "label_ActualSelection";
            this.label_ActualSelection.SaveBackColor = System.Drawing.Color.White;
            this.label_ActualSelection.Size = new System.Drawing.Size(448, 20);
            this.label_ActualSelection.TabIndex = 11;
            this.label_ActualSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Write
            // 
            this.btn_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Write.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Write.ForeColor = System.Drawing.Color.Green;
            this.btn_Write.Location = new System.Drawing.Point(548, 188);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(32, 20);
            this.btn_Write.TabIndex = 159;
            this.btn_Write.Tag = "";
            this.btn_Write.Text = "->";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Scan
            // 
            this.btn_Scan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Scan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Scan.ForeColor = System.Drawing.Color.Green;
            this.btn_Scan.Location = new System.Drawing.Point(584, 188);
            this.btn_Scan.Name = "btn_Scan";
            this.btn_Scan.Size = new System.Drawing.Size(16, 20);
            this.btn_Scan.TabIndex = 158;
            this.btn_Scan.Tag = "";
            this.btn_Scan.Text = "?";
            this.btn_Scan.UseVisualStyleBackColor = true;
            this.btn_Scan.Click += new System.EventHandler(this.btn_Scan_Click);
            // 
            // propertyControl
            // 
            this.propertyControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.propertyControl.BackColor = System.Drawing.Color.Transparent;
            this.propertyControl.Data = null;
            this.propertyControl.Location = new System.Drawing.Point(8, 216);
            this.propertyControl.Name = "propertyControl";
            this.propertyControl.Size = new System.Drawing.Size(592, 296);
            this.propertyControl.TabIndex = 157;
            // 
            // byteControl_LevelMax
            // 
            this.byteControl_LevelMax.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_LevelMax.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_LevelMax.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LevelMax.DefaultWert = ((byte)(254));
            this.byteControl_LevelMax.IgnoreInvalidValues = false;
            this.byteControl_LevelMax.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LevelMax.InputMask = false;
            this.byteControl_LevelMax.InputMaskEnable = true;
            this.byteControl_LevelMax.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LevelMax.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LevelMax.Location = new System.Drawing.Point(104, 60);
            this.byteControl_LevelMax.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_LevelMax.MaxWert = ((byte)(255));
            this.byteControl_LevelMax.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LevelMax.MinWert = ((byte)(0));
            this.byteControl_LevelMax.Name = "byteControl_LevelMax";
            this.byteControl_LevelMax.ReadOnly = true;
            this.byteControl_LevelMax.ShowDisableForMask = false;
            this.byteControl_LevelMax.ShowInvalid = false;
            this.byteControl_LevelMax.Size = new System.Drawing.Size(96, 20);
            this.byteControl_LevelMax.StartWithOne = false;
            this.byteControl_LevelMax.TabIndex = 155;
            this.byteControl_LevelMax.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LevelMax.Valid = false;
            this.byteControl_LevelMax.ValidEnable = true;
            this.byteControl_LevelMax.Wert = ((byte)(0));
            // 
            // btn_QueryLevelMax
            // 
            this.btn_QueryLevelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelMax.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelMax.Location = new System.Drawing.Point(204, 60);
            this.btn_QueryLevelMax.Name = "btn_QueryLevelMax";
            this.btn_QueryLevelMax.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryLevelMax.TabIndex = 156;
            this.btn_QueryLevelMax.Tag = "levelMax";
            this.btn_QueryLevelMax.Text = "?";
            this.btn_QueryLevelMax.UseVisualStyleBackColor = true;
            this.btn_QueryLevelMax.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Max
            // 
            this.btn_Max.Location = new System.Drawing.Point(24, 60);
            this.btn_Max.Name = "btn_Max";
            this.btn_Max.Size = new System.Drawing.Size(75, 23);
            this.btn_Max.TabIndex = 154;
            this.btn_Max.Text = "Max";
            this.btn_Max.UseVisualStyleBackColor = true;
            this.btn_Max.Click += new System.EventHandler(this.btn_Max_Click);
            // 
            // labelControl_Count
            // 
            this.labelControl_Count.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_Count.Location = new System.Drawing.Point(4, 28);
            this.labelControl_Count.Name = "labelControl_Count";
            this.labelControl_Count.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_Count.Size = new System.Drawing.Size(28, 13);
            this.labelControl_Count.TabIndex = 160;
            this.labelControl_Count.Text = "0";
            // 
            // byteControl_MBLampType
            // 
            this.byteControl_MBLampType.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_MBLampType.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_MBLampType.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_MBLampType.DefaultWert = ((byte)(255));
            this.byteControl_MBLampType.IgnoreInvalidValues = false;
            this.byteControl_MBLampType.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_MBLampType.InputMask = false;
            this.byteControl_MBLampType.InputMaskEnable = false;
            this.byteControl_MBLampType.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_MBLampType.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_MBLampType.Location = new System.Drawing.Point(104, 100);
            this.byteControl_MBLampType.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_MBLampType.MaxWert = ((byte)(255));
            this.byteControl_MBLampType.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_MBLampType.MinWert = ((byte)(0));
            this.byteControl_MBLampType.Name = "byteControl_MBLampType";
            this.byteControl_MBLampType.ReadOnly = false;
            this.byteControl_MBLampType.ShowDisableForMask = false;
            this.byteControl_MBLampType.ShowInvalid = false;
            this.byteControl_MBLampType.Size = new System.Drawing.Size(96, 20);
            this.byteControl_MBLampType.StartWithOne = false;
            this.byteControl_MBLampType.TabIndex = 161;
            this.byteControl_MBLampType.TextBackColor = System.Drawing.Color.White;
            this.byteControl_MBLampType.Valid = false;
            this.byteControl_MBLampType.ValidEnable = true;
            this.byteControl_MBLampType.Wert = ((byte)(0));
            // 
            // btn_Query_MBLampType
            // 
            this.btn_Query_MBLampType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_MBLampType.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_MBLampType.Location = new System.Drawing.Point(204, 100);
            this.btn_Query_MBLampType.Name = "btn_Query_MBLampType";
            this.btn_Query_MBLampType.Size = new System.Drawing.Size(16, 20);
            this.btn_Query_MBLampType.TabIndex = 162;
            this.btn_Query_MBLampType.Tag = "gMB_Mpc4TdiSwOnLev";
            this.btn_Query_MBLampType.Text = "?";
            this.btn_Query_MBLampType.UseVisualStyleBackColor = true;
            this.btn_Query_MBLampType.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 164;
            this.label1.Text = "On Level:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(292, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 165;
            this.label2.Text = "Vorher alle GTIN Scannen!";
            // 
            // btn_Set_MBLampType
            // 
            this.btn_Set_MBLampType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Set_MBLampType.ForeColor = System.Drawing.Color.Green;
            this.btn_Set_MBLampType.Location = new System.Drawing.Point(224, 100);
            this.btn_Set_MBLampType.Name = "btn_Set_MBLampType";
            this.btn_Set_MBLampType.Size = new System.Drawing.Size(32, 20);
            this.btn_Set_MBLampType.TabIndex = 166;
            this.btn_Set_MBLampType.Tag = "";
            this.btn_Set_MBLampType.Text = "->";
            this.btn_Set_MBLampType.UseVisualStyleBackColor = true;
            this.btn_Set_MBLampType.Click += new System.EventHandler(this.btn_SetMBLampType_Click);
            // 
            // btn_Set_GMB_DCLightLevel
            // 
            this.btn_Set_GMB_DCLightLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Set_GMB_DCLightLevel.ForeColor = System.Drawing.Color.Green;
            this.btn_Set_GMB_DCLightLevel.Location = new System.Drawing.Point(224, 176);
            this.btn_Set_GMB_DCLightLevel.Name = "btn_Set_GMB_DCLightLevel";
            this.btn_Set_GMB_DCLightLevel.Size = new System.Drawing.Size(32, 20);
            this.btn_Set_GMB_DCLightLevel.TabIndex = 170;
            this.btn_Set_GMB_DCLightLevel.Tag = "";
            this.btn_Set_GMB_DCLightLevel.Text = "->";
            this.btn_Set_GMB_DCLightLevel.UseVisualStyleBackColor = true;
            this.btn_Set_GMB_DCLightLevel.Click += new System.EventHandler(this.btn_Set_GMB_DCLightLevel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(48, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 169;
            this.label3.Text = "Up Time:";
            // 
            // byteControl_GMB_DCLightLevel
            // 
            this.byteControl_GMB_DCLightLevel.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_GMB_DCLightLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_GMB_DCLightLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_GMB_DCLightLevel.DefaultWert = ((byte)(255));
            this.byteControl_GMB_DCLightLevel.IgnoreInvalidValues = false;
            this.byteControl_GMB_DCLightLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_GMB_DCLightLevel.InputMask = false;
            this.byteControl_GMB_DCLightLevel.InputMaskEnable = false;
            this.byteControl_GMB_DCLightLevel.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_GMB_DCLightLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_GMB_DCLightLevel.Location = new System.Drawing.Point(104, 184);
            this.byteControl_GMB_DCLightLevel.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_GMB_DCLightLevel.MaxWert = ((byte)(255));
            this.byteControl_GMB_DCLightLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_GMB_DCLightLevel.MinWert = ((byte)(0));
            this.byteControl_GMB_DCLightLevel.Name = "byteControl_GMB_DCLightLevel";
            this.byteControl_GMB_DCLightLevel.ReadOnly = false;
            this.byteControl_GMB_DCLightLevel.ShowDisableForMask = false;
            this.byteControl_GMB_DCLightLevel.ShowInvalid = false;
            this.byteControl_GMB_DCLightLevel.Size = new System.Drawing.Size(96, 20);
            this.byteControl_GMB_DCLightLevel.StartWithOne = false;
            this.byteControl_GMB_DCLightLevel.TabIndex = 167;
            this.byteControl_GMB_DCLightLevel.TextBackColor = System.Drawing.Color.White;
            this.byteControl_GMB_DCLightLevel.Valid = false;
            this.byteControl_GMB_DCLightLevel.ValidEnable = true;
            this.byteControl_GMB_DCLightLevel.Visible = false;
            this.byteControl_GMB_DCLightLevel.Wert = ((byte)(0));
            // 
            // btn_Query_GMB_DCLightLevel
            // 
            this.btn_Query_GMB_DCLightLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_GMB_DCLightLevel.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_GMB_DCLightLevel.Location = new System.Drawing.Point(204, 176);
            this.btn_Query_GMB_DCLightLevel.Name = "btn_Query_GMB_DCLightLevel";
            this.btn_Query_GMB_DCLightLevel.Size = new System.Drawing.Size(16, 20);
            this.btn_Query_GMB_DCLightLevel.TabIndex = 168;
            this.btn_Query_GMB_DCLightLevel.Tag = "gMB_InfoLampOpCounter";
            this.btn_Query_GMB_DCLightLevel.Text = "?";
            this.btn_Query_GMB_DCLightLevel.UseVisualStyleBackColor = true;
            this.btn_Query_GMB_DCLightLevel.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 172;
            this.label4.Text = "Short Press:";
            // 
            // btn_Set_GMB_DimmingCurve
            // 
            this.btn_Set_GMB_DimmingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Set_GMB_DimmingCurve.ForeColor = System.Drawing.Color.Green;
            this.btn_Set_GMB_DimmingCurve.Location = new System.Drawing.Point(224, 128);
            this.btn_Set_GMB_DimmingCurve.Name = "btn_Set_GMB_DimmingCurve";
            this.btn_Set_GMB_DimmingCurve.Size = new System.Drawing.Size(32, 20);
            this.btn_Set_GMB_DimmingCurve.TabIndex = 174;
            this.btn_Set_GMB_DimmingCurve.Tag = "";
            this.btn_Set_GMB_DimmingCurve.Text = "->";
            this.btn_Set_GMB_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Set_GMB_DimmingCurve.Click += new System.EventHandler(this.btn_Set_GMB_DimmingCurve_Click);
            // 
            // btn_Query_GMB_DimmingCurve
            // 
            this.btn_Query_GMB_DimmingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_GMB_DimmingCurve.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_GMB_DimmingCurve.Location = new System.Drawing.Point(204, 128);
            this.btn_Query_GMB_DimmingCurve.Name = "btn_Query_GMB_DimmingCurve";
            this.btn_Query_GMB_DimmingCurve.Size = new System.Drawing.Size(16, 20);
            this.btn_Query_GMB_DimmingCurve.TabIndex = 173;
            this.btn_Query_GMB_DimmingCurve.Tag = "gMB_Mpc4ShortPushEna";
            this.btn_Query_GMB_DimmingCurve.Text = "?";
            this.btn_Query_GMB_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Query_GMB_DimmingCurve.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // checkBoxField_GMB_DimmingCurve
            // 
            this.checkBoxField_GMB_DimmingCurve.AutoSize = true;
            this.checkBoxField_GMB_DimmingCurve.CheckedSave = false;
            this.checkBoxField_GMB_DimmingCurve.CheckStateSave = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxField_GMB_DimmingCurve.EnabledSave = true;
            this.checkBoxField_GMB_DimmingCurve.Location = new System.Drawing.Point(104, 128);
            this.checkBoxField_GMB_DimmingCurve.Name = "checkBoxField_GMB_DimmingCurve";
            this.checkBoxField_GMB_DimmingCurve.Size = new System.Drawing.Size(15, 14);
            this.checkBoxField_GMB_DimmingCurve.TabIndex = 175;
            this.checkBoxField_GMB_DimmingCurve.UseVisualStyleBackColor = true;
            // 
            // checkBoxField_GMB_DaliParameterLock
            // 
            this.checkBoxField_GMB_DaliParameterLock.AutoSize = true;
            this.checkBoxField_GMB_DaliParameterLock.CheckedSave = false;
            this.checkBoxField_GMB_DaliParameterLock.CheckStateSave = System.Windows.Forms.CheckState.Unchecked;
            this.checkBoxField_GMB_DaliParameterLock.EnabledSave = true;
            this.checkBoxField_GMB_DaliParameterLock.Location = new System.Drawing.Point(104, 152);
            this.checkBoxField_GMB_DaliParameterLock.Name = "checkBoxField_GMB_DaliParameterLock";
            this.checkBoxField_GMB_DaliParameterLock.Size = new System.Drawing.Size(15, 14);
            this.checkBoxField_GMB_DaliParameterLock.TabIndex = 179;
            this.checkBoxField_GMB_DaliParameterLock.UseVisualStyleBackColor = true;
            // 
            // btn_Set_GMB_DaliParameterLock
            // 
            this.btn_Set_GMB_DaliParameterLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Set_GMB_DaliParameterLock.ForeColor = System.Drawing.Color.Green;
            this.btn_Set_GMB_DaliParameterLock.Location = new System.Drawing.Point(224, 152);
            this.btn_Set_GMB_DaliParameterLock.Name = "btn_Set_GMB_DaliParameterLock";
            this.btn_Set_GMB_DaliParameterLock.Size = new System.Drawing.Size(32, 20);
            this.btn_Set_GMB_DaliParameterLock.TabIndex = 178;
            this.btn_Set_GMB_DaliParameterLock.Tag = "";
            this.btn_Set_GMB_DaliParameterLock.Text = "->";
            this.btn_Set_GMB_DaliParameterLock.UseVisualStyleBackColor = true;
            this.btn_Set_GMB_DaliParameterLock.Click += new System.EventHandler(this.btn_Set_GMB_DaliParameterLock_Click);
            // 
            // btn_Query_GMB_DaliParameterLock
            // 
            this.btn_Query_GMB_DaliParameterLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_GMB_DaliParameterLock.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_GMB_DaliParameterLock.Location = new System.Drawing.Point(204, 152);
            this.btn_Query_GMB_DaliParameterLock.Name = "btn_Query_GMB_DaliParameterLock";
            this.btn_Query_GMB_DaliParameterLock.Size = new System.Drawing.Size(16, 20);
            this.btn_Query_GMB_DaliParameterLock.TabIndex = 177;
            this.btn_Query_GMB_DaliParameterLock.Tag = "gMB_Mpc4LongPushEna";
            this.btn_Query_GMB_DaliParameterLock.Text = "?";
            this.btn_Query_GMB_DaliParameterLock.UseVisualStyleBackColor = true;
            this.btn_Query_GMB_DaliParameterLock.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 176;
            this.label5.Text = "Long Press:";
            // 
            // uShortControl_GMB_DCLightLevel
            // 
            this.uShortControl_GMB_DCLightLevel.DefaultWert = ((uint)(0u));
            this.uShortControl_GMB_DCLightLevel.Dtr1 = 0;
            this.uShortControl_GMB_DCLightLevel.Dtr2 = 0;
            this.uShortControl_GMB_DCLightLevel.High = 0;
            this.uShortControl_GMB_DCLightLevel.InputMask = true;
            this.uShortControl_GMB_DCLightLevel.InputMaskEnable = true;
            this.uShortControl_GMB_DCLightLevel.InputMode = Common.Controls.TypUShortFormatInputMode.Hex;
            this.uShortControl_GMB_DCLightLevel.Location = new System.Drawing.Point(104, 176);
            this.uShortControl_GMB_DCLightLevel.Low = 0;
            this.uShortControl_GMB_DCLightLevel.MaximumSize = new System.Drawing.Size(150, 20);
            this.uShortControl_GMB_DCLightLevel.MaxWert = ((uint)(65535u));
            this.uShortControl_GMB_DCLightLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.uShortControl_GMB_DCLightLevel.MinWert = ((uint)(0u));
            this.uShortControl_GMB_DCLightLevel.Name = "uShortControl_GMB_DCLightLevel";
            this.uShortControl_GMB_DCLightLevel.ReadOnly = false;
            this.uShortControl_GMB_DCLightLevel.Size = new System.Drawing.Size(96, 20);
            this.uShortControl_GMB_DCLightLevel.TabIndex = 180;
            this.uShortControl_GMB_DCLightLevel.TextBackColor = System.Drawing.Color.White;
            this.uShortControl_GMB_DCLightLevel.Valid = false;
            this.uShortControl_GMB_DCLightLevel.ValidEnable = false;
            this.uShortControl_GMB_DCLightLevel.Wert = ((uint)(0u));
            // 
            // btn_Revert
            // 
            this.btn_Revert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Revert.ForeColor = System.Drawing.Color.Green;
            this.btn_Revert.Location = new System.Drawing.Point(284, 176);
            this.btn_Revert.Name = "btn_Revert";
            this.btn_Revert.Size = new System.Drawing.Size(64, 20);
            this.btn_Revert.TabIndex = 181;
            this.btn_Revert.Tag = "";
            this.btn_Revert.Text = "Revert";
            this.btn_Revert.UseVisualStyleBackColor = true;
            this.btn_Revert.Click += new System.EventHandler(this.btn_Revert_Click);
            // 
            // Panel_ControlGear_MemoryBank
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(602, 518);
            this.Controls.Add(this.btn_Revert);
            this.Controls.Add(this.uShortControl_GMB_DCLightLevel);
            this.Controls.Add(this.checkBoxField_GMB_DaliParameterLock);
            this.Controls.Add(this.btn_Set_GMB_DaliParameterLock);
            this.Controls.Add(this.btn_Query_GMB_DaliParameterLock);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxField_GMB_DimmingCurve);
            this.Controls.Add(this.btn_Set_GMB_DimmingCurve);
            this.Controls.Add(this.btn_Query_GMB_DimmingCurve);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Set_GMB_DCLightLevel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.byteControl_GMB_DCLightLevel);
            this.Controls.Add(this.btn_Query_GMB_DCLightLevel);
            this.Controls.Add(this.btn_Set_MBLampType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.byteControl_MBLampType);
            this.Controls.Add(this.btn_Query_MBLampType);
            this.Controls.Add(this.labelControl_Count);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.btn_Scan);
            this.Controls.Add(this.propertyControl);
            this.Controls.Add(this.byteControl_LevelMax);
            this.Controls.Add(this.btn_QueryLevelMax);
            this.Controls.Add(this.btn_Max);
            this.Controls.Add(this.label_ActualSelection);
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_ControlGear_MemoryBank";
            this.TabText = "Dali Device";
            this.Text = "Vorlage";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
