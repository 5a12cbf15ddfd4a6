/*
 * Finds the WinForms control owning the window under a point, and packs high and low words into
 * one value.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	internal static class Win32Helper
	{
		public static Control ControlAtPoint(Point pt)
		{
			IntPtr hWnd = NativeMethods.WindowFromPoint(pt);
			return Control.FromChildHandle(hWnd);
		}

		public static uint MakeLong(int low, int high)
		{
			// For example, low 5 and high 2 give 0x20005.
			return (uint)((high << 16) + low);
		}
	}
}
