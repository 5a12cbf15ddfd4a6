using System;

namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Names of the hardware and product ids an interface unit reports (hardwareId, productId of
	/// DaliUnitProperties). This version names no id; an id is shown as its number.
	/// </summary>
	public static class Firmware
	{
		public enum Hardware : ushort
		{
			Unknown = 0
		}

		public enum Product : ushort
		{
			Unknown = 0
		}

		public static string GetNameHW(Hardware hardware)
		{
			return GetName(typeof(Hardware), hardware, (ushort)hardware);
		}

		public static string GetNameProduct(Product product)
		{
			return GetName(typeof(Product), product, (ushort)product);
		}

		private static string GetName(Type type, object value, ushort id)
		{
			if (id != 0 && Enum.IsDefined(type, value))
			{
				return value.ToString();
			}
			return "0x" + id.ToString("X4");
		}
	}
}
