/*
 * Maps a forward frame seen on the bus to its entry in a fixed command table, for the bus monitor.
 * The private constructor lists every entry in container and then indexes them in byFrame under a
 * key made of the entry's kind text and its opcode. The one instance lives in a static field that
 * the class fills on first use. Decode looks at the frame type, the mode flag and the first byte
 * to choose a kind and the byte that serves as opcode, and Find looks that key up. A frame that
 * maps to no key gives null, just as a frame that is no forward frame does.
 */
using System.Collections;
using System.Collections.Generic;

namespace DaliCommunication
{
	/// <summary>
	/// The command table of the bus monitor (IEC 62386-102 and -103 forward frames) and the
	/// decoding of a frame into its table entry.
	/// </summary>
	public partial class DaliItemDescriptionCenter
	{
		/// <summary>
		/// Holds all entries in the order written in the constructor. The 16-bit control gear
		/// commands come first, then the 16-bit special commands, then the 24-bit device, instance
		/// and special commands, and last the single event, coupler and Syrovio entries. Decode
		/// never reads this list; lookups go through byFrame, which is filled from it once in the
		/// constructor. An entry added to container afterwards is therefore never found by Decode.
		/// </summary>
		public ArrayList container;
		/// <summary>
		/// Lookup index built from container. The key is the kind text followed by the opcode in
		/// decimal: kind "g" with opcode 0x90 gives "g144", and kind "gs" with opcode 0xA3 gives
		/// "gs163". Every kind ends in a letter and the opcode adds only digits, so keys of
		/// different kinds cannot run together; "d" plus 0 is "d0", and "ds" plus 0 is "ds0". Only
		/// entries whose key is stored here can ever be returned by Decode.
		/// </summary>
		private Dictionary<string, DaliItemDescriptionItem> byFrame = new Dictionary<string, DaliItemDescriptionItem>();

		/// <summary>
		/// The single table. The static field initializer builds it no later than the first access
		/// to this field, so Decode, Find and InitClass all find it set. The constructor is
		/// private, so no other code can make a second table with different contents. Find reads
		/// every entry through this field, and Decode reaches the table only through Find.
		/// </summary>
		private static DaliItemDescriptionCenter daliItemDescriptionContainer = new DaliItemDescriptionCenter();

		/// <summary>
		/// Private, so only the static field and InitClass create the table. The constructor first
		/// writes the whole entry list and then runs the index loop over it. The index is built
		/// from container as it stands at that moment, so both steps must stay in this order, and
		/// every entry must be in the list before the loop starts.
		/// </summary>
		private DaliItemDescriptionCenter()
		{
			// Each entry gives, in order, the command id, its group, the frame type, the display
			// text, a number, the kind used in the lookup key, and the opcode. Entries whose text
			// has a placeholder carry a number: the scene or group index 0..15, or 0 and 8 for the
			// two QUERY GROUPS entries; all others carry -1. The "gs" opcodes are the first bytes
			// listed in CommandEnum. The kinds "d", "i", "ds", "ev" and "c" are 24-bit frames, and
			// "sy" is the Syrovio frame.
			container = new ArrayList(new DaliItemDescriptionItem[]
			{
				new DaliItemDescriptionItem(TypeCmdNr.G_DirectArcPower, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "DIRECT ARC POWER", -1, "dapc", 0x00),
				new DaliItemDescriptionItem(TypeCmdNr.G_Off, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "OFF", -1, "g", 0x00),
				new DaliItemDescriptionItem(TypeCmdNr.G_Up, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "UP", -1, "g", 0x01),
				new DaliItemDescriptionItem(TypeCmdNr.G_Down, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "DOWN", -1, "g", 0x02),
				new DaliItemDescriptionItem(TypeCmdNr.G_Step_Up, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "STEP UP", -1, "g", 0x03),
				new DaliItemDescriptionItem(TypeCmdNr.G_Step_Down, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "STEP DOWN", -1, "g", 0x04),
				new DaliItemDescriptionItem(TypeCmdNr.G_Recall_Max_Level, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "RECALL MAX LEVEL", -1, "g", 0x05),
				new DaliItemDescriptionItem(TypeCmdNr.G_Recall_Min_Level, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "RECALL MIN LEVEL", -1, "g", 0x06),
				new DaliItemDescriptionItem(TypeCmdNr.G_Step_Down_And_Off, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "STEP DOWN AND OFF", -1, "g", 0x07),
				new DaliItemDescriptionItem(TypeCmdNr.G_On_And_Step_Up, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "ON AND STEP UP", -1, "g", 0x08),
				new DaliItemDescriptionItem(TypeCmdNr.G_Enable_Dapc_Sequence, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "ENABLE DAPC SEQUENCE", -1, "g", 0x09),
				new DaliItemDescriptionItem(TypeCmdNr.G_Go_To_Last_Active_Level, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO LAST ACTIVE LEVEL", -1, "g", 0x0A),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_0, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 0, "g", 0x10),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_1, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 1, "g", 0x11),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_2, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 2, "g", 0x12),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_3, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 3, "g", 0x13),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_4, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 4, "g", 0x14),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_5, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 5, "g", 0x15),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_6, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 6, "g", 0x16),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_7, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 7, "g", 0x17),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_8, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 8, "g", 0x18),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_9, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 9, "g", 0x19),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_10, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 10, "g", 0x1A),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_11, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 11, "g", 0x1B),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_12, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 12, "g", 0x1C),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_13, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 13, "g", 0x1D),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_14, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 14, "g", 0x1E),
				new DaliItemDescriptionItem(TypeCmdNr.G_GoToScene_15, TypeCmdGroup.ArcPowerControl, ForwardFrameType.DaliTwoByte, "GO TO SCENE {0}", 15, "g", 0x1F),
				new DaliItemDescriptionItem(TypeCmdNr.G_Reset, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "RESET", -1, "g", 0x20),
				new DaliItemDescriptionItem(TypeCmdNr.G_Store_Actual_Level_In_Dtr0, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "STORE ACTUAL LEVEL IN DTR0", -1, "g", 0x21),
				new DaliItemDescriptionItem(TypeCmdNr.G_Save_Persistent_Variables, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SAVE PERSISTENT VARIABLES", -1, "g", 0x22),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Operating_Mode, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET OPERATING MODE", -1, "g", 0x23),
				new DaliItemDescriptionItem(TypeCmdNr.G_Reset_Memory_Bank, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "RESET MEMORY BANK", -1, "g", 0x24),
				new DaliItemDescriptionItem(TypeCmdNr.G_Identify_Device, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "IDENTIFY DEVICE", -1, "g", 0x25),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Max_Level, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET MAX LEVEL", -1, "g", 0x2A),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Min_Level, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET MIN LEVEL", -1, "g", 0x2B),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_System_Failure_Level, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SYSTEM FAILURE LEVEL", -1, "g", 0x2C),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Power_On_Level, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET POWER ON LEVEL", -1, "g", 0x2D),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Fade_Time, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET FADE TIME", -1, "g", 0x2E),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Fade_Rate, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET FADE RATE", -1, "g", 0x2F),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Extended_Fade_Time, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET EXTENDED FADE TIME", -1, "g", 0x30),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_0, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 0, "g", 0x40),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_1, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 1, "g", 0x41),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_2, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 2, "g", 0x42),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_3, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 3, "g", 0x43),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_4, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 4, "g", 0x44),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_5, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 5, "g", 0x45),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_6, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 6, "g", 0x46),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_7, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 7, "g", 0x47),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_8, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 8, "g", 0x48),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_9, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 9, "g", 0x49),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_10, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 10, "g", 0x4A),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_11, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 11, "g", 0x4B),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_12, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 12, "g", 0x4C),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_13, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 13, "g", 0x4D),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_14, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 14, "g", 0x4E),
				new DaliItemDescriptionItem(TypeCmdNr.G_SetScene_15, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SCENE {0}", 15, "g", 0x4F),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_0, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 0, "g", 0x50),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_1, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 1, "g", 0x51),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_2, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 2, "g", 0x52),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_3, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 3, "g", 0x53),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_4, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 4, "g", 0x54),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_5, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 5, "g", 0x55),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_6, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 6, "g", 0x56),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_7, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 7, "g", 0x57),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_8, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 8, "g", 0x58),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_9, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 9, "g", 0x59),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_10, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 10, "g", 0x5A),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_11, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 11, "g", 0x5B),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_12, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 12, "g", 0x5C),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_13, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 13, "g", 0x5D),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_14, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 14, "g", 0x5E),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromScene_15, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM SCENE {0}", 15, "g", 0x5F),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_0, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 0, "g", 0x60),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_1, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 1, "g", 0x61),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_2, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 2, "g", 0x62),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_3, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 3, "g", 0x63),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_4, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 4, "g", 0x64),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_5, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 5, "g", 0x65),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_6, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 6, "g", 0x66),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_7, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 7, "g", 0x67),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_8, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 8, "g", 0x68),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_9, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 9, "g", 0x69),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_10, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 10, "g", 0x6A),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_11, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 11, "g", 0x6B),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_12, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 12, "g", 0x6C),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_13, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 13, "g", 0x6D),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_14, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 14, "g", 0x6E),
				new DaliItemDescriptionItem(TypeCmdNr.G_AddToGroup_15, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ADD TO GROUP {0}", 15, "g", 0x6F),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_0, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 0, "g", 0x70),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_1, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 1, "g", 0x71),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_2, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 2, "g", 0x72),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_3, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 3, "g", 0x73),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_4, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 4, "g", 0x74),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_5, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 5, "g", 0x75),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_6, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 6, "g", 0x76),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_7, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 7, "g", 0x77),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_8, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 8, "g", 0x78),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_9, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 9, "g", 0x79),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_10, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 10, "g", 0x7A),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_11, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 11, "g", 0x7B),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_12, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 12, "g", 0x7C),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_13, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 13, "g", 0x7D),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_14, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 14, "g", 0x7E),
				new DaliItemDescriptionItem(TypeCmdNr.G_RemoveFromGroup_15, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "REMOVE FROM GROUP {0}", 15, "g", 0x7F),
				new DaliItemDescriptionItem(TypeCmdNr.G_Set_Short_Address, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "SET SHORT ADDRESS", -1, "g", 0x80),
				new DaliItemDescriptionItem(TypeCmdNr.G_Enable_Write_Memory, TypeCmdGroup.Configuration, ForwardFrameType.DaliTwoByte, "ENABLE WRITE MEMORY", -1, "g", 0x81),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Status, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY STATUS", -1, "g", 0x90),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Control_Gear_Present, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY CONTROL GEAR PRESENT", -1, "g", 0x91),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Lamp_Failure, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY LAMP FAILURE", -1, "g", 0x92),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Lamp_Power_On, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY LAMP POWER ON", -1, "g", 0x93),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Limit_Error, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY LIMIT ERROR", -1, "g", 0x94),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Reset_State, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY RESET STATE", -1, "g", 0x95),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Missing_Short_Address, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY MISSING SHORT ADDRESS", -1, "g", 0x96),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Version_Number, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY VERSION NUMBER", -1, "g", 0x97),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Content_Dtr0, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY CONTENT DTR0", -1, "g", 0x98),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Device_Type, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY DEVICE TYPE", -1, "g", 0x99),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Physical_Minimum, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY PHYSICAL MINIMUM", -1, "g", 0x9A),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Power_Failure, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY POWER FAILURE", -1, "g", 0x9B),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Content_Dtr1, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY CONTENT DTR1", -1, "g", 0x9C),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Content_Dtr2, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY CONTENT DTR2", -1, "g", 0x9D),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Operating_Mode, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY OPERATING MODE", -1, "g", 0x9E),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Light_Source_Type, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY LIGHT SOURCE TYPE", -1, "g", 0x9F),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Actual_Level, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY ACTUAL LEVEL", -1, "g", 0xA0),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Max_Level, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY MAX LEVEL", -1, "g", 0xA1),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Min_Level, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY MIN LEVEL", -1, "g", 0xA2),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Power_On_Level, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY POWER ON LEVEL", -1, "g", 0xA3),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_System_Failure_Level, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SYSTEM FAILURE LEVEL", -1, "g", 0xA4),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Fade_Time_Fade_Rate, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY FADE TIME FADE RATE", -1, "g", 0xA5),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Manufacturer_Specific_Mode, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY MANUFACTURER SPECIFIC MODE", -1, "g", 0xA6),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Next_Device_Type, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY NEXT DEVICE TYPE", -1, "g", 0xA7),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Extended_Fade_Time, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY EXTENDED FADE TIME", -1, "g", 0xA8),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Control_Gear_Failure, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY CONTROL GEAR FAILURE", -1, "g", 0xAA),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_0, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 0, "g", 0xB0),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_1, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 1, "g", 0xB1),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_2, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 2, "g", 0xB2),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_3, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 3, "g", 0xB3),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_4, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 4, "g", 0xB4),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_5, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 5, "g", 0xB5),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_6, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 6, "g", 0xB6),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_7, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 7, "g", 0xB7),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_8, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 8, "g", 0xB8),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_9, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 9, "g", 0xB9),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_10, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 10, "g", 0xBA),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_11, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 11, "g", 0xBB),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_12, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 12, "g", 0xBC),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_13, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 13, "g", 0xBD),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_14, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 14, "g", 0xBE),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryScene_15, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY SCENE LEVEL {0}", 15, "g", 0xBF),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryGroups_0, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY GROUPS {0}-{1}", 0, "g", 0xC0),
				new DaliItemDescriptionItem(TypeCmdNr.G_QueryGroups_8, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY GROUPS {0}-{1}", 8, "g", 0xC1),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Random_Address_H, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY RANDOM ADDRESS H", -1, "g", 0xC2),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Random_Address_M, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY RANDOM ADDRESS M", -1, "g", 0xC3),
				new DaliItemDescriptionItem(TypeCmdNr.G_Query_Random_Address_L, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "QUERY RANDOM ADDRESS L", -1, "g", 0xC4),
				new DaliItemDescriptionItem(TypeCmdNr.G_Read_Memory_Location, TypeCmdGroup.Query, ForwardFrameType.DaliTwoByte, "READ MEMORY LOCATION", -1, "g", 0xC5),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E0, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 224", -1, "g", 0xE0),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E1, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 225", -1, "g", 0xE1),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E2, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 226", -1, "g", 0xE2),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E3, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 227", -1, "g", 0xE3),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E4, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 228", -1, "g", 0xE4),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E5, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 229", -1, "g", 0xE5),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E6, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 230", -1, "g", 0xE6),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E7, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 231", -1, "g", 0xE7),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E8, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 232", -1, "g", 0xE8),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_E9, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 233", -1, "g", 0xE9),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_EA, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 234", -1, "g", 0xEA),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_EB, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 235", -1, "g", 0xEB),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_EC, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 236", -1, "g", 0xEC),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_ED, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 237", -1, "g", 0xED),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_EE, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 238", -1, "g", 0xEE),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_EF, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 239", -1, "g", 0xEF),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F0, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 240", -1, "g", 0xF0),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F1, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 241", -1, "g", 0xF1),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F2, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 242", -1, "g", 0xF2),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F3, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 243", -1, "g", 0xF3),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F4, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 244", -1, "g", 0xF4),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F5, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 245", -1, "g", 0xF5),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F6, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 246", -1, "g", 0xF6),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F7, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 247", -1, "g", 0xF7),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F8, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 248", -1, "g", 0xF8),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_F9, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 249", -1, "g", 0xF9),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_FA, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 250", -1, "g", 0xFA),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_FB, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 251", -1, "g", 0xFB),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_FC, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 252", -1, "g", 0xFC),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_FD, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 253", -1, "g", 0xFD),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_FE, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 254", -1, "g", 0xFE),
				new DaliItemDescriptionItem(TypeCmdNr.G_Extended_FF, TypeCmdGroup.DeviceType, ForwardFrameType.DaliTwoByte, "APPLICATION EXTENDED COMMAND 255", -1, "g", 0xFF),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Terminate, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "TERMINATE", -1, "gs", 0xA1),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Dtr0, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "DTR0", -1, "gs", 0xA3),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Initialise, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "INITIALISE", -1, "gs", 0xA5),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Randomise, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "RANDOMISE", -1, "gs", 0xA7),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Compare, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "COMPARE", -1, "gs", 0xA9),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Withdraw, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "WITHDRAW", -1, "gs", 0xAB),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Ping, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "PING", -1, "gs", 0xAD),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Searchaddrh, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "SEARCHADDRH", -1, "gs", 0xB1),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Searchaddrm, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "SEARCHADDRM", -1, "gs", 0xB3),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Searchaddrl, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "SEARCHADDRL", -1, "gs", 0xB5),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Program_Short_Address, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "PROGRAM SHORT ADDRESS", -1, "gs", 0xB7),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Verify_Short_Address, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "VERIFY SHORT ADDRESS", -1, "gs", 0xB9),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Query_Short_Address, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "QUERY SHORT ADDRESS", -1, "gs", 0xBB),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Enable_Device_Type, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "ENABLE DEVICE TYPE", -1, "gs", 0xC1),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Dtr1, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "DTR1", -1, "gs", 0xC3),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Dtr2, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "DTR2", -1, "gs", 0xC5),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Write_Memory_Location, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "WRITE MEMORY LOCATION", -1, "gs", 0xC7),
				new DaliItemDescriptionItem(TypeCmdNr.GS_Write_Memory_Location_No_Reply, TypeCmdGroup.Special, ForwardFrameType.DaliTwoByte, "WRITE MEMORY LOCATION NO REPLY", -1, "gs", 0xC9),
				new DaliItemDescriptionItem(TypeCmdNr.D_Identify_Device, TypeCmdGroup.Control, ForwardFrameType.DaliThreeByte, "IDENTIFY DEVICE", -1, "d", 0x00),
				new DaliItemDescriptionItem(TypeCmdNr.D_Reset_Power_Cycle_Seen, TypeCmdGroup.Control, ForwardFrameType.DaliThreeByte, "RESET POWER CYCLE SEEN", -1, "d", 0x01),
				new DaliItemDescriptionItem(TypeCmdNr.D_Reset, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "RESET", -1, "d", 0x10),
				new DaliItemDescriptionItem(TypeCmdNr.D_Reset_Memory_Bank, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "RESET MEMORY BANK", -1, "d", 0x11),
				new DaliItemDescriptionItem(TypeCmdNr.D_Set_Short_Address, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET SHORT ADDRESS", -1, "d", 0x14),
				new DaliItemDescriptionItem(TypeCmdNr.D_Enable_Write_Memory, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "ENABLE WRITE MEMORY", -1, "d", 0x15),
				new DaliItemDescriptionItem(TypeCmdNr.D_Enable_Application_Controller, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "ENABLE APPLICATION CONTROLLER", -1, "d", 0x16),
				new DaliItemDescriptionItem(TypeCmdNr.D_Disable_Application_Controller, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "DISABLE APPLICATION CONTROLLER", -1, "d", 0x17),
				new DaliItemDescriptionItem(TypeCmdNr.D_Set_Operating_Mode, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET OPERATING MODE", -1, "d", 0x18),
				new DaliItemDescriptionItem(TypeCmdNr.D_Add_To_Device_Groups_0_15, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "ADD TO DEVICE GROUPS 0-15", -1, "d", 0x19),
				new DaliItemDescriptionItem(TypeCmdNr.D_Add_To_Device_Groups_16_31, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "ADD TO DEVICE GROUPS 16-31", -1, "d", 0x1A),
				new DaliItemDescriptionItem(TypeCmdNr.D_Remove_From_Device_Groups_0_15, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "REMOVE FROM DEVICE GROUPS 0-15", -1, "d", 0x1B),
				new DaliItemDescriptionItem(TypeCmdNr.D_Remove_From_Device_Groups_16_31, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "REMOVE FROM DEVICE GROUPS 16-31", -1, "d", 0x1C),
				new DaliItemDescriptionItem(TypeCmdNr.D_Start_Quiescent_Mode, TypeCmdGroup.Control, ForwardFrameType.DaliThreeByte, "START QUIESCENT MODE", -1, "d", 0x1D),
				new DaliItemDescriptionItem(TypeCmdNr.D_Stop_Quiescent_Mode, TypeCmdGroup.Control, ForwardFrameType.DaliThreeByte, "STOP QUIESCENT MODE", -1, "d", 0x1E),
				new DaliItemDescriptionItem(TypeCmdNr.D_Enable_Power_Cycle_Notification, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "ENABLE POWER CYCLE NOTIFICATION", -1, "d", 0x1F),
				new DaliItemDescriptionItem(TypeCmdNr.D_Disable_Power_Cycle_Notification, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "DISABLE POWER CYCLE NOTIFICATION", -1, "d", 0x20),
				new DaliItemDescriptionItem(TypeCmdNr.D_Save_Persistent_Variables, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SAVE PERSISTENT VARIABLES", -1, "d", 0x21),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Device_Status, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY DEVICE STATUS", -1, "d", 0x30),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Application_Controller_Error, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY APPLICATION CONTROLLER ERROR", -1, "d", 0x31),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Input_Device_Error, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INPUT DEVICE ERROR", -1, "d", 0x32),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Missing_Short_Address, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY MISSING SHORT ADDRESS", -1, "d", 0x33),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Version_Number, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY VERSION NUMBER", -1, "d", 0x34),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Number_Of_Instances, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY NUMBER OF INSTANCES", -1, "d", 0x35),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Content_Dtr0, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY CONTENT DTR0", -1, "d", 0x36),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Content_Dtr1, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY CONTENT DTR1", -1, "d", 0x37),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Content_Dtr2, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY CONTENT DTR2", -1, "d", 0x38),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Random_Address_H, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY RANDOM ADDRESS H", -1, "d", 0x39),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Random_Address_M, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY RANDOM ADDRESS M", -1, "d", 0x3A),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Random_Address_L, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY RANDOM ADDRESS L", -1, "d", 0x3B),
				new DaliItemDescriptionItem(TypeCmdNr.D_Read_Memory_Location, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "READ MEMORY LOCATION", -1, "d", 0x3C),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Application_Control_Enabled, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY APPLICATION CONTROL ENABLED", -1, "d", 0x3D),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Operating_Mode, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY OPERATING MODE", -1, "d", 0x3E),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Manufacturer_Specific_Mode, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY MANUFACTURER SPECIFIC MODE", -1, "d", 0x3F),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Quiescent_Mode, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY QUIESCENT MODE", -1, "d", 0x40),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Device_Groups_0_7, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY DEVICE GROUPS 0-7", -1, "d", 0x41),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Device_Groups_8_15, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY DEVICE GROUPS 8-15", -1, "d", 0x42),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Device_Groups_16_23, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY DEVICE GROUPS 16-23", -1, "d", 0x43),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Device_Groups_24_31, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY DEVICE GROUPS 24-31", -1, "d", 0x44),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Power_Cycle_Notification, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY POWER CYCLE NOTIFICATION", -1, "d", 0x45),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Device_Capabilities, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY DEVICE CAPABILITIES", -1, "d", 0x46),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Extended_Version_Number, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY EXTENDED VERSION NUMBER", -1, "d", 0x47),
				new DaliItemDescriptionItem(TypeCmdNr.D_Query_Reset_State, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY RESET STATE", -1, "d", 0x48),
				new DaliItemDescriptionItem(TypeCmdNr.I_Set_Event_Priority, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET EVENT PRIORITY", -1, "i", 0x61),
				new DaliItemDescriptionItem(TypeCmdNr.I_Enable_Instance, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "ENABLE INSTANCE", -1, "i", 0x62),
				new DaliItemDescriptionItem(TypeCmdNr.I_Disable_Instance, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "DISABLE INSTANCE", -1, "i", 0x63),
				new DaliItemDescriptionItem(TypeCmdNr.I_Set_Primary_Instance_Group, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET PRIMARY INSTANCE GROUP", -1, "i", 0x64),
				new DaliItemDescriptionItem(TypeCmdNr.I_Set_Instance_Group_1, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET INSTANCE GROUP 1", -1, "i", 0x65),
				new DaliItemDescriptionItem(TypeCmdNr.I_Set_Instance_Group_2, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET INSTANCE GROUP 2", -1, "i", 0x66),
				new DaliItemDescriptionItem(TypeCmdNr.I_Set_Event_Scheme, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET EVENT SCHEME", -1, "i", 0x67),
				new DaliItemDescriptionItem(TypeCmdNr.I_Set_Event_Filter, TypeCmdGroup.Configuration, ForwardFrameType.DaliThreeByte, "SET EVENT FILTER", -1, "i", 0x68),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Instance_Type, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INSTANCE TYPE", -1, "i", 0x80),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Resolution, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY RESOLUTION", -1, "i", 0x81),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Instance_Error, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INSTANCE ERROR", -1, "i", 0x82),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Instance_Status, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INSTANCE STATUS", -1, "i", 0x83),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Event_Priority, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY EVENT PRIORITY", -1, "i", 0x84),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Instance_Enabled, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INSTANCE ENABLED", -1, "i", 0x86),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Primary_Instance_Group, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY PRIMARY INSTANCE GROUP", -1, "i", 0x88),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Instance_Group_1, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INSTANCE GROUP 1", -1, "i", 0x89),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Instance_Group_2, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INSTANCE GROUP 2", -1, "i", 0x8A),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Event_Scheme, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY EVENT SCHEME", -1, "i", 0x8B),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Input_Value, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INPUT VALUE", -1, "i", 0x8C),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Input_Value_Latch, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY INPUT VALUE LATCH", -1, "i", 0x8D),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Feature_Type, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY FEATURE TYPE", -1, "i", 0x8E),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Next_Feature_Type, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY NEXT FEATURE TYPE", -1, "i", 0x8F),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Event_Filter_0_7, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY EVENT FILTER 0-7", -1, "i", 0x90),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Event_Filter_8_15, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY EVENT FILTER 8-15", -1, "i", 0x91),
				new DaliItemDescriptionItem(TypeCmdNr.I_Query_Event_Filter_16_23, TypeCmdGroup.Query, ForwardFrameType.DaliThreeByte, "QUERY EVENT FILTER 16-23", -1, "i", 0x92),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Terminate, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "TERMINATE", -1, "ds", 0x00),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Initialise, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "INITIALISE", -1, "ds", 0x01),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Randomise, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "RANDOMISE", -1, "ds", 0x02),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Compare, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "COMPARE", -1, "ds", 0x03),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Withdraw, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "WITHDRAW", -1, "ds", 0x04),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Searchaddrh, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "SEARCHADDRH", -1, "ds", 0x05),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Searchaddrm, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "SEARCHADDRM", -1, "ds", 0x06),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Searchaddrl, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "SEARCHADDRL", -1, "ds", 0x07),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Program_Short_Address, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "PROGRAM SHORT ADDRESS", -1, "ds", 0x08),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Verify_Short_Address, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "VERIFY SHORT ADDRESS", -1, "ds", 0x09),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Query_Short_Address, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "QUERY SHORT ADDRESS", -1, "ds", 0x0A),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Write_Memory_Location, TypeCmdGroup.Exchange, ForwardFrameType.DaliThreeByte, "WRITE MEMORY LOCATION", -1, "ds", 0x20),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Write_Memory_Location_No_Reply, TypeCmdGroup.Exchange, ForwardFrameType.DaliThreeByte, "WRITE MEMORY LOCATION NO REPLY", -1, "ds", 0x21),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Dtr0, TypeCmdGroup.Exchange, ForwardFrameType.DaliThreeByte, "DTR0", -1, "ds", 0x30),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Dtr1, TypeCmdGroup.Exchange, ForwardFrameType.DaliThreeByte, "DTR1", -1, "ds", 0x31),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Dtr2, TypeCmdGroup.Exchange, ForwardFrameType.DaliThreeByte, "DTR2", -1, "ds", 0x32),
				new DaliItemDescriptionItem(TypeCmdNr.DS_Send_Testframe, TypeCmdGroup.Special, ForwardFrameType.DaliThreeByte, "SEND TESTFRAME", -1, "ds", 0x33),
				new DaliItemDescriptionItem(TypeCmdNr.EV_Event, TypeCmdGroup.Event, ForwardFrameType.DaliThreeByte, "EVENT", -1, "ev", 0x00),
				new DaliItemDescriptionItem(TypeCmdNr.C_CouplerCommand, TypeCmdGroup.Coupler, ForwardFrameType.DaliThreeByte, "COUPLER COMMAND", -1, "c", 0x00),
				new DaliItemDescriptionItem(TypeCmdNr.SY_Frame, TypeCmdGroup.Syrovio, ForwardFrameType.Syrovio, "SYROVIO FRAME", -1, "sy", 0x00)
			});
			// Indexes each entry in container order. With a duplicate key only the first entry
			// stays in byFrame, so a later duplicate could never come out of Decode. In the list
			// as written no kind repeats an opcode, so every entry gets its own key. The same
			// opcode may appear under two kinds, as 0x00 does for "d" IDENTIFY DEVICE and "ds"
			// TERMINATE; the kind prefix keeps them apart.
			foreach (DaliItemDescriptionItem item in container)
			{
				// Find builds its key the same way from a byte. Both sides use the plain decimal
				// text of the opcode, without padding or hex, and a key written any other way on
				// only one side would not be found. Example: the entry for QUERY ACTUAL LEVEL,
				// kind "g" and opcode 0xA0, is stored as "g160".
				string key = item.kind + item.opcode.ToString();
				// Dictionary.Add throws on an existing key. Without this test a duplicate entry
				// would make the constructor fail, and with it the static initialization of the
				// whole class, so Decode could not be used at all.
				if (!byFrame.ContainsKey(key))
					byFrame.Add(key, item);
			}
		}

		/// <summary>
		/// Builds the table (once); the log panel calls it at start.
		/// </summary>
		public static void InitClass()
		{
			// Reading the field first runs the static initializer, which has already built the
			// table. This test therefore finds the field set, and no second table is built. A call
			// only makes sure the table exists before the first frame is decoded, so decoding does
			// not pay for building the table.
			if (daliItemDescriptionContainer == null)
				daliItemDescriptionContainer = new DaliItemDescriptionCenter();
		}

		/// <summary>
		/// Returns the entry stored under the kind followed by the decimal opcode, or null when the
		/// table has none. Decode passes a fixed 0 for the kinds that have only one entry ("dapc",
		/// "ev", "c", "sy") and a byte taken from the frame for the others. Every opcode therefore
		/// lies in 0..255, and each key ends in one to three digits.
		/// </summary>
		private static DaliItemDescriptionItem Find(string kind, byte opcode)
		{
			DaliItemDescriptionItem item;
			// The key is built exactly as in the constructor. Find("g", 0x90) looks up "g144", and
			// Find("ds", 0x30) looks up "ds48", which is the 24-bit DTR0 entry.
			if (daliItemDescriptionContainer.byFrame.TryGetValue(kind + opcode.ToString(), out item))
				return item;
			// No entry exists for that opcode. An example is the 16-bit command byte 0x0B, which
			// the table leaves out between 0x0A and 0x10. Decode passes this null on unchanged.
			return null;
		}

		/// <summary>
		/// The table entry of a forward frame, or null when it is none or unknown.
		/// </summary>
		public static DaliItemDescriptionItem Decode(DaliEvent daliEvent, bool iecInputDeviceMode)
		{
			// A null event gives null, the same result as an unknown command or a backward frame,
			// so a caller cannot tell these cases apart from the result alone.
			if (daliEvent == null)
				return null;
			// The first frame byte is the address byte of both frame widths. Its value and its
			// lowest bit choose the kind below; the command itself comes from the second or third
			// byte, or from this byte for 16-bit special commands.
			byte b0 = daliEvent.b0;
			// Only the four forward frame types have a case here: TwoByte, ThreeByte, Flexi and
			// Syrovio. These are the same types DaliEvent.IsForwardFrame accepts. Backward frames
			// and interface messages fall through to the null at the end.
			switch (daliEvent.type)
			{
				// A 16-bit control gear frame is tested in this order: a special command by its
				// first byte, then direct arc power by the selector bit, then a command in the
				// second byte. The order matters, because the special range also holds even bytes,
				// which reach the direct arc power test.
				case TypeDaliEventType.TwoByte:
					// An odd first byte from 0xA1 to 0xC9 is a special command, keyed by the first
					// byte itself, and the second byte is its data. Example: A3 80 gives "gs163",
					// the DTR0 entry. An odd byte in this range without an entry, such as 0xAF
					// ("gs175"), returns null here and is never tried as a "g" command. Odd bytes
					// above 0xC9 are left to the second-byte lookup below.
					if (b0 >= 0xA1 && b0 <= 0xC9 && (b0 & 0x01) == 0x01)
						return Find("gs", b0);
					// An even first byte has the selector bit clear, so the second byte is a level
					// and not a command. Every such frame maps to the one DIRECT ARC POWER entry,
					// whatever that level is. Example: 02 FE is short address 1 by the AddressText
					// rule with level 254, and it gives "dapc0". An even first byte inside
					// 0xA0..0xCA also lands here, because the test above accepts only odd bytes.
					if ((b0 & 0x01) == 0)
						return Find("dapc", 0);
					// Every remaining odd first byte uses the second byte as the command, whether
					// it is a short address, a group, broadcast, or odd and above 0xC9. Example:
					// 03 90 gives "g144", QUERY STATUS, and FF 05 gives "g5", RECALL MAX LEVEL. A
					// second byte with no entry, such as 0x0B, gives null.
					return Find("g", daliEvent.b1);
				// 24-bit frames are tested in this order: the mode flag, then first byte 0xC1,
				// then the lowest bit of the first byte, then second byte 0xFE. Depending on the
				// case, the command comes from the second or the third byte.
				case TypeDaliEventType.ThreeByte:
				// Flexi frames share this decoding, so a Flexi frame with the same three bytes
				// gives the same entry as a ThreeByte frame.
				case TypeDaliEventType.Flexi:
					// Without IEC input device mode, no 24-bit frame is decoded by its bytes, and
					// each one maps to the single COUPLER COMMAND entry. The flag comes from the
					// caller, and DaliItem stores it per item and in its XML. The same three bytes
					// therefore give a different entry when the flag differs.
					if (!iecInputDeviceMode)
						return Find("c", 0);
					// First byte 0xC1 marks the 24-bit special commands, keyed by the second byte.
					// This test must come before the two below: 0xC1 is odd, so the event test
					// would pass it on, and the frame would reach the "d" or "i" lookup. Example:
					// C1 30 07 gives "ds48", DTR0 of the 24-bit table, and C1 00 00 gives "ds0",
					// TERMINATE.
					if (b0 == 0xC1)
						return Find("ds", daliEvent.b1);
					// An even first byte is an event frame, and every event maps to the single
					// EVENT entry whatever its other bytes are. This runs before the second-byte
					// test, so an event whose second byte happens to be 0xFE is not taken for a
					// device command.
					if ((b0 & 0x01) == 0)
						return Find("ev", 0);
					// A second byte of 0xFE selects a command to the device itself, keyed by the
					// third byte. Example: 01 FE 30 gives "d48", QUERY DEVICE STATUS, and 01 FE 02
					// gives "d2", which has no entry, so the result is null.
					if (daliEvent.b1 == 0xFE)
						return Find("d", daliEvent.b2);
					// Any other odd first byte is an instance command, keyed by the third byte;
					// the second byte is not checked further. Example: 01 00 80 gives "i128",
					// QUERY INSTANCE TYPE. 01 00 85 gives null, because 0x85 is not in the table.
					return Find("i", daliEvent.b2);
				// Syrovio frames are not decoded by content: each one maps to the single SYROVIO
				// FRAME entry, "sy0", whatever its bytes are.
				case TypeDaliEventType.Syrovio:
					return Find("sy", 0);
			}
			// This is reached for types without a case, such as Answer, Timeout, Invalid or
			// Nothing. DaliItem calls Decode only for forward frames, so calls from there never
			// get here.
			return null;
		}
	}
}
