using System;
using System.IO;
using System.Text;
using Common.Interfaces;
using Common.Interfaces.LogbookTypes;

namespace Common
{
	/// <summary>
	/// The program's log. Every entry goes into protocolContainer (shown by Panel_Protocol), into
	/// the CSV log file once Init named it, and to the OnRaised listeners; the status line of the
	/// main window shows the DISPLAY entries to the user.
	/// </summary>
	public static class ProtocolCenter
	{
		public static readonly ProtocolContainer protocolContainer = new ProtocolContainer();

		/// <summary>
		/// Called for every entry, in the thread that added it.
		/// </summary>
		public static event Raised OnRaised;

		private static readonly object sync = new object();
		private static StreamWriter logFile;

		/// <summary>
		/// Opens (or continues) the CSV log file fileName; its folder is made when missing. A file
		/// that cannot be opened leaves the log without a file.
		/// </summary>
		public static void Init(string fileName)
		{
			lock (sync)
			{
				CloseFile();
				try
				{
					string folder = Path.GetDirectoryName(fileName);
					if (!string.IsNullOrEmpty(folder))
					{
						Directory.CreateDirectory(folder);
					}
					bool isNew = !File.Exists(fileName);
					logFile = new StreamWriter(fileName, true, Encoding.UTF8);
					logFile.AutoFlush = true;
					if (isNew)
					{
						logFile.WriteLine("Time;Category;Logging;Message;Display");
					}
				}
				catch (Exception)
				{
					CloseFile();
				}
			}
		}

		public static void Add(RaiseCategory category, Logging logging, string message)
		{
			Add(category, logging, message, string.Empty);
		}

		/// <summary>
		/// Logs an exception (its message and type) with the additional text display.
		/// </summary>
		public static void Add(RaiseCategory category, Logging logging, Exception exception, string display)
		{
			Add(category, logging, exception == null ? string.Empty : exception.GetType().Name + ": " + exception.Message, display);
		}

		/// <summary>
		/// Logs message with the additional text display.
		/// </summary>
		public static void Add(RaiseCategory category, Logging logging, string message, string display)
		{
			ProtocolItem item = new ProtocolItem(DateTime.Now, category, logging, message, display);
			lock (sync)
			{
				if (logFile != null)
				{
					try
					{
						logFile.WriteLine(string.Join(";", new string[] { item.TimeText, Csv(category.ToString()), Csv(logging.ToString()), Csv(item.message), Csv(item.display) }));
					}
					catch (Exception)
					{
						// A full or vanished disk must not stop the program.
					}
				}
			}
			protocolContainer.Add(item);
			Raised handler = OnRaised;
			if (handler != null)
			{
				handler(item.time, category, logging, item.message, item.display);
			}
		}

		/// <summary>
		/// Closes the log file.
		/// </summary>
		public static void Terminate()
		{
			lock (sync)
			{
				CloseFile();
			}
		}

		private static void CloseFile()
		{
			if (logFile != null)
			{
				try
				{
					logFile.Dispose();
				}
				catch (Exception)
				{
				}
			}
			logFile = null;
		}

		/// <summary>
		/// A CSV field: quoted when it holds the separator, a quote or a line break.
		/// </summary>
		private static string Csv(string text)
		{
			if (text.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) < 0)
			{
				return text;
			}
			return "\"" + text.Replace("\"", "\"\"") + "\"";
		}
	}
}
