using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// State and result of the last random addressing run on one port
	/// (ControlGearContainer.addressingArray, index = port).
	/// </summary>
	public class ControlGearAddressingState
	{
		/// <summary>
		/// Short addresses in use on the port after the run.
		/// </summary>
		public int state_UsedAddressCount;
		/// <summary>
		/// Gear found by their random address.
		/// </summary>
		public int result_DeviceCount;
		/// <summary>
		/// Found gear left without a short address (no free address).
		/// </summary>
		public int result_UnAddressedDeviceCount;
		/// <summary>
		/// Found gear that had a short address another found gear had too.
		/// </summary>
		public int result_MultiAddressCount;
		/// <summary>
		/// Gear were found that the project did not list before.
		/// </summary>
		public bool result_UnknowDeviceCount;
		/// <summary>
		/// Short address (or 0xFF) where the error was seen.
		/// </summary>
		public byte result_errorAddress = 0xFF;
		public TypeAddressingResult result_error = TypeAddressingResult.Ok;
	}
}
