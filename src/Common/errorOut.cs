using System;
using Common.Interfaces.LogbookTypes;

namespace Common
{
	/// <summary>
	/// Reports a caught exception into the log file.
	/// </summary>
	public static class errorOut
	{
		public static void Report(Exception ex)
		{
			if (ex != null)
			{
				ProtocolCenter.Add(RaiseCategory.ERROR, Logging.FILE, ex.ToString());
			}
		}
	}
}
