/*
 * Shows a one-line caption naming what is currently selected in a ControlGearSelectionHelper.
 * Assigning the ControlGearSelectionHelper property subscribes to its option helper's
 * start-with-one change, which redraws the caption. UpdateSelection is meant to run after the
 * selection changes: it points a lazily created listener at the selected element, or disconnects
 * it when nothing is selected, and then redraws. Change messages from the watched element feed
 * UpdateElement, which builds the caption from the helper's SelectType.
 */
using System.Text;
using System.Windows.Forms;
using Common.Controls;
using Common;

namespace DaliControlGear.Controls
{
    public partial class ControlGearSelectionInfoControl : UserControl
    {
        public MessageListenerHelper messageListenerHelper;

        private ControlGearSelectionHelper selectionHelper;
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return selectionHelper; }
            set
            {
                selectionHelper = value;
                // A null value is stored without subscribing to anything.
                if (selectionHelper != null)
                {
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        public ControlGearSelectionInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call adds another handler, so calling it twice with the same helper makes every
        /// start-with-one change redraw twice.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            optionControlHelper.ChangeStartWithOne += new OptionStartWithOneEventHandler(DlgOptionStartWithOne);
        }

        /// <summary>
        /// The flag itself is not read; the caption is simply rebuilt from the current selection.
        /// </summary>
        public void DlgOptionStartWithOne(bool startWithOne)
        {
            UpdateElement(null);
        }

        public void DlgChangeMessage(ChangeMessage message)
        {
            switch (message.type)
            {
                // The changed property's name is passed on, and UpdateElement reacts only to
                // "shortAddress" or "titel", so other changes leave the caption as it is.
                case TypeMessage.ChangeValue:
                    UpdateElement(message.name);
                    break;
                // Only the removal of a ControlGear forces a redraw; removals of other element
                // types are ignored.
                case TypeMessage.RemoveElement:
                    if (message.element is ControlGear)
                    {
                        UpdateElement(null);
                    }
                    break;
            }
        }

        public void UpdateSelection()
        {
            // Without a selection helper nothing happens, and the caption keeps its previous text.
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    // The listener is created on the first non-null selection and reused for every
                    // later one.
                    if (messageListenerHelper == null)
                    {
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "SelectionInfo");
                    }
                    // The listener is connected to the new element before the redraw, so later
                    // value changes from that element reach DlgChangeMessage.
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    UpdateElement(null);
                }
                else
                {
                    // If nothing was ever selected, no listener exists and there is nothing to
                    // disconnect.
                    if (messageListenerHelper != null)
                    {
                        messageListenerHelper.Disconnect();
                    }
                    UpdateElement(null);
                }
            }
        }

        /****************************************************************************************/
        /*                                                                                      */
        /* Aktualisiert das infoElement                                                         */
        /*                                                                                      */
        /****************************************************************************************/
        public void UpdateElement(string name)
        {
            // A null name means "redraw": it recurses as "titel", which takes the branch below, so
            // UpdateElement(null) and UpdateElement("titel") give the same caption.
            if (name == null)
            {
                UpdateElement("titel");
            }
            else if (name == "shortAddress" || name == "titel")
            {
                if (selectionHelper != null)
                {
                    // Every caption has the form "IDS_Selection" text, then ": ", then a part
                    // chosen by SelectType; a SelectType not listed here leaves the caption
                    // unchanged.
                    switch (selectionHelper.SelectType)
                    {
                        case "nothing":
                            {
                                labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + Resource.GetString("IDS_ControlGearSelectionInfo_NoSelection");
                                break;
                            }
                        case "selectControlGearContainer":
                            {
                                labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + Resource.GetString("IDS_ControlGearSelectionInfo_AllDevices");
                                break;
                            }
                        case "selectControlGearGroupContainer":
                            {
                                labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + Resource.GetString("IDS_ControlGearSelectionInfo_AllDevicesAnyGroup");
                                break;
                            }
                        case "selectControlGearGroup":
                            {
                                // If the selected element is null or not a ControlGearGroup, the
                                // caption ends in "??" instead of a group title.
                                ControlGearGroup controlGearGroup = selectionHelper.SelectElement as ControlGearGroup;
                                if (controlGearGroup != null)
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + controlGearGroup.Titel.Text;
                                }
                                else
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": ??";
                                }
                                break;
                            }
                        case "selectControlGear":
                            {
                                // A selected ControlGear is shown by its own ToString text rather
                                // than by a title.
                                ControlGear controlGear = selectionHelper.SelectElement as ControlGear;
                                if (controlGear != null)
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + controlGear.ToString();
                                }
                                else
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": ??";
                                }
                                break;
                            }
                        case "selectControlGearConfig":
                            {
                                // Only ControlGearConfig102 is recognised here; any other config
                                // element type produces "??".
                                ControlGearConfig102 controlGearConfig = selectionHelper.SelectElement as ControlGearConfig102;
                                if (controlGearConfig != null)
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + controlGearConfig.ToString();
                                }
                                else
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": ??";
                                }
                                break;
                            }
                        // The configuration container reuses the same all-devices text as the
                        // control gear container.
                        case "selectControlGearConfigContainer":
                            {
                                labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + Resource.GetString("IDS_ControlGearSelectionInfo_AllDevices");
                                break;
                            }
                        case "selectControlGearConfigGroup":
                            {
                                ControlGearConfigurationGroup controlGearConfigurationGroup = selectionHelper.SelectElement as ControlGearConfigurationGroup;
                                if (controlGearConfigurationGroup != null)
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + controlGearConfigurationGroup.Titel.Text;
                                }
                                else
                                {
                                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": ??";
                                }
                                break;
                            }
                        // Like the control gear group container, this uses the
                        // all-devices-any-group text.
                        case "selectControlGearConfigGroupContainer":
                            {
                                labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + Resource.GetString("IDS_ControlGearSelectionInfo_AllDevicesAnyGroup");
                                break;
                            }
                    }
                }
                else
                {
                    // Without a selection helper, the caption says that no information is
                    // available rather than that nothing is selected.
                    labelControl_Info.Text = Resource.GetString("IDS_Selection") + ": " + Resource.GetString("IDS_ControlGearSelectionInfo_NoInfo");
                }
            }
        }
    }
}
