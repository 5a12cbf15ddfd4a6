/*
 * A docking tool window that hosts a single TouchDimControl and keeps its corridor-function values
 * in step with whatever the selection helper currently points at: one control gear, a gear
 * container, a group or a group container. Selections arrive as BroadcastMessageCenter messages,
 * which DlgBroadcastMessageInvoke feeds to the selection helper. UpdateSelection then connects a
 * MessageListenerHelper to the selected element and calls UpdateElement(null) to refresh every
 * field. Later ChangeValue messages refresh only the named field. Edits of levelMax or levelMin
 * made in the control come back through TouchDimControl11_OnControlChanged, are stored in
 * levelMaxChange or levelMinChange, and are re-raised as OnMinMaxChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DaliCommunication;
using DaliControlGear;
using Common;
using DaliWizard.Controls;

namespace DaliWizard
{
	/// <summary>
	/// Zusammenfassung für Panel_TouchDimStandard.
	/// </summary>
	public class Panel_TouchDimStandard : WeifenLuo.WinFormsUI.Docking.ToolWindow
	{
		/// <summary>
		/// Last gear received in a selectControlGear broadcast. It is replaced only when a non-null
		/// gear arrives that is a different instance from the one already held.
		/// </summary>
		private DaliControlGear.ControlGear controlGear = null;
		/// <summary>
		/// Unit taken from Data1 of selectDaliUnit or actualDaliUnit broadcasts. The cast result is
		/// stored as it is, so a message whose Data1 is not a DaliUnit_BaseExtended sets this field
		/// to null.
		/// </summary>
		private DaliCommunication.DaliUnit_BaseExtended daliUnit = null;
        /// <summary>
        /// Created lazily, on the first selection that has an element. It is reused afterwards and
        /// only connected or disconnected, never recreated. Dispose disconnects it.
        /// </summary>
        private Common.MessageListenerHelper messageListenerHelper = null;
        /// <summary>
        /// Parent configuration panel. UpdateElement sets AdrSet or PortSet on it and reads
        /// MaxLevelChanged or MinLevelChanged back. It is assigned as the last step of the
        /// constructor.
        /// </summary>
        private DaliWizard.Panel_TouchDimConfiguration panel_TouchDimConfiguration;
        /// <summary>
        /// Public flag that starts at true. FSelect writes the control's own Hz50Selected, not this
        /// field.
        /// </summary>
        public bool Hz50Selected = true;
        
        /// <summary>
        /// Owned by this panel and bound to TouchDimControl11 in the constructor. Every
        /// UpdateElement call reads SelectElement, SelectType and SelectPort from it.
        /// </summary>
        private DaliControlGear.ControlGearSelectionHelper controlGearSelectionHelper = new ControlGearSelectionHelper();
        Common.ValueRange minLevel = new Common.ValueRange();
        Common.ValueRange maxLevel = new Common.ValueRange();
        /// <summary>
        /// Range last captured or edited for the maximum level. It is replaced by UpdateElement and
        /// overwritten with a single value by TouchDimControl11_OnControlChanged. LevelMaxChange
        /// exposes it.
        /// </summary>
        Common.ValueRange levelMaxChange = new Common.ValueRange();
        /// <summary>
        /// Counterpart of levelMaxChange for the minimum level. The levelMin paths of UpdateElement
        /// and TouchDimControl11_OnControlChanged keep it updated.
        /// </summary>
        Common.ValueRange levelMinChange = new Common.ValueRange();

        /// <summary>
        /// Builds the designer layout, subscribes to broadcasts and wires the selection helper to
        /// the control, then localises the texts. The whole sequence runs inside a try with an
        /// empty catch, so an exception stops the remaining steps without being reported, and the
        /// parent reference set last may stay null.
        /// </summary>
        public Panel_TouchDimStandard(Panel_TouchDimConfiguration parent)
		{
            try
            {
                //
                // Erforderlich für Windows-Formulardesignerunterstützung
                //

                InitializeComponent();
                // The handler is attached to a static event, so the panel stays reachable from
                // BroadcastMessageCenter until Dispose detaches the same handler.
                BroadcastMessageCenter.ReceiveEventHandler += new System.EventHandler(DlgReceiveBroadcastMessage);
                // The helper is bound to the control first and then configured, and it is handed
                // to the control only after EnableCommunication and
                // IndependetCommunicationModeSupported have been set.
                controlGearSelectionHelper.Init(this.TouchDimControl11);
                controlGearSelectionHelper.EnableCommunication = false;
                controlGearSelectionHelper.IndependetCommunicationModeSupported = true;
                TouchDimControl11.ControlGearSelectionHelper = controlGearSelectionHelper;
                // Registers the control with the helper's OptionControlHelper so that the
                // control's Enabled state follows the option settings.
                ConfigOptionHelper(controlGearSelectionHelper.OptionControlHelper);
                // Runs after InitializeComponent because it walks the controls that
                // InitializeComponent has just created.
                Init();
                panel_TouchDimConfiguration = parent;
            }
            catch
            {
            }
		}
        #region Funktionen

        /// <summary>
        /// Signature shared by the level events. name is "levelMax" or "levelMin", value is the new
        /// level, and write reflects the flag the control passed in.
        /// </summary>
        public delegate void MinMaxChanged(string name, byte value, bool write);
        /// <summary>
        /// Raised only for write notifications of levelMax or levelMin, and only after the matching
        /// field and changed flag have been updated.
        /// </summary>
        public event MinMaxChanged OnMinMaxChanged;
        /// <summary>
        /// Relay signature for the control's OnMpc4Changed notifications, passed on unchanged by
        /// TouchDimControl11_OnMpc4Changed.
        /// </summary>
        public delegate void Mpc4Changed(string name, byte value, bool write);
        public event Mpc4Changed OnMpc4Changed;
        /// <summary>
        /// Proxy for TouchDimControl11.MaxChanged: reading it returns that flag and setting it
        /// writes straight through to the control. This panel itself holds no state for it.
        /// </summary>
        public bool IsMaxChanged
        {
            get
            {
                if (TouchDimControl11.MaxChanged == true)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                TouchDimControl11.MaxChanged = value;
            }
        }
        /// <summary>
        /// Proxy for TouchDimControl11.MinChanged. TouchDimControl11_OnControlChanged sets it to
        /// true when the minimum level is written.
        /// </summary>
        public bool IsMinChanged
        {
            get
            {
                if (TouchDimControl11.MinChanged == true)
                {
                    return true;
                }
                else
                    return false;
            }
            set
            {
                TouchDimControl11.MinChanged = value;
            }
        }
        /// <summary>
        /// Gives direct access to levelMaxChange. Assigning it replaces the stored range but does
        /// not push anything to TouchDimControl11. UpdateElement pushes to the control separately.
        /// </summary>
        public ValueRange LevelMaxChange
        {
            get
            {
                return levelMaxChange;
            }
            set
            {
                levelMaxChange = value;
            }
        }

        /// <summary>
        /// Gives direct access to levelMinChange. The levelMin path of UpdateElement writes the
        /// field directly instead of going through this setter.
        /// </summary>
        public ValueRange LevelMinChange
        {
            get
            {
                return levelMinChange;
            }
            set
            {
                levelMinChange = value;
            }
        }
        /// <summary>
        /// Registers TouchDimControl11 with the given helper so its Enabled state is driven by that
        /// helper. A null helper is ignored.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddCommandControl((Control)TouchDimControl11, OptionControlBehaviour.Enabled);
            }
        }
        /// <summary>
        /// Maps a mains-frequency choice onto the control. 0 selects 50 Hz and any other value
        /// selects 60 Hz: FSelect(0) calls Hz50Select(50), while FSelect(1) or FSelect(-3) call
        /// Hz50Select(60). The flag is set before Hz50Select runs.
        /// </summary>
        public void FSelect(int f50Hz)
        {
            if (f50Hz == 0)
            {
                TouchDimControl11.Hz50Selected = true;
                TouchDimControl11.Hz50Select(50);
            }
            else
            {
                TouchDimControl11.Hz50Selected = false;
                TouchDimControl11.Hz50Select(60);
            }
        }
        /// <summary>
        /// Handles level edits reported by the control. Notifications with write false are ignored,
        /// as are names other than levelMax and levelMin.
        /// </summary>
        private void TouchDimControl11_OnControlChanged(string name, byte value, bool write)
        {

            if (write == true)
            {
                switch (name)
                {
                    case "levelMax":
                        {
                            // The edit becomes a single value: both ends of the range take the
                            // written level. For example, a write of 200 gives State Value with
                            // wertMin and wertMax both 200.
                            levelMaxChange.State = ValueRange.TypeValueRangeState.Value;
                            {
                                levelMaxChange.wertMax = levelMaxChange.wertMin = value;
                                // The changed flag is set on the control before OnMinMaxChanged
                                // fires, so subscribers already see IsMaxChanged as true.
                                IsMaxChanged = true;
                                if (OnMinMaxChanged != null)
                                    OnMinMaxChanged(name, value, write);
                                break;
                            }
                        }
                    case "levelMin":
                        {
                            // Same handling as the maximum level, but it updates levelMinChange
                            // and sets the control's MinChanged flag.
                            levelMinChange.State = ValueRange.TypeValueRangeState.Value;
                            {
                                levelMinChange.wertMax = levelMinChange.wertMin = value;
                                IsMinChanged = true;
                                if (OnMinMaxChanged != null)
                                    OnMinMaxChanged(name, value, write);
                                break;
                            }
                        }
                }


            }
           
        }
        
        /// <summary>
        /// Refreshes one control field from the current selection. For levelMax and levelMin it
        /// builds a range across all gear covered by the selection, taking each gear's value from
        /// the parent panel's pending change where one exists. Names that match no case leave the
        /// control untouched.
        /// </summary>
        public void UpdateElement(string name)
        {
            // One slot per short-address value from 0 to 255. A null slot means no gear with that
            // address contributed. If two gears share an address, the later one overwrites the
            // earlier.
            byte?[] max = new byte?[256];
            // maxWert holds the per-gear value read from the parent panel. maxWert1 and maxWert2
            // collect the smallest and largest filled slot; despite the names, the levelMin path
            // uses them the same way.
            byte? maxWert = null;
            byte? maxWert1 = null;
            byte? maxWert2 = null;

            // A null name refreshes the seven MPC fields first and then levelMax and levelMin,
            // each through its own recursive call, so each one starts with a fresh range and a
            // fresh address table.
            if (name == null)
            {
                UpdateElement("gMB_Mpc4CFFdUpTme");
                UpdateElement("gMB_Mpc4CFFadeTime1");
                UpdateElement("gMB_Mpc4PSTimeout");
                UpdateElement("gMB_Mpc4TdiStandByTime");
                UpdateElement("gMB_Mpc4TdiSwOnLev");
                UpdateElement("gMB_Mpc4TdiPwrOnLev");
                UpdateElement("gMB_Mpc4PSensorEna");
                UpdateElement("levelMax");
                UpdateElement("levelMin");
                return;
            }
            // Fresh range for this call. It is filled by CaptureValueRange or pushed as
            // constructed when nothing is selected.
            Common.ValueRange ra = new Common.ValueRange();
            
            switch (name)
            {
                
                // Builds the maximum-level range. It starts from the selection's captured range
                // and then refines it according to the selection type. The stand-by time capture
                // at the end decides whether the result is pushed to the control as it is or first
                // marked invalid.
                case "levelMax":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            // Captures the maximum level straight from the selected element and
                            // stores it in levelMaxChange before any override or aggregation is
                            // applied.
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            levelMaxChange = ra;
                            // The string values match the broadcast message types that the
                            // selection helper analyses. Any other type falls through to default
                            // and makes the range invalid.
                            switch (controlGearSelectionHelper.SelectType)
                            {
                                case "selectControlGear":
                                    // If the element is not really a ControlGear, the case does
                                    // nothing and ra keeps the captured range unchanged.
                                    if (controlGearSelectionHelper.SelectElement as ControlGear != null)
                                    {
                                        ControlGear controlGear = controlGearSelectionHelper.SelectElement as ControlGear;
                                        // Gear without a TDI_Corridor multi-purpose centre gets an
                                        // invalid range. The same happens when that centre's
                                        // memory bank is not marked as existing.
                                        if (controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                        {
                                            // The returned number is cast to a byte and used to
                                            // select the memory bank that belongs to the
                                            // TDI_Corridor centre.
                                            int i = controlGear.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                            DaliControlGear.MemoryBank_ControlGear mpc = controlGear.GetMemoryBank((byte)i);
                                            if (mpc.bankExisting.Valid == true)
                                            {
                                                // AdrSet is written before MaxLevelChanged is read,
                                                // so the value read back belongs to this gear's
                                                // short address.
                                                panel_TouchDimConfiguration.AdrSet = controlGear.shortAddress.Wert;
                                                byte? value = panel_TouchDimConfiguration.MaxLevelChanged;
                                                // A non-null pending value replaces both ends of ra
                                                // and of levelMaxChange. For example, 180 gives a
                                                // 180..180 range. A null value leaves the captured
                                                // range as it is.
                                                if ((int?)value != null)
                                                {
                                                    ra.wertMax = ra.wertMin = (byte)value;
                                                    levelMaxChange.wertMax = levelMaxChange.wertMin = (byte)value;
                                                }                                       
                                            }
                                            else
                                            {
                                                ra.SetInvalid();
                                            }
                                        }
                                        else
                                        {
                                            ra.SetInvalid();
                                        }
                                    }
                                    break;
                                // Container selection: the range spans the pending or stored
                                // maximum levels of every TDI_Corridor gear in the container.
                                case "selectControlGearContainer":
                                    if (controlGearSelectionHelper.SelectElement as ControlGearContainer != null)
                                    {
                                        DaliControlGear.ControlGearContainer cgc = controlGearSelectionHelper.SelectElement as ControlGearContainer;
                                        // If no gear in the container has a TDI_Corridor centre,
                                        // the range is invalid and the parent panel is not
                                        // touched.
                                        if (cgc.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                                        {
                                            // The parent panel receives the selected port before
                                            // any per-gear address is set.
                                            panel_TouchDimConfiguration.PortSet = controlGearSelectionHelper.SelectPort;

                                            // leer becomes true when any TDI_Corridor gear's
                                            // memory bank is not marked as existing. A single such
                                            // gear invalidates the whole range.
                                            bool leer = false;
                                            foreach (DaliControlGear.ControlGear item in cgc)
                                            {
                                                if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                                {
                                                    int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                    DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                    if (mpc.bankExisting.Valid == false)
                                                    {
                                                        leer = true;
                                                    }
                                                }
                                            }
                                            if (leer == true)
                                            {
                                                ra.SetInvalid();
                                            }
                                            else
                                            {
                                                // This second pass skips the bank check because the
                                                // first pass has already required every TDI_Corridor
                                                // gear to have a valid bank.
                                                foreach (DaliControlGear.ControlGear item in cgc)  // ok
                                                {
                                                    if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                                                    {
                                                        // Each gear's address is pushed to the parent panel
                                                        // immediately before its pending maximum level is
                                                        // read, so every read matches the gear being
                                                        // handled.
                                                        panel_TouchDimConfiguration.AdrSet = item.shortAddress.Wert;
                                                        maxWert = panel_TouchDimConfiguration.MaxLevelChanged;
                                                        // The 0x00 placeholder is always replaced by one of
                                                        // the two branches that follow. After this block the
                                                        // slot holds either the pending value or the gear's
                                                        // own levelMax.
                                                        if (max[item.shortAddress.Wert] == null) // noch nicht eingetragen
                                                        {
                                                            max[item.shortAddress.Wert] = 0x00;
                                                        }
                                                        if (maxWert != null)
                                                        {
                                                            max[item.shortAddress.Wert] = (byte)maxWert;
                                                        }
                                                        else
                                                        {
                                                            max[item.shortAddress.Wert] = item.levelMax.Wert;
                                                        }
                                                    }
                                                }
                                                // A linear scan finds the smallest and largest
                                                // filled slot. For example, slots 3 = 200 and 7 =
                                                // 150 give maxWert1 = 150 and maxWert2 = 200.
                                                for (int i = 0; i < 256; i++)  // ok
                                                {
                                                    if (max[i] != null)
                                                    {
                                                        if (maxWert1 == null) // noch nicht eingetragen
                                                        {
                                                            maxWert1 = max[i];
                                                        }
                                                        else
                                                        {
                                                            if (maxWert1 > max[i])
                                                            {
                                                                maxWert1 = max[i];
                                                            }
                                                        }
                                                        if (maxWert2 == null) // noch nicht eingetragen
                                                        {
                                                            maxWert2 = max[i];
                                                        }
                                                        else
                                                        {
                                                            if (maxWert2 < max[i])
                                                            {
                                                                maxWert2 = max[i];
                                                            }
                                                        }
                                                    }
                                                }
                                                // maxWert1 and maxWert2 are either both null or both
                                                // set, so the range ends up Set with wertMin and
                                                // wertMax from the scan, or Invalid when no slot was
                                                // filled.
                                                if (maxWert1 != null)
                                                {
                                                    ra.wertMin = (byte)maxWert1;
                                                    ra.State = ValueRange.TypeValueRangeState.Set;
                                                }
                                                else
                                                {
                                                    ra.State = ValueRange.TypeValueRangeState.Invalid;
                                                }

                                                if (maxWert2 != null)
                                                {
                                                    ra.wertMax = (byte)maxWert2;
                                                    ra.State = ValueRange.TypeValueRangeState.Set;
                                                }
                                                else
                                                {
                                                    ra.State = ValueRange.TypeValueRangeState.Invalid;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ra.SetInvalid();
                                        }
                                    }
                                    else
                                    {
                                        ra.SetInvalid();
                                    }
                                    break;
                                // Group selection: unlike the container case, there is no up-front
                                // existence check. A group without TDI_Corridor gear leaves every
                                // slot null, and the scan then makes the range Invalid.
                                case "selectControlGearGroup":
                                    if (controlGearSelectionHelper.SelectElement as ControlGearGroup != null)
                                    {
                                        DaliControlGear.ControlGearGroup cgg = controlGearSelectionHelper.SelectElement as ControlGearGroup;

                                        // The group's port is pushed to the parent panel before
                                        // the per-gear addresses are set.
                                        panel_TouchDimConfiguration.PortSet = controlGearSelectionHelper.SelectPort;
                                        bool leer = false;
                                        // Same bank check as the container case: a single
                                        // TDI_Corridor gear without an existing bank makes leer
                                        // true and invalidates the range.
                                        foreach (DaliControlGear.ControlGear item in cgg)
                                        {
                                            if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                            {
                                                int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                if (mpc.bankExisting.Valid == false)
                                                {
                                                    leer = true;
                                                }
                                            }
                                        }
                                        if (leer == true)
                                        {
                                            ra.SetInvalid();
                                        }
                                        else
                                        {
                                            // Collects each valid TDI_Corridor gear's pending
                                            // maximum level, or its stored levelMax, into its
                                            // address slot.
                                            foreach (DaliControlGear.ControlGear item in cgg)  // ok
                                            {
                                                if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                                {
                                                    int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                    DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                    if (mpc.bankExisting.Valid == true)
                                                    {
                                                        panel_TouchDimConfiguration.AdrSet = item.shortAddress.Wert;
                                                        maxWert = panel_TouchDimConfiguration.MaxLevelChanged;
                                                        if (max[item.shortAddress.Wert] == null) // noch nicht eingetragen
                                                        {
                                                            max[item.shortAddress.Wert] = 0x00;
                                                        }
                                                        if (maxWert != null)
                                                            max[item.shortAddress.Wert] = (byte)maxWert;
                                                        else
                                                        {
                                                            max[item.shortAddress.Wert] = item.levelMax.Wert;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ra.SetInvalid();
                                                    }
                                                }
                                            }

                                            // Same smallest and largest scan as the container
                                            // case, this time over the group's slots.
                                            for (int i = 0; i < 256; i++)  // ok
                                            {
                                                if (max[i] != null)
                                                {
                                                    if (maxWert1 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert1 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert1 > max[i])
                                                        {
                                                            maxWert1 = max[i];
                                                        }
                                                    }
                                                    if (maxWert2 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert2 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert2 < max[i])
                                                        {
                                                            maxWert2 = max[i];
                                                        }
                                                    }
                                                }
                                            }
                                            // The final state is decided here and in the next
                                            // block, and it overrides any state set inside the
                                            // collection loop.
                                            if (maxWert1 != null)
                                            {
                                                ra.wertMin = (byte)maxWert1;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }

                                            if (maxWert2 != null)
                                            {
                                                ra.wertMax = (byte)maxWert2;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ra.SetInvalid();
                                    }
                                    break;
                                // Group-container selection iterates ControlGearGroupAny and
                                // applies the same bank check, collection and scan as the group
                                // case.
                                case "selectControlGearGroupContainer":
                                    if (controlGearSelectionHelper.SelectElement as ControlGearGroupContainer != null)
                                    {
                                        ControlGearGroupContainer cggc = controlGearSelectionHelper.SelectElement as ControlGearGroupContainer;
                                        // The port is pushed before the per-gear addresses, in the
                                        // same order as in the other multi-gear cases.
                                        panel_TouchDimConfiguration.PortSet = controlGearSelectionHelper.SelectPort;

                                        bool leer = false;
                                        foreach (DaliControlGear.ControlGear item in cggc.ControlGearGroupAny)
                                        {
                                            if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                            {
                                                int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                if (mpc.bankExisting.Valid == false)
                                                {
                                                    leer = true;
                                                }
                                            }
                                        }
                                        if (leer == true)
                                        {
                                            ra.SetInvalid();
                                        }
                                        else
                                        {
                                            foreach (DaliControlGear.ControlGear item in cggc.ControlGearGroupAny)  // ok
                                            {
                                                if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                                {
                                                    int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                    DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                    if (mpc.bankExisting.Valid == true)
                                                    {
                                                        panel_TouchDimConfiguration.AdrSet = item.shortAddress.Wert;
                                                        maxWert = panel_TouchDimConfiguration.MaxLevelChanged;
                                                        if (max[item.shortAddress.Wert] == null) // noch nicht eingetragen
                                                        {
                                                            max[item.shortAddress.Wert] = 0x00;
                                                        }
                                                        if (maxWert != null)
                                                            max[item.shortAddress.Wert] = (byte)maxWert;
                                                        else
                                                        {
                                                            max[item.shortAddress.Wert] = item.levelMax.Wert;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ra.SetInvalid();
                                                    }
                                                }
                                            }
                                            // Scan over the slots filled from ControlGearGroupAny,
                                            // taking the smallest value as wertMin and the largest
                                            // as wertMax.
                                            for (int i = 0; i < 256; i++)  // ok
                                            {
                                                if (max[i] != null)
                                                {
                                                    if (maxWert1 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert1 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert1 > max[i])
                                                        {
                                                            maxWert1 = max[i];
                                                        }
                                                    }
                                                    if (maxWert2 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert2 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert2 < max[i])
                                                        {
                                                            maxWert2 = max[i];
                                                        }
                                                    }
                                                }
                                            }
                                            if (maxWert1 != null)
                                            {
                                                ra.wertMin = (byte)maxWert1;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }

                                            if (maxWert2 != null)
                                            {
                                                ra.wertMax = (byte)maxWert2;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ra.SetInvalid();
                                    }
                                    break;
                                // A selection type this panel does not handle always produces an
                                // invalid maximum range.
                                default:
                                   ra.SetInvalid();
                                    break;
                            }
                        }
                        else
                        {
                            // With no helper or no selected element, the freshly constructed range
                            // is pushed to the control unchanged and the stand-by gate below is
                            // skipped.
                            TouchDimControl11.LevelMaxChange = ra;
                            break;
                        }
                        // A separate capture of the stand-by time acts as a gate for the
                        // maximum-level range.
                        Common.ValueRange ra1 = new Common.ValueRange();
                        controlGearSelectionHelper.SelectElement.CaptureValueRange("gMB_Mpc4TdiStandByTime", ref ra1);
                        // The range is pushed as built only when the stand-by capture is Value or
                        // Range and the control's current range differs. Every other outcome,
                        // including an equal current range, marks ra invalid before pushing it.
                        if ((ra1.State == Common.ValueRange.TypeValueRangeState.Value || ra1.State == Common.ValueRange.TypeValueRangeState.Range) && TouchDimControl11.LevelMaxChange != ra)
                        {
                            TouchDimControl11.LevelMaxChange = ra;
                            // Keeps levelMaxChange pointing at the range just given to the
                            // control.
                            LevelMaxChange = ra;
                        }
                        else
                        {
                            ra.SetInvalid();
                            TouchDimControl11.LevelMaxChange = ra;
                            LevelMaxChange = ra;
                        }
                        break;
                    }
                // Builds the minimum-level range with the same steps as levelMax. It reads
                // MinLevelChanged and each gear's levelMin, and stores the result in
                // levelMinChange directly.
                case "levelMin":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            // The captured minimum level becomes levelMinChange before the
                            // selection-specific refinement below.
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            levelMinChange = ra;
                            switch (controlGearSelectionHelper.SelectType)
                            {
                                case "selectControlGear":
                                    if (controlGearSelectionHelper.SelectElement as ControlGear != null)
                                    {
                                        ControlGear controlGear = controlGearSelectionHelper.SelectElement as ControlGear;
                                        if (controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                        {
                                            int i = controlGear.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                            DaliControlGear.MemoryBank_ControlGear mpc = controlGear.GetMemoryBank((byte)i);
                                            if (mpc.bankExisting.Valid == true)
                                            {
                                                panel_TouchDimConfiguration.AdrSet = controlGear.shortAddress.Wert;
                                                // Pending minimum level for the address just set. A
                                                // non-null value collapses the range to that single
                                                // level.
                                                byte? value = panel_TouchDimConfiguration.MinLevelChanged;
                                                if ((int?)value != null)
                                                {                                                    
                                                    ra.wertMax = ra.wertMin = (byte)value;
                                                    levelMinChange.wertMax = levelMinChange.wertMin = (byte)value;
                                                }
                                            }
                                            else
                                            {
                                                ra.SetInvalid();
                                            }
                                        }
                                        else
                                        {
                                            ra.SetInvalid();
                                        }
                                    }
                                    break;
                                // Container selection for the minimum level: it requires some
                                // TDI_Corridor gear and requires every such gear's memory bank to
                                // exist.
                                case "selectControlGearContainer":
                                    if (controlGearSelectionHelper.SelectElement as ControlGearContainer != null)
                                    {
                                        DaliControlGear.ControlGearContainer cgc = controlGearSelectionHelper.SelectElement as ControlGearContainer;
                                        if (cgc.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                                        {
                                            panel_TouchDimConfiguration.PortSet = controlGearSelectionHelper.SelectPort;

                                            bool leer = false;
                                            foreach (DaliControlGear.ControlGear item in cgc)
                                            {
                                                if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                                {
                                                    int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                    DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                    if (mpc.bankExisting.Valid == false)
                                                    {
                                                        leer = true;
                                                    }
                                                }
                                            }
                                            if (leer == true)
                                            {
                                                ra.SetInvalid();
                                            }
                                            else
                                            {
                                                // maxWert here carries the pending minimum level.
                                                // For example, gears at addresses 1 and 2 with
                                                // minimum levels 40 and 85 fill slots 1 and 2 with
                                                // those values.
                                                foreach (DaliControlGear.ControlGear item in cgc)  // ok
                                                {
                                                    if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                                                    {
                                                        panel_TouchDimConfiguration.AdrSet = item.shortAddress.Wert;
                                                        maxWert = panel_TouchDimConfiguration.MinLevelChanged;
                                                        if (max[item.shortAddress.Wert] == null) // noch nicht eingetragen
                                                        {
                                                            max[item.shortAddress.Wert] = 0x00;
                                                        }
                                                        if (maxWert != null)
                                                        {
                                                            max[item.shortAddress.Wert] = (byte)maxWert;
                                                        }
                                                        else
                                                        {
                                                            max[item.shortAddress.Wert] = item.levelMin.Wert;
                                                        }
                                                    }
                                                }
                                                // Continuing that example, the scan yields wertMin
                                                // 40 and wertMax 85, so the control is shown the
                                                // spread of minimum levels across the selection.
                                                for (int i = 0; i < 256; i++)  // ok
                                                {
                                                    if (max[i] != null)
                                                    {
                                                        if (maxWert1 == null) // noch nicht eingetragen
                                                        {
                                                            maxWert1 = max[i];
                                                        }
                                                        else
                                                        {
                                                            if (maxWert1 > max[i])
                                                            {
                                                                maxWert1 = max[i];
                                                            }
                                                        }
                                                        if (maxWert2 == null) // noch nicht eingetragen
                                                        {
                                                            maxWert2 = max[i];
                                                        }
                                                        else
                                                        {
                                                            if (maxWert2 < max[i])
                                                            {
                                                                maxWert2 = max[i];
                                                            }
                                                        }
                                                    }
                                                }
                                                if (maxWert1 != null)
                                                {
                                                    ra.wertMin = (byte)maxWert1;
                                                    ra.State = ValueRange.TypeValueRangeState.Set;
                                                }
                                                else
                                                {
                                                    ra.State = ValueRange.TypeValueRangeState.Invalid;
                                                }

                                                if (maxWert2 != null)
                                                {
                                                    ra.wertMax = (byte)maxWert2;
                                                    ra.State = ValueRange.TypeValueRangeState.Set;
                                                }
                                                else
                                                {
                                                    ra.State = ValueRange.TypeValueRangeState.Invalid;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ra.SetInvalid();
                                        }
                                    }
                                    else
                                    {
                                        ra.SetInvalid();
                                    }
                                    break;
                                // Group selection for the minimum level, with no up-front
                                // existence check, in the same way as the levelMax group case.
                                case "selectControlGearGroup":
                                    if (controlGearSelectionHelper.SelectElement as ControlGearGroup != null)
                                    {
                                        DaliControlGear.ControlGearGroup cgg = controlGearSelectionHelper.SelectElement as ControlGearGroup;

                                        panel_TouchDimConfiguration.PortSet = controlGearSelectionHelper.SelectPort;
                                        bool leer = false;
                                        foreach (DaliControlGear.ControlGear item in cgg)
                                        {
                                            if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                            {
                                                int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                if (mpc.bankExisting.Valid == false)
                                                {
                                                    leer = true;
                                                }
                                            }
                                        }
                                        if (leer == true)
                                        {
                                            ra.SetInvalid();
                                        }
                                        else
                                        {
                                            // Only gear with an existing bank is collected into
                                            // the table. Its pending minimum level wins over its
                                            // stored levelMin.
                                            foreach (DaliControlGear.ControlGear item in cgg)  // ok
                                            {
                                                if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                                {
                                                    int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                    DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                    if (mpc.bankExisting.Valid == true)
                                                    {
                                                        panel_TouchDimConfiguration.AdrSet = item.shortAddress.Wert;
                                                        maxWert = panel_TouchDimConfiguration.MinLevelChanged;
                                                        if (max[item.shortAddress.Wert] == null) // noch nicht eingetragen
                                                        {
                                                            max[item.shortAddress.Wert] = 0x00;
                                                        }
                                                        if (maxWert != null)
                                                            max[item.shortAddress.Wert] = (byte)maxWert;
                                                        else
                                                        {
                                                            max[item.shortAddress.Wert] = item.levelMin.Wert;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ra.SetInvalid();
                                                    }
                                                }
                                            }

                                            // Smallest and largest filled slot over the group's
                                            // gear.
                                            for (int i = 0; i < 256; i++)  // ok
                                            {
                                                if (max[i] != null)
                                                {
                                                    if (maxWert1 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert1 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert1 > max[i])
                                                        {
                                                            maxWert1 = max[i];
                                                        }
                                                    }
                                                    if (maxWert2 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert2 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if(maxWert2 < max[i])
                                                        {
                                                            maxWert2 = max[i];
                                                        }
                                                    }
                                                }
                                            }
                                            if (maxWert1 != null)
                                            {
                                                ra.wertMin = (byte)maxWert1;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }

                                            if (maxWert2 != null)
                                            {
                                                ra.wertMax = (byte)maxWert2;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ra.SetInvalid();
                                    }
                                    break;
                                // Group-container selection for the minimum level, iterating
                                // ControlGearGroupAny.
                                case "selectControlGearGroupContainer":
                                    if (controlGearSelectionHelper.SelectElement as ControlGearGroupContainer != null)
                                    {
                                        ControlGearGroupContainer cggc = controlGearSelectionHelper.SelectElement as ControlGearGroupContainer;
                                        panel_TouchDimConfiguration.PortSet = controlGearSelectionHelper.SelectPort;

                                        bool leer = false;
                                        foreach (DaliControlGear.ControlGear item in cggc.ControlGearGroupAny)
                                        {
                                            if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                            {
                                                int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                if (mpc.bankExisting.Valid == false)
                                                {
                                                    leer = true;
                                                }
                                            }
                                        }
                                        if (leer == true)
                                        {
                                            ra.SetInvalid();
                                        }
                                        else
                                        {
                                            // Collects pending or stored minimum levels per
                                            // address for the group container.
                                            foreach (DaliControlGear.ControlGear item in cggc.ControlGearGroupAny)  // ok
                                            {
                                                if (item.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                                                {
                                                    int i = item.GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                                    DaliControlGear.MemoryBank_ControlGear mpc = item.GetMemoryBank((byte)i);
                                                    if (mpc.bankExisting.Valid == true)
                                                    {
                                                        panel_TouchDimConfiguration.AdrSet = item.shortAddress.Wert;
                                                        maxWert = panel_TouchDimConfiguration.MinLevelChanged;
                                                        if (max[item.shortAddress.Wert] == null) // noch nicht eingetragen
                                                        {
                                                            max[item.shortAddress.Wert] = 0x00;
                                                        }
                                                        if (maxWert != null)
                                                            max[item.shortAddress.Wert] = (byte)maxWert;
                                                        else
                                                        {
                                                            max[item.shortAddress.Wert] = item.levelMin.Wert;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ra.SetInvalid();
                                                    }
                                                }
                                            }
                                            // Smallest and largest filled slot over the group
                                            // container's gear.
                                            for (int i = 0; i < 256; i++)  // ok
                                            {
                                                if (max[i] != null)
                                                {
                                                    if (maxWert1 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert1 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert1 > max[i])
                                                        {
                                                            maxWert1 = max[i];
                                                        }
                                                    }
                                                    if (maxWert2 == null) // noch nicht eingetragen
                                                    {
                                                        maxWert2 = max[i];
                                                    }
                                                    else
                                                    {
                                                        if (maxWert2 < max[i])
                                                        {
                                                            maxWert2 = max[i];
                                                        }
                                                    }
                                                }
                                            }
                                            if (maxWert1 != null)
                                            {
                                                ra.wertMin = (byte)maxWert1;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }

                                            if (maxWert2 != null)
                                            {
                                                ra.wertMax = (byte)maxWert2;
                                                ra.State = ValueRange.TypeValueRangeState.Set;
                                            }
                                            else
                                            {
                                                ra.State = ValueRange.TypeValueRangeState.Invalid;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ra.SetInvalid();
                                    }
                                    break;
                                // A selection type this panel does not handle always produces an
                                // invalid minimum range.
                                default:
                                    ra.SetInvalid();
                                    break;
                            }
                        }
                        else
                        {
                            // With nothing selected, the fresh range is pushed and the stand-by
                            // gate is skipped.
                            TouchDimControl11.LevelMinChange = ra;
                            break;
                        }
                        // The same stand-by time capture gates the minimum-level range.
                        Common.ValueRange ra2 = new Common.ValueRange();
                        controlGearSelectionHelper.SelectElement.CaptureValueRange("gMB_Mpc4TdiStandByTime", ref ra2);
                        // The range is pushed as built only when the stand-by capture is Value or
                        // Range and the control's current minimum range differs. Otherwise ra is
                        // marked invalid first.
                        if ((ra2.State == Common.ValueRange.TypeValueRangeState.Value || ra2.State == Common.ValueRange.TypeValueRangeState.Range) && TouchDimControl11.LevelMinChange != ra)
                        {
                            TouchDimControl11.LevelMinChange = ra;
                            levelMinChange = ra;
                        }
                        else
                        {
                            ra.SetInvalid();
                            TouchDimControl11.LevelMinChange = ra;
                            levelMinChange = ra;
                        }
                        break;

                    }
                // Captures the selection's value and assigns it only when the control's current
                // range differs. With nothing selected, the fresh range is assigned
                // unconditionally.
                case "gMB_Mpc4TdiSwOnLev":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            if (TouchDimControl11.LevelSwitchOnChange != ra)
                            {
                                TouchDimControl11.LevelSwitchOnChange = ra;
                            }
                        }
                        else
                        {
                            TouchDimControl11.LevelSwitchOnChange = ra;
                        }
                        break;
                    }
                // Same capture-and-compare pattern, applied to the fade-up time shown by the
                // control.
                case "gMB_Mpc4CFFdUpTme":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            if (TouchDimControl11.TdFadeUpTime != ra)
                            {
                                TouchDimControl11.TdFadeUpTime = ra;
                            }
                        }
                        else
                        {
                            TouchDimControl11.TdFadeUpTime = ra;
                        }
                        break;
                    }
                // Same pattern for the fade-down time.
                case "gMB_Mpc4CFFadeTime1":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            if (TouchDimControl11.TdFadeDownTime != ra)
                            {
                                TouchDimControl11.TdFadeDownTime = ra;
                            }
                        }
                        else
                        {
                            TouchDimControl11.TdFadeDownTime = ra;
                        }
                        break;
                    }
                // Timeout field: with nothing selected, the control's current range is cleared
                // before the fresh one is assigned.
                case "gMB_Mpc4PSTimeout":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            if (TouchDimControl11.PsTimeout != ra)
                            {
                                TouchDimControl11.PsTimeout = ra;
                            }
                        }
                        else
                        {
                            // Clear acts on the range object the control currently holds, before
                            // the reference is replaced.
                            TouchDimControl11.PsTimeout.Clear();
                            TouchDimControl11.PsTimeout = ra;
                        }
                        break;
                    }
                // Stand-by time field. It also clears the current range when nothing is selected,
                // as the timeout field does.
                case "gMB_Mpc4TdiStandByTime":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            if (TouchDimControl11.TdStandByTime != ra)
                            {
                                TouchDimControl11.TdStandByTime = ra;
                            }
                        }
                        else
                        {
                            TouchDimControl11.TdStandByTime.Clear();
                            TouchDimControl11.TdStandByTime = ra;
                        }
                        break;
                    }
                // Same capture-and-compare pattern for the power-on level.
                case "gMB_Mpc4TdiPwrOnLev":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            if (TouchDimControl11.LevelPowerOnChange != ra)
                            {
                                TouchDimControl11.LevelPowerOnChange = ra;
                            }
                        }
                        else
                        {
                            TouchDimControl11.LevelPowerOnChange = ra;
                        }
                        break;
                    }
                // Maps the captured sensor-enable state onto one of three display states of the
                // control. The diagram is repainted only when the status actually changes.
                case "gMB_Mpc4PSensorEna":
                    {
                        if (controlGearSelectionHelper != null && controlGearSelectionHelper.SelectElement != null)
                        {
                            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref ra);
                            // A Range state means the selected gear do not all agree, which is
                            // shown as some.
                            if(ra.State == Common.ValueRange.TypeValueRangeState.Range)
                            {
                                if(TouchDimControl11.SensorActive.status != TouchDimControl.Active.some)
                                {
                                    TouchDimControl11.SensorActive.status = TouchDimControl.Active.some;
                                    TouchDimControl11.PaintDiagram();
                                }

                            }
                            else if(ra.State == Common.ValueRange.TypeValueRangeState.Value)
                            {
                                // A single value of 0x01 is shown as all. Any other single value
                                // is shown as none.
                                if(ra.wertMax == 0x01)
                                {
                                    if(TouchDimControl11.SensorActive.status != TouchDimControl.Active.all)
                                    {
                                        TouchDimControl11.SensorActive.status = TouchDimControl.Active.all;
                                        TouchDimControl11.PaintDiagram();
                                    }
                                }
                                else
                                {
                                    if(TouchDimControl11.SensorActive.status != TouchDimControl.Active.none)
                                    {
                                        TouchDimControl11.SensorActive.status = TouchDimControl.Active.none;
                                        TouchDimControl11.PaintDiagram();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With nothing selected, the sensor is shown as none. Captured states
                            // other than Range or Value leave the status unchanged.
                            if (TouchDimControl11.SensorActive.status != TouchDimControl.Active.none)
                            {
                                TouchDimControl11.SensorActive.status = TouchDimControl.Active.none;
                                TouchDimControl11.PaintDiagram();
                            }
                        }
                        break;
                    }
            }
        }
        
        /// <summary>
        /// Listener callback. A ChangeValue message refreshes only the named field. A RemoveElement
        /// message refreshes every field, but only when the removed element is a ControlGear. Other
        /// message types are ignored.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
		{
			switch (message.type)
			{
				case TypeMessage.ChangeValue:
					UpdateElement(message.name);
					break;
				case TypeMessage.RemoveElement:
					if (message.element as ControlGear != null)
					{
						UpdateElement(null);
					}
					break;
			}
		}

        /// <summary>
        /// Connects the listener to the current selection and refreshes all fields. With no
        /// selection, it disconnects and still refreshes, so the control shows the empty-selection
        /// values. A null helper does nothing.
        /// </summary>
        public void UpdateSelection()
        {
            if (controlGearSelectionHelper != null)
            {
                if (controlGearSelectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    {
                        // A listener created here carries the tag "GearInfoControl", while one
                        // created from a broadcast carries "TouchDim". Whichever is created first
                        // is kept.
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "GearInfoControl");
                    }
                    // SingleConnect attaches the listener to the selected element.
                    messageListenerHelper.SingleConnect(controlGearSelectionHelper.SelectElement);
                    UpdateElement(null);
                }
                else
                {
                    if (messageListenerHelper != null)
                    {
                        messageListenerHelper.Disconnect();
                    }
                    UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Filters broadcasts before handing them to InvokeHelper. Messages from other senders
        /// always pass. Messages from this panel pass only when their type is selectControlGear.
        /// </summary>
        private void DlgReceiveBroadcastMessage(object sender, System.EventArgs e)
        {
            BroadcastMessage broadcastMessage = sender as BroadcastMessage;

            if (broadcastMessage != null)
            {
                if (broadcastMessage.Sender != this)
                {
                    broadcastMessage.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
                }
                else
                {
                    if (broadcastMessage.Type == "selectControlGear")
                    {
                        broadcastMessage.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
                    }
                }
            }
        }
        /// <summary>
        /// Updates the cached gear and unit, lets the selection helper interpret the message, and
        /// reconnects the listener when the helper reports that the message applied. It then
        /// refreshes all fields unless a TouchDim panel sent the message.
        /// </summary>
        private void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            Panel_DaliUnitTree panel_DaliUnitTree = message.Sender as Panel_DaliUnitTree;
            // Messages from the tree panel whose id is "IDS_DALI_Tree" are dropped before anything
            // is cached or analysed.
            if (panel_DaliUnitTree != null && panel_DaliUnitTree.id == "IDS_DALI_Tree")
            {
                return;
            }
            // These casts only record whether the sender is a standard or expert TouchDim panel,
            // which decides the final refresh.
            Panel_TouchDimStandard touch = message.Sender as Panel_TouchDimStandard;
            Panel_TouchDimExpert touchExpert = message.Sender as Panel_TouchDimExpert;
            switch (message.Type)
            {
                case "selectControlGear":
                    {
                        // Only a non-null gear that differs from the cached instance replaces
                        // controlGear.
                        DaliControlGear.ControlGear daliControlGear = message.Data2 as DaliControlGear.ControlGear;
                        if (daliControlGear != null && daliControlGear != this.controlGear)
                        {
                            this.controlGear = daliControlGear;
                        }
                        break;
                    }
                // Configuration selections change nothing here but still reach the selection
                // helper below.
                case "selectControlGearConfig":
                    {
                        break;
                    }
                case "selectDaliUnit":
                case "actualDaliUnit":
                    {
                        // Both message types carry the unit in Data1.
                        DaliCommunication.DaliUnit_BaseExtended daliUnit = message.Data1 as DaliCommunication.DaliUnit_BaseExtended;
                        if (this.daliUnit != daliUnit)
                        {
                            this.daliUnit = daliUnit;
                        }
                        break;
                    }
            }
            // Listener management depends on whether AnalysingBroadcastMessage returns true.
            // UpdateSelection below repeats the connect call when it runs.
            if (controlGearSelectionHelper.AnalysingBroadcastMessage(message))
            {
                if (controlGearSelectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    {
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "TouchDim");
                    }
                    messageListenerHelper.SingleConnect(controlGearSelectionHelper.SelectElement);
                }
                else
                {
                    if (messageListenerHelper != null)
                    {
                        messageListenerHelper.Disconnect();
                    }
                }
            }
            // Selections relayed by another TouchDim panel skip the full refresh. All other
            // senders trigger UpdateSelection.
            if (touch == null && touchExpert == null)
            {
                this.UpdateSelection();
            }
        }
        /// <summary>
        /// Announces a gear selection, with the unit reached through the gear's container and port
        /// container. Any null link in that chain throws here.
        /// </summary>
        private void SendBroadcast(DaliControlGear.ControlGear gear)
        {
            Common.BroadcastMessageCenter.Send(this, "selectControlGear", gear.controlGearContainer.daliPortContainer.daliUnit, gear);
        }
        /// <summary>
        /// Announces a configuration selection with the first DaliUnit_Base found among the
        /// configuration container's user elements. If none is found, nothing is sent.
        /// </summary>
        private void SendBroadcastConfiguration(DaliControlGear.ControlGearConfig102 gear)
        {
            DaliCommunication.DaliUnit_Base daliUnit = null;
            DaliControlGear.ControlGearConfigContainer controlGearConfigContainer = gear.UserGetElementByXmlName("ControlGearConfigContainer") as DaliControlGear.ControlGearConfigContainer;
            if (controlGearConfigContainer != null)
            {
                for (int i = 0; i < controlGearConfigContainer.UserCount; i++)
                {
                    daliUnit = controlGearConfigContainer.UserGetElement(i) as DaliCommunication.DaliUnit_Base;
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
        #endregion

        #region private functions
        /// <summary>
        /// Replaces designer texts with resource strings across the panel's controls, then sets the
        /// window title from IDS_Standard.
        /// </summary>
        private void Init()
        {
            Common.ResourceHelper.RecurseThroughText(this);
            this.Text = Common.Resource.GetString("IDS_Standard");
                        
        }

        /// <summary>
        /// Forwards a gear picked in a grid as a selectControlGear broadcast.
        /// </summary>
        private void HandleGridSelectEvent(DaliControlGear.ControlGear gear)
        {
            SendBroadcast(gear);
        }
        /// <summary>
        /// Forwards a configuration picked in a grid as a selectControlGearConfig broadcast.
        /// </summary>
        private void HandleGridSelectConfigurationEvent(DaliControlGear.ControlGearConfig102 gear)
        {
            SendBroadcastConfiguration(gear);
        }

        /// <summary>
        /// Re-raises the control's MPC change notification with the same arguments, or does nothing
        /// when no one has subscribed.
        /// </summary>
        private void TouchDimControl11_OnMpc4Changed(string name, byte value, bool write)
        {
            if (OnMpc4Changed != null)
                OnMpc4Changed(name, value, write);
        }
        #endregion

        /// <summary>
        /// Designer container for components. It is disposed together with the panel when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single child control that shows and edits every field this panel manages.
        /// UpdateElement pushes ranges into it.
        /// </summary>
        private DaliWizard.Controls.TouchDimControl TouchDimControl11;

        /// <summary>
        /// When disposing, detaches from the static broadcast event and disconnects the listener
        /// before releasing designer components, so no further messages reach the disposed panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a new delegate for the same instance method detaches the handler that
                // the constructor attached.
                BroadcastMessageCenter.ReceiveEventHandler -= new System.EventHandler(DlgReceiveBroadcastMessage);
                if (messageListenerHelper != null)
                    messageListenerHelper.Disconnect();
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            Common.ValueRange valueRange1 = new Common.ValueRange();
            Common.ValueRange valueRange2 = new Common.ValueRange();
            Common.ValueRange valueRange3 = new Common.ValueRange();
            Common.ValueRange valueRange4 = new Common.ValueRange();
            Common.ValueRange valueRange5 = new Common.ValueRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_TouchDimStandard));
            this.TouchDimControl11 = new DaliWizard.Controls.TouchDimControl();
            this.SuspendLayout();
            // 
            // TouchDimControl11
            // 
            this.TouchDimControl11.AutoSize = true;
            this.TouchDimControl11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TouchDimControl11.ControlGearSelectionHelper = null;
            this.TouchDimControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            valueRange1.Count = 0;
            valueRange1.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.TouchDimControl11.LevelMaxChange = valueRange1;
            valueRange2.Count = 0;
            valueRange2.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.TouchDimControl11.LevelMinChange = valueRange2;
            valueRange3.Count = 0;
            valueRange3.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.TouchDimControl11.LevelPowerOnChange = valueRange3;
            valueRange4.Count = 0;
            valueRange4.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.TouchDimControl11.LevelSwitchOnChange = valueRange4;
            this.TouchDimControl11.Location = new System.Drawing.Point(0, 0);
            this.TouchDimControl11.Name = "TouchDimControl11";
            this.TouchDimControl11.PsTimeout = valueRange2;
            this.TouchDimControl11.Size = new System.Drawing.Size(556, 496);
            this.TouchDimControl11.TabIndex = 0;
            this.TouchDimControl11.TdFadeDownTime = valueRange2;
            valueRange5.Count = 0;
            valueRange5.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.TouchDimControl11.TdFadeUpTime = valueRange5;
            this.TouchDimControl11.TdStandByTime = valueRange2;
            this.TouchDimControl11.TMAINS = 0.02D;
            this.TouchDimControl11.OnControlChanged += new DaliWizard.Controls.TouchDimControl.TdControlChanged(this.TouchDimControl11_OnControlChanged);
            this.TouchDimControl11.OnMpc4Changed += TouchDimControl11_OnMpc4Changed;
            // 
            // Panel_TouchDimStandard
            // 
            this.AutoScroll = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(556, 496);
            this.Controls.Add(this.TouchDimControl11);
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_TouchDimStandard";
            this.TabText = "";
            this.Text = "Standard";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


	}
}
