namespace Common
{
	/// <summary>
	/// The access rights of this session. It starts with none; the start adds only what the
	/// stored settings hold (MainForm.LoadSettings).
	/// </summary>
	public static class GlobalAccessValue
	{
		private static AccessRight access = AccessRight.None;

		public static AccessRight Access
		{
			get { return access; }
			set { access = value; }
		}

		/// <summary>
		/// True when the session holds the right (see RightManagementBase.Check).
		/// </summary>
		public static bool CheckAccess(AccessRight required)
		{
			return RightManagementBase.Check(access, required);
		}
	}
}
