using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// What a screen has selected in the address tree (a gear, a group, all gear of a port, a
	/// container or the unit) and the bus access to it: commands go to the selection's DALI
	/// address (short address, group address or broadcast) on its port(s), queries read the values
	/// of every gear of the selection through the gear container's scan. The selection follows
	/// the broadcast messages of the tree (AnalysingBroadcastMessage). The OptionControlHelper
	/// enables the screens' command buttons after the options of the selected unit.
	/// </summary>
	public class ControlGearSelectionHelper
	{
		private Element selectElement;
		private string selectType = string.Empty;
		private DaliUnit_BaseExtended daliUnit;
		private readonly bool flagDaliUnitOnly;
		private bool enableCommunication = true;
		private bool independetCommunicationModeSupported;
		private OptionControlHelper optionControlHelper;
		private bool optionControlHelperHandedOut;
		private ErrorContainer errorContainer = new ErrorContainer(true);

		public ControlGearSelectionHelper()
			: this(false)
		{
		}

		/// <summary>
		/// flagDaliUnitOnly: the helper follows only the selected unit (its gear container is the
		/// selection), not the element selected in it.
		/// </summary>
		public ControlGearSelectionHelper(bool flagDaliUnitOnly)
		{
			this.flagDaliUnitOnly = flagDaliUnitOnly;
			optionControlHelper = new OptionControlHelper(null);
		}

		/// <summary>
		/// Binds the helper to the screen that shows the selection: option changes coming from
		/// other threads reach the screen's controls on its thread. Called before the screen's
		/// controls register with the OptionControlHelper.
		/// </summary>
		public void Init(Control parControl)
		{
			if (optionControlHelperHandedOut || parControl == null)
				return;
			optionControlHelper = new OptionControlHelper(parControl);
			optionControlHelper.IndependetCommunicationMode = IndependentModeNow;
			if (daliUnit != null)
				optionControlHelper.SetOptionData(daliUnit.optionData);
		}

		#region selection

		public Element SelectElement
		{
			get { return selectElement; }
			set
			{
				selectElement = value;
				selectType = GetSelectType(value);
			}
		}

		/// <summary>
		/// The broadcast message type of the selection ("selectControlGear", ...), empty when
		/// nothing is selected.
		/// </summary>
		public string SelectType
		{
			get { return selectType; }
		}

		public DaliUnit_BaseExtended DaliUnit
		{
			get { return daliUnit; }
		}

		/// <summary>
		/// Port of the selection, -1 when it spans all ports or nothing is selected.
		/// </summary>
		public int SelectPort
		{
			get
			{
				ControlGear gear = selectElement as ControlGear;
				if (gear != null)
					return gear.port.Wert;
				ControlGearGroup group = selectElement as ControlGearGroup;
				if (group != null)
					return group.port.Wert;
				ControlGearConfig102 config = selectElement as ControlGearConfig102;
				if (config != null)
					return config.port.Wert;
				return -1;
			}
		}

		public OptionControlHelper OptionControlHelper
		{
			get
			{
				optionControlHelperHandedOut = true;
				optionControlHelper.IndependetCommunicationMode = IndependentModeNow;
				return optionControlHelper;
			}
		}

		/// <summary>
		/// When true, a new selection of gear reads their level and status at once.
		/// </summary>
		public bool EnableCommunication
		{
			get { return enableCommunication; }
			set { enableCommunication = value; }
		}

		/// <summary>
		/// The screen can edit the project without the bus: while no unit is online its edits go
		/// into the project (the option helper's IndependetCommunicationMode), else to the bus.
		/// </summary>
		public bool IndependetCommunicationModeSupported
		{
			get { return independetCommunicationModeSupported; }
			set
			{
				independetCommunicationModeSupported = value;
				optionControlHelper.IndependetCommunicationMode = IndependentModeNow;
			}
		}

		private bool IndependentModeNow
		{
			get { return independetCommunicationModeSupported && (daliUnit == null || !daliUnit.IsOnline()); }
		}

		private static string GetSelectType(Element element)
		{
			if (element == null) return string.Empty;
			if (element is DaliUnit_Base) return "selectDaliUnit";
			if (element is ControlGearContainer) return "selectControlGearContainer";
			if (element is ControlGearGroupContainer) return "selectControlGearGroupContainer";
			if (element is ControlGearGroup) return "selectControlGearGroup";
			if (element is ControlGear) return "selectControlGear";
			if (element is ControlGearConfig102) return "selectControlGearConfig";
			if (element is ControlGearConfigContainer) return "selectControlGearConfigContainer";
			if (element is ControlGearConfigurationGroup) return "selectControlGearConfigGroup";
			return string.Empty;
		}

		private void SetDaliUnit(DaliUnit_BaseExtended parDaliUnit)
		{
			daliUnit = parDaliUnit;
			optionControlHelper.IndependetCommunicationMode = IndependentModeNow;
			optionControlHelper.SetOptionData(parDaliUnit != null ? parDaliUnit.optionData : null);
		}

		/// <summary>
		/// Takes a selection message of the tree; true when the selection changed.
		/// </summary>
		public bool AnalysingBroadcastMessage(BroadcastMessage message)
		{
			if (message == null || message.Type == null)
				return false;
			DaliUnit_BaseExtended unit = message.Data1 as DaliUnit_BaseExtended;
			switch (message.Type)
			{
				case "actualDaliUnit":
				case "selectDaliUnit":
					if (unit != daliUnit || (unit != null && selectElement == null))
					{
						SetDaliUnit(unit);
						SelectElement = unit == null ? null : (flagDaliUnitOnly ? (Element)unit.controlGearContainer : unit);
						if (flagDaliUnitOnly && unit != null)
							selectType = "selectDaliUnit";
						return true;
					}
					return false;
				case "selectControlGearContainer":
				case "selectControlGearGroupContainer":
				case "selectControlGearGroup":
				case "selectControlGear":
				case "selectControlGearConfig":
				case "selectControlGearConfigContainer":
				case "selectControlGearConfigGroup":
				case "selectControlGearConfigGroupContainer":
					if (unit != null && unit != daliUnit)
						SetDaliUnit(unit);
					if (flagDaliUnitOnly)
					{
						if (daliUnit != null && selectElement != daliUnit.controlGearContainer)
						{
							SelectElement = daliUnit.controlGearContainer;
							selectType = "selectDaliUnit";
							return true;
						}
						return false;
					}
					selectElement = message.Data2 as Element;
					selectType = selectElement == null ? string.Empty : message.Type;
					if (enableCommunication && optionControlHelper.CommandsAllowed && selectElement is ControlGear)
						ScanProperty("level");
					return true;
			}
			return false;
		}

		/// <summary>
		/// The gear of the selection (a gear, the members of a group, all gear of a container or
		/// unit).
		/// </summary>
		public ElementContainer GetAllDevices()
		{
			ElementContainer result = new ElementContainer();
			CollectDevices(selectElement, result);
			return result;
		}

		private static void CollectDevices(Element element, ElementContainer result)
		{
			if (element == null)
				return;
			ControlGear gear = element as ControlGear;
			if (gear != null)
			{
				if (gear.shortAddress.Wert < 64 && !result.Contains(gear))
					result.Add(gear);
				return;
			}
			if (element is DaliUnit_BaseExtended)
			{
				CollectDevices(((DaliUnit_BaseExtended)element).controlGearContainer, result);
				return;
			}
			if (element is ControlGearContainer || element is ControlGearGroup || element is ControlGearGroupContainer)
			{
				for (int i = 0; i < element.Count; i++)
					CollectDevices(element.GetElement(i), result);
			}
		}

		public ControlGear GetFirstDevice()
		{
			ElementContainer all = GetAllDevices();
			return all.Count > 0 ? all[0] as ControlGear : null;
		}

		private ControlGearContainer GearContainer
		{
			get
			{
				if (daliUnit != null && daliUnit.controlGearContainer != null)
					return daliUnit.controlGearContainer;
				ControlGear gear = GetFirstDevice();
				return gear != null ? gear.controlGearContainer : null;
			}
		}

		private DaliPortContainer Ports
		{
			get
			{
				ControlGearContainer container = GearContainer;
				if (container != null && container.daliPortContainer != null)
					return container.daliPortContainer;
				return daliUnit != null ? daliUnit.daliPortContainer : null;
			}
		}

		#endregion

		#region commands

		/// <summary>
		/// The ports and address bytes (bit 0 = 1: command) that reach the selection; broadcast
		/// on all ports for containers and the unit, or when flagBroadcast.
		/// </summary>
		private List<KeyValuePair<DaliPort, byte>> GetAddresses(bool flagBroadcast)
		{
			List<KeyValuePair<DaliPort, byte>> result = new List<KeyValuePair<DaliPort, byte>>();
			if (selectElement == null)
				return result;
			if (!flagBroadcast)
			{
				ControlGear gear = selectElement as ControlGear;
				if (gear != null)
				{
					if (gear.DaliPort != null)
						result.Add(new KeyValuePair<DaliPort, byte>(gear.DaliPort, gear.shortAddress.Wert >= 64 ? (byte)0xFF : gear.HighByteEins));
					return result;
				}
				ControlGearGroup group = selectElement as ControlGearGroup;
				if (group != null)
				{
					if (group.DaliPort != null)
						result.Add(new KeyValuePair<DaliPort, byte>(group.DaliPort, group.HighByteEins));
					return result;
				}
				ControlGearConfig102 config = selectElement as ControlGearConfig102;
				if (config != null)
				{
					DaliPort configPort = Ports != null ? Ports.GetElement(config.port.Wert) as DaliPort : null;
					if (configPort != null)
						result.Add(new KeyValuePair<DaliPort, byte>(configPort, (byte)((config.shortAddress.Wert << 1) | 1)));
					return result;
				}
			}
			DaliPortContainer ports = Ports;
			if (ports != null)
			{
				for (int i = 0; i < ports.Count; i++)
				{
					DaliPort daliPort = ports.GetElement(i) as DaliPort;
					if (daliPort != null)
						result.Add(new KeyValuePair<DaliPort, byte>(daliPort, 0xFF));
				}
			}
			return result;
		}

		/// <summary>
		/// Builds one sequence per port with the frames add gives for the address byte and sends
		/// it; false when nothing could be sent.
		/// </summary>
		private bool SendToSelection(bool flagBroadcast, System.Action<DaliSequence, byte> add)
		{
			bool sent = false;
			foreach (KeyValuePair<DaliPort, byte> target in GetAddresses(flagBroadcast))
			{
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM, true);
				add(sequence, target.Value);
				if (target.Key.SendSequence(sequence))
					sent = true;
			}
			return sent;
		}

		public void SendCommand(int command)
		{
			SendCommand(command, false, false);
		}

		/// <summary>
		/// Sends a command to the selection; flagTwice repeats it at once (configuration commands).
		/// </summary>
		public void SendCommand(int command, bool flagTwice)
		{
			SendCommand(command, flagTwice, false);
		}

		public void SendCommand(int command, bool flagTwice, bool flagBroadcast)
		{
			SendToSelection(flagBroadcast, delegate(DaliSequence sequence, byte address)
			{
				sequence.AddTwoByteCommand(address, (byte)command);
				if (flagTwice)
					sequence.AddTwoByteCommand(address, (byte)command);
			});
		}

		/// <summary>
		/// DIRECT ARC POWER to the selection.
		/// </summary>
		public void SendLevel(byte level, bool flagSendOnly)
		{
			SendToSelection(false, delegate(DaliSequence sequence, byte address)
			{
				sequence.AddTwoByteCommand((byte)(address & 0xFE), level);
			});
		}

		/// <summary>
		/// Stores value through DTR0 with a configuration command (sent twice).
		/// </summary>
		public void SendSetParameter(int command, int value)
		{
			SendToSelection(false, delegate(DaliSequence sequence, byte address)
			{
				sequence.AddTwoByteCommand(0xA3, (byte)value);
				sequence.AddTwoByteCommand(address, (byte)command);
				sequence.AddTwoByteCommand(address, (byte)command);
			});
		}

		/// <summary>
		/// Stores value through DTR0 with a configuration command of a device type (ENABLE DEVICE
		/// TYPE before each of the two frames).
		/// </summary>
		public void SendSetParameter(int command, int deviceType, int value)
		{
			SendToSelection(false, delegate(DaliSequence sequence, byte address)
			{
				sequence.AddTwoByteCommand(0xA3, (byte)value);
				sequence.AddTwoByteCommand(0xC1, (byte)deviceType);
				sequence.AddTwoByteCommand(address, (byte)command);
				sequence.AddTwoByteCommand(0xC1, (byte)deviceType);
				sequence.AddTwoByteCommand(address, (byte)command);
			});
		}

		/// <summary>
		/// A command of a device type (ENABLE DEVICE TYPE first); flagTwice for configuration
		/// commands.
		/// </summary>
		public void SendSetExtendedCommand(int command, int deviceType, bool flagTwice)
		{
			SendToSelection(false, delegate(DaliSequence sequence, byte address)
			{
				sequence.AddTwoByteCommand(0xC1, (byte)deviceType);
				sequence.AddTwoByteCommand(address, (byte)command);
				if (flagTwice)
				{
					sequence.AddTwoByteCommand(0xC1, (byte)deviceType);
					sequence.AddTwoByteCommand(address, (byte)command);
				}
			});
		}

		/// <summary>
		/// Sends the transaction to the selection: its commands written to address 0xFF go to the
		/// selection's address byte.
		/// </summary>
		public void SendDaliPlusTransaction(DaliPlusTransaction transaction)
		{
			if (transaction == null)
				return;
			foreach (KeyValuePair<DaliPort, byte> target in GetAddresses(false))
			{
				for (int i = 0; i < transaction.commandCount; i++)
				{
					if (transaction.commands[i].highByte == 0xFF || transaction.commands[i].highByte == 0xFE)
						transaction.commands[i].highByte = (byte)((target.Value & 0xFE) | (transaction.commands[i].highByte & 0x01));
				}
				target.Key.SendDaliPlusTransaction(transaction);
			}
		}

		#endregion

		#region queries

		/// <summary>
		/// Reads one item of every gear of the selection; false when nothing was started (no
		/// gear, or another job of the unit runs).
		/// </summary>
		public bool ScanProperty(string parName)
		{
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			list.AddItem(new DataItemDiscriptor(parName));
			return ScanProperties(list, null);
		}

		public bool ScanProperties(DataItemDiscriptorList list)
		{
			return ScanProperties(list, null);
		}

		/// <summary>
		/// Reads the listed items of every gear of the selection; dlgResult hears the end (from the
		/// worker thread). False when nothing was started.
		/// </summary>
		public bool ScanProperties(DataItemDiscriptorList list, ScanResultEventHandler dlgResult)
		{
			ControlGearContainer container = GearContainer;
			if (container == null || list == null)
				return false;
			List<ControlGear> devices = new List<ControlGear>();
			foreach (Element e in GetAllDevices())
				devices.Add((ControlGear)e);
			if (devices.Count == 0)
				return false;
			errorContainer.Clear();
			return container.ScanDevices(devices, list, errorContainer, dlgResult);
		}

		#endregion
	}
}
