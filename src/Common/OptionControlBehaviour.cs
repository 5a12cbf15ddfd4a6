namespace Common
{
	/// <summary>
	/// How OptionControlHelper locks a registered control while its commands are not allowed.
	/// </summary>
	public enum OptionControlBehaviour
	{
		/// <summary>
		/// The control is disabled.
		/// </summary>
		Enabled,
		/// <summary>
		/// A ByteControl or ComboBoxByteDictionaryControl stays enabled, so its value can be read,
		/// and becomes read-only.
		/// </summary>
		ByteControlReadOnly
	}
}
