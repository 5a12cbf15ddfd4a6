using Common;

namespace DaliControlGear
{
	/// <summary>
	/// A planned group of a project; its children are the ControlGearConfig102 of its members.
	/// </summary>
	public class ControlGearConfigurationGroup : ElementDataItems
	{
		public ValidByte group;

		public ControlGearConfigurationGroup(byte group)
			: base()
		{
			xmlName = "ControlGearConfigurationGroup";
			name = "ControlGearConfigurationGroup";
			this.group = new ValidByte(new DataItemDiscriptor("group", "IDS_Group", 75), this);
			dataItems.Add(this.group);
			this.group.ValidWert = group;
		}

		public override string ToString()
		{
			if (titel != null && titel.Valid && !string.IsNullOrEmpty(titel.Text))
				return titel.Text;
			return "Group " + group.Wert.ToString();
		}
	}
}
