/*
 * Builds, for one device type of a control gear, a set of data items from a static query table and
 * reads them over DALI. The query table is built lazily and keyed by device type. Each row names
 * an item, its opcode, an optional DTR0 selector and a TypeQuery that sets how the reply is taken.
 * AddScanCommands appends the frames for one item to a sequence, and SetScanResult later walks the
 * replies of that same sequence from a shared index. The two must add and consume the same number
 * of frames for each TypeQuery, or every later item in the sequence reads the wrong replies.
 */
using System.Collections.Generic;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// The values of one device type (IEC 62386-2xx) of a control gear, held as a child of the gear.
	/// Its items are named p2xx_Name; each is read with ENABLE DEVICE TYPE and the part's query
	/// (optionally after a selector in DTR0, two-byte values with the low byte from DTR0).
	/// </summary>
	public class ControlGearDeviceType : ElementDataItems
	{
		/// <summary>
		/// How the reply of an item's query is taken.
		/// </summary>
		public enum TypeQuery
		{
			/// <summary>
			/// The reply of the item's query is taken as one byte.
			/// </summary>
			Byte,
			/// <summary>
			/// Yes/no query: a reply is yes, no reply is no.
			/// </summary>
			Bool,
			/// <summary>
			/// Reply is the high byte, the low byte is read back from DTR0.
			/// </summary>
			UInt16,
			/// <summary>
			/// Two queries with the selectors selector and selector + 1 (high, low).
			/// </summary>
			UInt16Pair,
			/// <summary>
			/// The query reply is ignored and DTR1 is read back.
			/// </summary>
			Dtr1,
			/// <summary>
			/// Like Dtr1, but DTR2 is read back (opcode 0x9D).
			/// </summary>
			Dtr2,
			/// <summary>
			/// Known from the device type query of the gear (pxxx_Detected).
			/// </summary>
			Detected,
			/// <summary>
			/// No query: a value kept in the project only.
			/// </summary>
			Project,
			/// <summary>
			/// Like Project, but the value is held as a ValidBool rather than a ValidByte.
			/// </summary>
			ProjectBool,
			/// <summary>
			/// A configuration command (sent twice) that a screen starts through the scan; its
			/// flag is set once the gear took it.
			/// </summary>
			Command
		}

		/// <summary>
		/// One row of the query table; a selector of -1 means no DTR0 frame is sent before the
		/// query, and opcode is the second byte of the query frame.
		/// </summary>
		public class QueryItem
		{
			public string name;
			public byte opcode;
			public int selector;
			public TypeQuery type;

			public QueryItem(string name, byte opcode, int selector, TypeQuery type)
			{
				this.name = name;
				this.opcode = opcode;
				this.selector = selector;
				this.type = type;
			}
		}

		/// <summary>
		/// Filled once by InitQueryTable; GetQueryItems adds a default list for a device type it
		/// does not hold yet, so later calls return that same list.
		/// </summary>
		private static Dictionary<byte, List<QueryItem>> queryTable;

		public ControlGear controlGear;
		public byte deviceTypeNumber;
		public ValidBool detected;

		public ControlGearDeviceType(ControlGear controlGear, byte deviceTypeNumber)
			: base()
		{
			this.controlGear = controlGear;
			this.deviceTypeNumber = deviceTypeNumber;
			// For example, device type 6 gives "ControlGear207".
			xmlName = "ControlGear" + PartNumber(deviceTypeNumber).ToString();
			name = xmlName;
			foreach (QueryItem item in GetQueryItems(deviceTypeNumber))
			{
				// An item whose name is already present is skipped, so a name listed twice yields
				// only one data item.
				ValidBase vb = GetDataItem(item.name);
				if (vb != null)
					continue;
				// Byte, Dtr1, Dtr2 and Project fall to the default branch and become ValidByte
				// items.
				switch (item.type)
				{
					case TypeQuery.Bool:
					case TypeQuery.Detected:
					case TypeQuery.ProjectBool:
					case TypeQuery.Command:
						vb = new ValidBool(new DataItemDiscriptor(item.name, true), this);
						break;
					case TypeQuery.UInt16:
					case TypeQuery.UInt16Pair:
						vb = new ValidUInt16(new DataItemDiscriptor(item.name, true), this);
						break;
					default:
						vb = new ValidByte(new DataItemDiscriptor(item.name, true), this);
						break;
				}
				dataItems.Add(vb);
			}
			detected = GetDataItem(Prefix(deviceTypeNumber) + "Detected") as ValidBool;
		}

		/// <summary>
		/// 201..209 for device types 0..8, 250 + n for 50..; the part whose prefix the items have.
		/// </summary>
		public static int PartNumber(byte deviceType)
		{
			// For example, 0 → 201, 8 → 209, 51 → 252; no range check is made.
			return 201 + deviceType;
		}

		public static string Prefix(byte deviceType)
		{
			// For example, device type 8 gives "p209_".
			return "p" + PartNumber(deviceType).ToString() + "_";
		}

		/// <summary>
		/// The device type whose items start with the name's prefix, or -1.
		/// </summary>
		public static int GetDeviceTypeOfItem(string parName)
		{
			// Needs a 'p' at position 0 and '_' at position 4, so exactly three characters lie
			// between them; "p207_Features" gives part 207 and device type 6.
			if (parName == null || parName.Length < 6 || parName[0] != 'p' || parName[4] != '_')
				return -1;
			int part;
			// Parts below 201 or non-numeric digits give -1; there is no upper bound.
			if (!int.TryParse(parName.Substring(1, 3), out part) || part < 201)
				return -1;
			return part - 201;
		}

		public ValidBase this[string parName]
		{
			get { return GetDataItem(parName); }
		}

		public override string ToString()
		{
			return "Part " + PartNumber(deviceTypeNumber).ToString();
		}

		public QueryItem GetQueryItem(string parName)
		{
			// Linear search of the device type's list; the first row with that name wins.
			foreach (QueryItem item in GetQueryItems(deviceTypeNumber))
			{
				if (item.name == parName)
					return item;
			}
			return null;
		}

		/// <summary>
		/// Adds the query of the item to the sequence; false when the item has no query of its own.
		/// </summary>
		public bool AddScanCommands(string parName, DaliSequence sequence)
		{
			QueryItem item = GetQueryItem(parName);
			if (item == null)
				return false;
			// Every device-type query is addressed with the gear's own address byte.
			byte hb = controlGear.HighByteEins;
			switch (item.type)
			{
				case TypeQuery.Project:
				case TypeQuery.ProjectBool:
					return false;
				case TypeQuery.Detected:
					// The detected flag comes from the gear's device type query, so the gear adds
					// that query's frames itself.
					return controlGear.AddScanCommands("deviceType", sequence);
				case TypeQuery.Command:
					// Four frames: ENABLE DEVICE TYPE (0xC1) and the opcode, twice; SetScanResult
					// skips exactly four.
					sequence.AddTwoByteCommand(0xC1, deviceTypeNumber, null, this);
					sequence.AddTwoByteCommand(hb, item.opcode, null, this);
					sequence.AddTwoByteCommand(0xC1, deviceTypeNumber, null, this);
					sequence.AddTwoByteCommand(hb, item.opcode, null, this);
					return true;
				case TypeQuery.UInt16Pair:
					// Six frames, in two rounds of DTR0 selector, ENABLE DEVICE TYPE and query.
					// The query replies sit at offsets 2 and 5. For example, selector 0 reads the
					// high byte with selector 0 and the low byte with selector 1.
					sequence.AddTwoByteCommand(0xA3, (byte)item.selector, null, this);
					sequence.AddTwoByteCommand(0xC1, deviceTypeNumber, null, this);
					sequence.AddTwoByteCommand(hb, item.opcode, null, this);
					sequence.AddTwoByteCommand(0xA3, (byte)(item.selector + 1), null, this);
					sequence.AddTwoByteCommand(0xC1, deviceTypeNumber, null, this);
					sequence.AddTwoByteCommand(hb, item.opcode, null, this);
					return true;
			}
			// The DTR0 frame is sent only when selector >= 0; SetScanResult uses the same test to
			// skip it.
			if (item.selector >= 0)
				sequence.AddTwoByteCommand(0xA3, (byte)item.selector, null, this);
			sequence.AddTwoByteCommand(0xC1, deviceTypeNumber, null, this);
			sequence.AddTwoByteCommand(hb, item.opcode, null, this);
			// A read-back frame follows only for UInt16 (0x98), Dtr1 (0x9C) and Dtr2 (0x9D). For
			// example, MinMired sends 0xA3 129, 0xC1 8, query 250 and then 0x98, four frames in
			// all.
			switch (item.type)
			{
				case TypeQuery.UInt16:
					sequence.AddTwoByteCommand(hb, 0x98, null, this);
					break;
				case TypeQuery.Dtr1:
					sequence.AddTwoByteCommand(hb, 0x9C, null, this);
					break;
				case TypeQuery.Dtr2:
					sequence.AddTwoByteCommand(hb, 0x9D, null, this);
					break;
			}
			return true;
		}

		/// <summary>
		/// Takes the replies of the commands AddScanCommands added (from step index on).
		/// </summary>
		public void SetScanResult(string parName, DaliSequence sequence, ref int index, ErrorContainer errorContainer)
		{
			// Expects index at the first frame that AddScanCommands added for this parName, and
			// leaves it just past the last of those frames.
			QueryItem item = GetQueryItem(parName);
			if (item == null)
				return;
			ValidBase vb = GetDataItem(parName);
			switch (item.type)
			{
				case TypeQuery.Project:
				case TypeQuery.ProjectBool:
					return;
				case TypeQuery.Detected:
					// The gear advances index for its own device type query.
					controlGear.SetScanResult("deviceType", sequence, ref index, errorContainer);
					return;
				case TypeQuery.Command:
					// The four frames' replies are not examined; the item is only marked as done.
					index += 4;
					((ValidBool)vb).ValidWert = true;
					return;
				case TypeQuery.UInt16Pair:
					// The replies are taken at the offsets of the two query frames, 2 and 5.
					SetUInt16(vb as ValidUInt16, sequence.GetReplyType(index + 2), sequence.GetReplyValue(index + 2), sequence.GetReplyType(index + 5), sequence.GetReplyValue(index + 5), errorContainer);
					index += 6;
					return;
			}
			// Skips the DTR0 frame when one was sent, then the ENABLE DEVICE TYPE frame, and lands
			// on the query's reply.
			if (item.selector >= 0)
				index++;
			index++;
			TypeReply replyType = sequence.GetReplyType(index);
			byte replyValue = sequence.GetReplyValue(index);
			index++;
			switch (item.type)
			{
				case TypeQuery.Bool:
					((ValidBool)vb).ClearSetReplay(replyType, replyValue, errorContainer);
					break;
				case TypeQuery.UInt16:
					// The low byte comes from the DTR0 read-back frame that follows the query.
					SetUInt16(vb as ValidUInt16, replyType, replyValue, sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
					index++;
					break;
				case TypeQuery.Dtr1:
				case TypeQuery.Dtr2:
					// The DTR read-back replaces the reply only when the query answered with a
					// value; otherwise the query's reply type is kept, and the read-back frame is
					// skipped either way.
					if (replyType == TypeReply.Value)
					{
						replyType = sequence.GetReplyType(index);
						replyValue = sequence.GetReplyValue(index);
					}
					((ValidByte)vb).ClearSetReplay(replyType, replyValue, errorContainer);
					index++;
					break;
				default:
					((ValidByte)vb).ClearSetReplay(replyType, replyValue, errorContainer);
					break;
			}
		}

		/// <summary>
		/// Joins the two bytes into one value, for example high 0x12 and low 0x34 give 0x1234. If
		/// either is missing, the item gets value 0 and the reply type of the failed byte (high
		/// checked first), and an error is recorded when a container is given.
		/// </summary>
		private void SetUInt16(ValidUInt16 vb, TypeReply highType, byte high, TypeReply lowType, byte low, ErrorContainer errorContainer)
		{
			if (vb == null)
				return;
			if (highType == TypeReply.Value && lowType == TypeReply.Value)
			{
				vb.ClearSetReplay(TypeReply.Value, (ushort)((high << 8) | low));
			}
			else
			{
				vb.ClearSetReplay(highType == TypeReply.Value ? lowType : highType, 0);
				if (errorContainer != null)
					errorContainer.AddError("Missing DALI replay for " + vb.Name, controlGear);
			}
		}

		/// <summary>
		/// Sets pxxx_Detected as the gear's device type query found it.
		/// </summary>
		public void SetDetected(bool value)
		{
			// Stays null only if the Detected item was not made as a ValidBool; the call then does
			// nothing.
			if (detected != null)
				detected.ValidWert = value;
		}

		#region query table

		public static List<QueryItem> GetQueryItems(byte deviceType)
		{
			// The first call builds the whole table.
			if (queryTable == null)
				InitQueryTable();
			List<QueryItem> items;
			if (!queryTable.TryGetValue(deviceType, out items))
			{
				items = new List<QueryItem>();
				// Same two default rows that Add puts at the head of every list.
				items.Add(new QueryItem(Prefix(deviceType) + "Detected", 0, -1, TypeQuery.Detected));
				items.Add(new QueryItem(Prefix(deviceType) + "ExtendedVersionNumber", 0xFF, -1, TypeQuery.Byte));
				lock (queryTable)
				{
					queryTable[deviceType] = items;
				}
			}
			return items;
		}

		/// <summary>
		/// The first row for a device type starts its list with the Detected and
		/// ExtendedVersionNumber rows, so every list begins with them.
		/// </summary>
		private static void Add(Dictionary<byte, List<QueryItem>> table, byte deviceType, string name, byte opcode, int selector, TypeQuery type)
		{
			List<QueryItem> items;
			if (!table.TryGetValue(deviceType, out items))
			{
				items = new List<QueryItem>();
				items.Add(new QueryItem(Prefix(deviceType) + "Detected", 0, -1, TypeQuery.Detected));
				items.Add(new QueryItem(Prefix(deviceType) + "ExtendedVersionNumber", 0xFF, -1, TypeQuery.Byte));
				table[deviceType] = items;
			}
			items.Add(new QueryItem(Prefix(deviceType) + name, opcode, selector, type));
		}

		private static void InitQueryTable()
		{
			// Filled in a local table; queryTable points to it only after all rows are in.
			Dictionary<byte, List<QueryItem>> t = new Dictionary<byte, List<QueryItem>>();
			// Part 202, emergency lighting (device type 1)
			Add(t, 1, "BatteryCharge", 241, -1, TypeQuery.Byte);
			// Selectors 0 and 2 each read two bytes, using selectors 0/1 and 2/3.
			Add(t, 1, "TimeToNextFunctionTest", 242, 0, TypeQuery.UInt16Pair);
			Add(t, 1, "TimeToNextDurationTest", 242, 2, TypeQuery.UInt16Pair);
			Add(t, 1, "FunctionTestInterval", 242, 4, TypeQuery.Byte);
			Add(t, 1, "DurationTestInterval", 242, 5, TypeQuery.Byte);
			Add(t, 1, "TestExecutionTimeout", 242, 6, TypeQuery.Byte);
			Add(t, 1, "ProlongTime", 242, 7, TypeQuery.Byte);
			Add(t, 1, "DurationTestResult", 243, -1, TypeQuery.Byte);
			Add(t, 1, "LampEmergencyTime", 244, -1, TypeQuery.Byte);
			Add(t, 1, "LampTotalOperationTime", 245, -1, TypeQuery.Byte);
			Add(t, 1, "EmergencyLevel", 246, -1, TypeQuery.Byte);
			Add(t, 1, "EmergencyMinLevel", 247, -1, TypeQuery.Byte);
			Add(t, 1, "EmergencyMaxLevel", 248, -1, TypeQuery.Byte);
			Add(t, 1, "RatedDuration", 249, -1, TypeQuery.Byte);
			Add(t, 1, "EmergencyMode", 250, -1, TypeQuery.Byte);
			Add(t, 1, "Features", 251, -1, TypeQuery.Byte);
			Add(t, 1, "FailureStatus", 252, -1, TypeQuery.Byte);
			Add(t, 1, "EmergencyStatus", 253, -1, TypeQuery.Byte);
			// Project rows send nothing; AddScanCommands returns false for them.
			Add(t, 1, "TestDelayTime", 0, -1, TypeQuery.Project);
			Add(t, 1, "ActualTime", 0, -1, TypeQuery.Project);
			Add(t, 1, "PerformDtrSelectedFunction", 0, -1, TypeQuery.Project);
			// Part 203, discharge lamps (device type 2)
			Add(t, 2, "StartIdentification", 240, -1, TypeQuery.Command);
			Add(t, 2, "ResetStoredHidFailure", 241, -1, TypeQuery.Command);
			Add(t, 2, "HidFeatures", 242, -1, TypeQuery.Byte);
			Add(t, 2, "ActualHidFailure", 243, -1, TypeQuery.Byte);
			Add(t, 2, "StoredHidFailure", 244, -1, TypeQuery.Byte);
			Add(t, 2, "HidStatus", 245, -1, TypeQuery.Byte);
			Add(t, 2, "ThermalLoad", 246, -1, TypeQuery.Byte);
			Add(t, 2, "ThermalOverloadTime", 247, -1, TypeQuery.Byte);
			// Part 204, low voltage halogen lamps (device type 3)
			Add(t, 3, "FeatureByte", 240, -1, TypeQuery.Byte);
			Add(t, 3, "FailureStatus", 241, -1, TypeQuery.Byte);
			Add(t, 3, "ShortCircuit", 242, -1, TypeQuery.Bool);
			Add(t, 3, "OpenCircuit", 243, -1, TypeQuery.Bool);
			Add(t, 3, "LoadDecrease", 244, -1, TypeQuery.Bool);
			Add(t, 3, "LoadIncrease", 245, -1, TypeQuery.Bool);
			Add(t, 3, "CurrentProtectorActive", 246, -1, TypeQuery.Bool);
			Add(t, 3, "ThermalShutDown", 247, -1, TypeQuery.Bool);
			Add(t, 3, "ThermalOverload", 248, -1, TypeQuery.Bool);
			Add(t, 3, "ReferenceRunning", 249, -1, TypeQuery.Bool);
			Add(t, 3, "ReferenceMeasurementFailed", 250, -1, TypeQuery.Bool);
			Add(t, 3, "CurrentProtectorEnabled", 251, -1, TypeQuery.Bool);
			// Part 205, incandescent lamp dimmers (device type 4)
			Add(t, 4, "DimmingCurve", 238, -1, TypeQuery.Byte);
			Add(t, 4, "DimmerStatus", 239, -1, TypeQuery.Byte);
			Add(t, 4, "DimmerFeatures", 240, -1, TypeQuery.Byte);
			// Three items share opcode 240: the query reply gives DimmerFeatures, and DTR1 and
			// DTR2 read-backs give the other two. Each item is scanned with its own query.
			Add(t, 4, "DimmerFeaturesByte2", 240, -1, TypeQuery.Dtr1);
			Add(t, 4, "DimmerFeaturesByte3", 240, -1, TypeQuery.Dtr2);
			Add(t, 4, "FailureStatus", 241, -1, TypeQuery.Byte);
			Add(t, 4, "DimmerTemperature", 242, -1, TypeQuery.Byte);
			Add(t, 4, "RmsSupplyVoltage", 243, -1, TypeQuery.UInt16);
			Add(t, 4, "SupplyFrequency", 244, -1, TypeQuery.Byte);
			Add(t, 4, "RmsLoadVoltage", 245, -1, TypeQuery.UInt16);
			Add(t, 4, "RmsLoadCurrent", 246, -1, TypeQuery.UInt16);
			Add(t, 4, "RealLoadPower", 247, -1, TypeQuery.UInt16);
			Add(t, 4, "LoadRating", 248, -1, TypeQuery.Byte);
			Add(t, 4, "ReferenceRunning", 249, -1, TypeQuery.Byte);
			Add(t, 4, "ReferenceMeasurementFailed", 250, -1, TypeQuery.Byte);
			// Part 206, conversion to D.C. voltage (device type 5)
			Add(t, 5, "PhysicalMinimum", 237, -1, TypeQuery.Byte);
			Add(t, 5, "DimmingCurve", 238, -1, TypeQuery.Byte);
			Add(t, 5, "OutputLevel", 239, -1, TypeQuery.Byte);
			Add(t, 5, "ConverterFeatures", 240, -1, TypeQuery.Byte);
			Add(t, 5, "FailureStatus", 241, -1, TypeQuery.Byte);
			Add(t, 5, "ConverterStatus", 242, -1, TypeQuery.Byte);
			// Part 207, LED modules (device type 6)
			Add(t, 6, "GearType", 237, -1, TypeQuery.Byte);
			Add(t, 6, "DimmingCurve", 238, -1, TypeQuery.Byte);
			Add(t, 6, "PossibleOperatingModes", 239, -1, TypeQuery.Byte);
			Add(t, 6, "Features", 240, -1, TypeQuery.Byte);
			Add(t, 6, "FailureStatus", 241, -1, TypeQuery.Byte);
			Add(t, 6, "ShortCircuit", 242, -1, TypeQuery.Bool);
			Add(t, 6, "OpenCircuit", 243, -1, TypeQuery.Bool);
			Add(t, 6, "LoadDecrease", 244, -1, TypeQuery.Bool);
			Add(t, 6, "LoadIncrease", 245, -1, TypeQuery.Bool);
			Add(t, 6, "CurrentProtectorActive", 246, -1, TypeQuery.Bool);
			Add(t, 6, "ThermalShutDown", 247, -1, TypeQuery.Bool);
			Add(t, 6, "ThermalOverload", 248, -1, TypeQuery.Bool);
			Add(t, 6, "ReferenceRunning", 249, -1, TypeQuery.Bool);
			Add(t, 6, "ReferenceMeasurementFailed", 250, -1, TypeQuery.Bool);
			Add(t, 6, "CurrentProtectorEnabled", 251, -1, TypeQuery.Bool);
			Add(t, 6, "OperatingMode", 252, -1, TypeQuery.Byte);
			Add(t, 6, "FastFadeTime", 253, -1, TypeQuery.Byte);
			Add(t, 6, "MinFastFadeTime", 254, -1, TypeQuery.Byte);
			// Part 208, switching function (device type 7)
			Add(t, 7, "SwitchStatus", 241, -1, TypeQuery.Byte);
			Add(t, 7, "UpSwitchOnThreshold", 242, -1, TypeQuery.Byte);
			Add(t, 7, "UpSwitchOffThreshold", 243, -1, TypeQuery.Byte);
			Add(t, 7, "DownSwitchOnThreshold", 244, -1, TypeQuery.Byte);
			Add(t, 7, "DownSwitchOffThreshold", 245, -1, TypeQuery.Byte);
			Add(t, 7, "ErrorHoldOffTime", 246, -1, TypeQuery.Byte);
			Add(t, 7, "ReferenceRunning", 249, -1, TypeQuery.Byte);
			Add(t, 7, "ReferenceMeasurementFailed", 250, -1, TypeQuery.Byte);
			Add(t, 7, "Version", 255, -1, TypeQuery.Byte);
			// Part 209, colour control (device type 8)
			Add(t, 8, "ColourTypeFeature", 249, -1, TypeQuery.Byte);
			// Selectors 129 and 131 go into DTR0; the low byte is read back from DTR0.
			Add(t, 8, "MinMired", 250, 129, TypeQuery.UInt16);
			Add(t, 8, "MaxMired", 250, 131, TypeQuery.UInt16);
			Add(t, 8, "Version", 255, -1, TypeQuery.Byte);
			// Parts 251..253, power and energy data (device types 50..52)
			Add(t, 51, "Bank203Exist", 0, -1, TypeQuery.ProjectBool);
			Add(t, 51, "Bank204Exist", 0, -1, TypeQuery.ProjectBool);
			Add(t, 52, "Bank207Exist", 0, -1, TypeQuery.ProjectBool);
			queryTable = t;
		}

		#endregion
	}
}
