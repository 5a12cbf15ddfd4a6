using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace DaliCommunication.Adapter.USB
{
	/// <summary>
	/// Wrapper for the HID.DLL. This DLL provides routines for handling HID devices.
	/// It is available on all Windows platforms.
	/// Documentation did not provide much help, see:
	/// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/hardware/hardware/hid_library_functions.asp
	/// http://msdn.microsoft.com/library/en-us/hardware/hardware/_hid_library_routines.asp
	/// </summary>
	internal sealed class Hid
	{
		/// <summary>
		/// Gets the product string of the device.
		/// </summary>
		/// <param name="HidDeviceObject">handle of the device, opened by the CreateFile function.</param>
		/// <param name="Buffer">address of the buffer that receives the null-terminated string for the product name.</param>
		/// <param name="BufferLength">length of the buffer, in bytes.</param>
		/// <returns>If the function succeeds, the return value is true, otherwise false.</returns>
		[DllImport("hid.dll" ,SetLastError=true)]
		public static extern bool HidD_GetProductString(
			SafeFileHandle HidDeviceObject,
			IntPtr Buffer,
			uint BufferLength
			);

		/// <summary>
		/// Gets the serial number string of the device.
		/// </summary>
		/// <param name="HidDeviceObject">handle of the device, opened by the CreateFile function.</param>
		/// <param name="Buffer">address of the buffer that receives the null-terminated string for the serial number.</param>
		/// <param name="BufferLength">length of the buffer, in bytes.</param>
		/// <returns>If the function succeeds, the return value is true, otherwise false.</returns>
		[DllImport("hid.dll" ,SetLastError=true)]
		public static extern bool HidD_GetSerialNumberString(
			SafeFileHandle HidDeviceObject,
			IntPtr Buffer,
			uint BufferLength
			);

		/// <summary>
		/// Gets the manufacturer string of the device.
		/// </summary>
		/// <param name="HidDeviceObject">handle of the device, opened by the CreateFile function.</param>
		/// <param name="Buffer">address of the buffer that receives the null-terminated string for the manufacturer.</param>
		/// <param name="BufferLength">length of the buffer, in bytes.</param>
		/// <returns>If the function succeeds, the return value is true, otherwise false.</returns>
		[DllImport("hid.dll" ,SetLastError=true)]
		public static extern bool HidD_GetManufacturerString(
			SafeFileHandle HidDeviceObject,
			IntPtr Buffer,
			uint BufferLength
			);
	}
}
