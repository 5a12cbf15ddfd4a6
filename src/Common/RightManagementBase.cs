namespace Common
{
	/// <summary>
	/// Checks a required right against the rights held in Val. A higher expert level includes the
	/// lower ones (Expert III holds II and I, Expert II holds I), and Developer holds every expert
	/// level. A check of a mask of several rights (e.g. AccessRight.Expert) passes when any of them
	/// is held; a check of None always passes.
	/// </summary>
	public class RightManagementBase
	{
		private AccessRight val = AccessRight.None;

		public AccessRight Val
		{
			get { return val; }
			set { val = value; }
		}

		public bool Check(AccessRight required)
		{
			return Check(val, required);
		}

		public static bool Check(AccessRight held, AccessRight required)
		{
			if (required == AccessRight.None)
			{
				return true;
			}
			return (Expand(held) & required) != AccessRight.None;
		}

		/// <summary>
		/// The rights held, with the levels that each held level includes.
		/// </summary>
		private static AccessRight Expand(AccessRight held)
		{
			if ((held & AccessRight.Developer) != 0)
			{
				held |= AccessRight.ExpertIII;
			}
			if ((held & AccessRight.ExpertIII) != 0)
			{
				held |= AccessRight.ExpertII;
			}
			if ((held & AccessRight.ExpertII) != 0)
			{
				held |= AccessRight.ExpertI;
			}
			return held;
		}
	}
}
