/*
 * Shows one read-only value, "p201_ExtendedVersionNumber", for the control gear selected through a
 * ControlGearSelectionHelper, and lets the user request a fresh reading of it. Assigning the
 * ControlGearSelectionHelper property registers the query button with the helper's option helper.
 * UpdateSelection then connects a MessageListenerHelper to the selected element. Change messages
 * come in through DlgChangeMessage and are passed to UpdateElement, which reads the value range
 * from the element and writes it into the text box. Until a helper and an element are both
 * present, the box shows the IDS_NoValue resource text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Common;

namespace DaliControlGear.Controls
{
    /// <summary>
    /// Anzeige der erweiterten Versionsnummer
    /// </summary>
    public class Part201StatusControl : System.Windows.Forms.UserControl
    {
        #region [ private components, private fiels ]
        private System.Windows.Forms.GroupBox groupBox_P208_ExtendedVersionNumber;
        /// <summary>
        /// The button's Tag holds the value name "p201_ExtendedVersionNumber", which the click
        /// handler passes to ScanProperty.
        /// </summary>
        private System.Windows.Forms.Button btn_QueryExtendedVersionNumber;
        private System.Windows.Forms.TextBox Box_P201_ExtendedVersionNumber;
        private System.Windows.Forms.Label label_ExtendedVersionNumber;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// visuelle Listener Komponente, die wir unterstützen.
        /// </summary>
        public  Common.MessageListenerHelper       messageListenerHelper;

         /// <summary>
        /// control gear selektor für alle rescan operationen.
        /// </summary>
        private ControlGearSelectionHelper         selectionHelper;

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public Part201StatusControl()
        {
            // UpdateElement writes to the text box, so it has to run after InitializeComponent has
            // created it; since no helper is set yet, it shows the IDS_NoValue text.
            InitializeComponent();
            UpdateElement(null);
        }

        /// <summary>
        /// Beschriftung aus den Resourcen laden.
        /// </summary>
        private void Part201StatusControl_Load(object sender, System.EventArgs e)
        {
            // The designer sets the label text to the resource key itself, and it is replaced here
            // with the localized string when the control loads.
            label_ExtendedVersionNumber.Text            = Common.Resource.GetString("IDS_ExtendedVersionNumber");

        }
        #region [ eigene Funktion ]

            /// <summary>
            /// SelectionHelper Property für die Command und die Wert Schnittstelle zum Gerät.
            /// </summary>
            public ControlGearSelectionHelper ControlGearSelectionHelper
            {
                get
                {
                    return selectionHelper;
                }
                set
                {
                    selectionHelper = value;
                    // Assigning null only clears the field; the option helper is configured only
                    // for a non-null selection helper.
                    if (selectionHelper != null)
                    {
                            ConfigOptionHelper(selectionHelper.OptionControlHelper);
                    }
                }
            }

            /// <summary>
            /// mit Hilfe des OptionControlHelpers können wir die Steuerelemente abhängig von Spezifikation und Value aktiveren.
            /// </summary>
            public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
            {
                if (optionControlHelper != null)
                {
                    // From here on the option helper decides whether the query button is enabled;
                    // this control never sets Enabled itself.
                    optionControlHelper.AddCommandControl(btn_QueryExtendedVersionNumber,    OptionControlBehaviour.Enabled);
                }
            }

            /// <summary>
            /// Structure, die ein Change value über communication propeties enthält. Diese wird von der
            /// MesageListenerHelper Komponente abgeholt.
            /// </summary>
            /// <param name="message">zuständige structure</param>
            public void DlgChangeMessage(ChangeMessage message)
            {
                // ChangeValue refreshes just the named value. RemoveElement resets the display
                // only when the removed element is a ControlGear. Any other message type is
                // ignored.
                switch (message.type)
                {
                    case TypeMessage.ChangeValue:
                        UpdateElement(message.name);
                        break;
                    case TypeMessage.RemoveElement:
                        if (message.element is ControlGear)
                            UpdateElement(null);
                        break;
                }
            }

            /// <summary>
            /// Anzeige Selection updaten.
            /// </summary>
            public void UpdateSelection()
            {
                // With no selection helper this method does nothing, and the display keeps its
                // current text.
                if (selectionHelper != null)
                {
                    if (selectionHelper.SelectElement != null)
                    {
                        if (messageListenerHelper == null)
                        {
                            // The listener is created on the first call that has a selected
                            // element and is reused on later calls.
                            messageListenerHelper         = new MessageListenerHelper(this, new  ChangeMessageEventHandler(DlgChangeMessage), "Part201Status");
                        }
                        // The listener is reconnected to the current element on every call, and
                        // the display is then refreshed from that element.
                        messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);

                        UpdateElement(null);
                    }
                    else
                    {
                        // close connection
                        if (messageListenerHelper != null)
                            messageListenerHelper.Disconnect();

                        UpdateElement(null);
                    }
                }
            }

            /// <summary>
            /// Anzeige für den angegebenen Wert updaten; null aktualisiert alle Werte.
            /// </summary>
            public void UpdateElement(string name)
            {
               // Null means refresh everything. Because there is only one value, this recurses
               // once with its name. Names other than that one are ignored.
               if (name == null)
                {
                    UpdateElement("p201_ExtendedVersionNumber");
                }

                else if (name == "p201_ExtendedVersionNumber")
                {
                    ValueRange list = new ValueRange();
                    // CaptureValueRange fills the range through the ref parameter. If no element
                    // is selected the range stays freshly constructed.
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                        selectionHelper.SelectElement.CaptureValueRange(name, ref list);

                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_P201_ExtendedVersionNumber.Text     = Common.Resource.GetString("IDS_NoValue");
                    }
                    else if ((list.Count != 0) && (list.State == ValueRange.TypeValueRangeState.Value))
                    {
                        String sMax = System.Convert.ToString(list.wertMax);
                        String sMin = System.Convert.ToString(list.wertMin);
                        // Minimum and maximum are compared as strings. For example, min 3 and max
                        // 5 give "3 - 5 " with a trailing space, while min 4 and max 4 give just
                        // "4".
                        if (sMax != sMin)
                        {
                            Box_P201_ExtendedVersionNumber.Text     = (sMin + " - " + sMax + " ");
                        }
                        else
                        {
                            Box_P201_ExtendedVersionNumber.Text     = sMax;
                        }
                    }
                    else
                    {
                        Box_P201_ExtendedVersionNumber.Text     = Common.Resource.GetString("IDS_NoValue");
                    }
                }
            }

            /// <summary>
            /// Eine Query starten
            /// </summary>
            private void btn_QueryExtendedVersionNumber_Click(object sender, System.EventArgs e)
            {
                String n = "";
                // Any exception, whether from the Tag cast or from ScanProperty, is swallowed. The
                // click only starts the scan and never changes the text box itself; the box
                // changes only through DlgChangeMessage or UpdateElement.
                try
                {
                    n = (String) ((Control) sender).Tag;
                    if (selectionHelper != null)
                    {
                        selectionHelper.ScanProperty(n);
                    }
                }
                catch
                {
                }
            }
        #endregion
        #region [ Vom Komponenten-Designer generierter Code ]

        /// <summary>
        /// Die benutzten Resourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization; the base call always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_P208_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
            this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
            this.Box_P201_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
            this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
            this.groupBox_P208_ExtendedVersionNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_P208_ExtendedVersionNumber
            // 
            this.groupBox_P208_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
            this.groupBox_P208_ExtendedVersionNumber.Controls.Add(this.Box_P201_ExtendedVersionNumber);
            this.groupBox_P208_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
            this.groupBox_P208_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 4);
            this.groupBox_P208_ExtendedVersionNumber.Name = "groupBox_P208_ExtendedVersionNumber";
            this.groupBox_P208_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
            this.groupBox_P208_ExtendedVersionNumber.TabIndex = 167;
            this.groupBox_P208_ExtendedVersionNumber.TabStop = false;
            // 
            // btn_QueryExtendedVersionNumber
            // 
            this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedVersionNumber.TabIndex = 126;
            this.btn_QueryExtendedVersionNumber.Tag = "p201_ExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Text = "?";
            this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_QueryExtendedVersionNumber_Click);
            // 
            // Box_P201_ExtendedVersionNumber
            // 
            this.Box_P201_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P201_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
            this.Box_P201_ExtendedVersionNumber.Name = "Box_P201_ExtendedVersionNumber";
            this.Box_P201_ExtendedVersionNumber.ReadOnly = true;
            this.Box_P201_ExtendedVersionNumber.Size = new System.Drawing.Size(109, 22);
            this.Box_P201_ExtendedVersionNumber.TabIndex = 1;
            this.Box_P201_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ExtendedVersionNumber
            // 
            this.label_ExtendedVersionNumber.AutoSize = true;
            this.label_ExtendedVersionNumber.Location = new System.Drawing.Point(8, 18);
            this.label_ExtendedVersionNumber.Name = "label_ExtendedVersionNumber";
            this.label_ExtendedVersionNumber.Size = new System.Drawing.Size(195, 17);
            this.label_ExtendedVersionNumber.TabIndex = 0;
            this.label_ExtendedVersionNumber.Text = "IDS_ExtendedVersionNumber";
            // 
            // Part201StatusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_P208_ExtendedVersionNumber);
            this.Name = "Part201StatusControl";
            this.Size = new System.Drawing.Size(425, 64);
            this.Load += new System.EventHandler(this.Part201StatusControl_Load);
            this.groupBox_P208_ExtendedVersionNumber.ResumeLayout(false);
            this.groupBox_P208_ExtendedVersionNumber.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
