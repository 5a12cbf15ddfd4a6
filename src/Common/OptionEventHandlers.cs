namespace Common
{
	/// <summary>
	/// The option "startWithOne" (addresses are shown counted from 1) has the given value.
	/// </summary>
	public delegate void OptionStartWithOneEventHandler(bool startWithOne);

	/// <summary>
	/// OptionControlHelper has set its controls; enabled tells whether configuration commands are
	/// allowed.
	/// </summary>
	public delegate void OptionControlsEnabled(bool enabled);

	/// <summary>
	/// The option "memoryBankConfigClone" (memory bank configuration goes to further gears) has
	/// the given value.
	/// </summary>
	public delegate void OptionMemoryBankConfigDataEventHandler(bool enabled);

	/// <summary>
	/// The option "byteControlLevelShow" (ByteControl.ByteShowLevel) has the given value.
	/// </summary>
	public delegate void OptionByteControlLevelShowEventHandler(byte byteControlLevelShow);
}
