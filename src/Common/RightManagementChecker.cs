namespace Common
{
	/// <summary>
	/// The right a screen or control requires, the level currently held, and how the screen
	/// shows itself when the level does not suffice.
	/// </summary>
	public class RightManagementChecker
	{
		private AccessRight requiredAccessLevel = AccessRight.None;
		private AccessRight currentAccessLevel = AccessRight.None;
		private AccessDisplayMode displayMode = AccessDisplayMode.Disable;

		public AccessRight RequiredAccessLevel
		{
			get { return requiredAccessLevel; }
			set { requiredAccessLevel = value; }
		}

		public AccessRight CurrentAccessLevel
		{
			get { return currentAccessLevel; }
			set { currentAccessLevel = value; }
		}

		public AccessDisplayMode DisplayMode
		{
			get { return displayMode; }
			set { displayMode = value; }
		}

		/// <summary>
		/// True when the current level holds the required right.
		/// </summary>
		public bool isValid()
		{
			return RightManagementBase.Check(currentAccessLevel, requiredAccessLevel);
		}
	}
}
