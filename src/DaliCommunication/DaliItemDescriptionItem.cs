
namespace DaliCommunication
{
	/// <summary>
	/// One bus command of the monitor's table: its id, group, frame kind and text. A text with
	/// {0} names a scene or group, groupSceneIndex gives it (-1 for none).
	/// </summary>
	public class DaliItemDescriptionItem
	{
		public TypeCmdNr id;
		public TypeCmdGroup typeCmdGroup;
		public ForwardFrameType fwdFrameType;
		public string description;
		public int groupSceneIndex;
		public GearDeviceType gearDeviceType = GearDeviceType.All;
		/// <summary>
		/// Frame family the opcode belongs to ("g" gear command, "gs" gear special command,
		/// "dapc", "d" device command, "i" instance command, "ds" device special command, "ev",
		/// "c", "sy").
		/// </summary>
		public string kind;
		public byte opcode;

		public DaliItemDescriptionItem(TypeCmdNr id, TypeCmdGroup typeCmdGroup, ForwardFrameType fwdFrameType, string description, int groupSceneIndex, string kind, byte opcode)
		{
			this.id = id;
			this.typeCmdGroup = typeCmdGroup;
			this.fwdFrameType = fwdFrameType;
			this.description = description;
			this.groupSceneIndex = groupSceneIndex;
			this.kind = kind;
			this.opcode = opcode;
		}

		/// <summary>
		/// The description with its scene or group number filled in.
		/// </summary>
		public string Text
		{
			get
			{
				return description.Replace("{1}", (groupSceneIndex + 7).ToString()).Replace("{0}", groupSceneIndex.ToString());
			}
		}

		/// <summary>
		/// The frame's data byte is a value (arc power level).
		/// </summary>
		public bool HasArgument
		{
			get { return kind == "dapc"; }
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
