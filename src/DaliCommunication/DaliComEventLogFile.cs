/*
 * Writes text to a numbered log file in a chosen folder and replays that file as events. Setting
 * Open to true picks the next free name of the form Dali<n>.spy and appends to it, flushing after
 * each write. Changing Path or FileName while open closes and reopens the file. Every state change
 * is announced through the handlers held in eu. The reader opens the file with shared access and
 * cuts its text into events at each '>' character.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DaliCommunication
{
	public class ConstEx
	{
		public const string T_Ext_Spy = "spy";
	}
	
	public class DaliEventLogFileWriter
	{
		private const string fileNameBasis = "Dali";
		private string fileName = "";
		private StreamWriter logFile;
		private string path = "";
		private bool open;
		
		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				// The comparison ignores case, so a name differing only in case counts as
				// unchanged: nothing is reopened and no event is raised.
				if (String.Compare(value, fileName, true) != 0)
				{
					bool l_open = open;
					if (l_open)
						Open = false;
					this.fileName = value;
					
					if (l_open)
						Open = true;
					
					if (eu != null)
						eu();
				}
			}
		}
		public string Path
		{
			get
			{
				return path;
			}
			set
			{
				bool l_open = false;
				if (open)
				{
					Open = false;
					l_open = true;
				}
				this.path = value;
				if (l_open)
					Open = true;
				
				if (eu != null)
					eu();
			}
		}
		public bool Open
		{
			get
			{
				return open;
			}
			set
			{
				// Setting the current value again does nothing and raises no event.
				if (open != value)
				{
					open = value;
					
					if (open == true)
					{
						// Each open searches the folder again and replaces fileName with the
						// lowest free index, so every open starts a new file.
						fileName = FindFileIndex();
						if (fileName == null)
						{
							// If the folder cannot be listed, the writer stays closed and returns
							// before raising the change event.
							open = false;
							return;
						}
						
						String fn = path + System.IO.Path.DirectorySeparatorChar + fileName;
						try
						{
							logFile = File.AppendText(fn);
						}
						catch
						{
							// If the file cannot be created, open is reset, but the change event
							// below is still raised.
							open = false;
						}
					}
					else
					{
						if (logFile != null)
						{
							logFile.Close();
							logFile = null;
						}
					}
					if (eu != null)
						eu();
				}
			}
		}

		ChangeEventHandler eu; 
		/// <summary>
		/// The retry loop reads eu, builds the combined delegate and swaps it in only if no other
		/// thread changed eu in between.
		/// </summary>
		private event ChangeEventHandler  m_OnChange
		{
			add
			{
				ChangeEventHandler  oldHandler;
				ChangeEventHandler  newHandler;
				do
				{
					oldHandler = eu;
					newHandler = (ChangeEventHandler) Delegate.Combine(oldHandler, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref eu, newHandler, oldHandler) != oldHandler);
			}
			remove
			{
				ChangeEventHandler  oldHandler;
				ChangeEventHandler  newHandler;
				do
				{
					oldHandler = eu;
					newHandler = (ChangeEventHandler) Delegate.Remove(oldHandler, value);
				}
				while (System.Threading.Interlocked.CompareExchange(ref eu, newHandler, oldHandler) != oldHandler);
			}
		}
		
		public event ChangeEventHandler OnChange
		{
			add
			{
				m_OnChange += value;
			}
			remove
			{
				m_OnChange -= value;
			}
		}
		
		public String FindFileIndex()
		{
			System.IO.FileInfo[] fis;
			System.IO.DirectoryInfo di;

			try
			{
				di = new DirectoryInfo(path);
				fis = di.GetFiles(fileNameBasis + "*" + "." + ConstEx.T_Ext_Spy);
			} 
			catch
			{
				return null;
			}
			
			// Example: Dali1.spy, Dali3.spy and Daliold.spy give 1 and 3, while "old" fails to
			// parse and is skipped, so the result is Dali4.spy. Gaps are not reused, and an empty
			// folder gives Dali1.spy.
			int lowestFreeNumber = 1;
			int currentNumber;
			StringBuilder sb;
			
			foreach(System.IO.FileInfo fi in fis) 
			{
				/* Remove base name */
				sb = new StringBuilder(fi.Name);
				sb.Remove(0, fileNameBasis.Length);
				/* Remove extension with '.' */
				sb.Remove(sb.Length - ConstEx.T_Ext_Spy.Length - 1, (ConstEx.T_Ext_Spy.Length + 1));
				try
				{
					currentNumber = int.Parse(sb.ToString());				
					
					if (currentNumber >= lowestFreeNumber)
						lowestFreeNumber = currentNumber + 1;
				}
				catch
				{
				}
			}			
			
			return fileNameBasis + lowestFreeNumber.ToString() + "." + ConstEx.T_Ext_Spy;
		}

		private DaliEventLogFileReader reader;

		/// <summary>
		/// Reads the file written last from its beginning (replay); returns the estimated number
		/// of events, 0 when there is no file.
		/// </summary>
		public int StartRead()
		{
			// Flushing first lets the reader see every line written so far.
			Flush();
			reader = new DaliEventLogFileReader();
			reader.FileNamePath = path + System.IO.Path.DirectorySeparatorChar + fileName;
			return (int)reader.StartRead();
		}

		/// <summary>
		/// The next event of the replay started by StartRead, null at the end.
		/// </summary>
		public DaliEvent GetNextDaliEvent()
		{
			if (reader == null)
				return null;
			DaliEvent daliEvent = reader.GetNextDaliEvent();
			// Dropping the reader at the end makes later calls return null until StartRead runs
			// again.
			if (daliEvent == null)
				reader = null;
			return daliEvent;
		}

		public bool OpenPathDialog()
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = "DALI Log-File Path";
			fbd.SelectedPath = path;
			bool res = false;
			
			if (fbd.ShowDialog() == DialogResult.OK)
			{
				Path = fbd.SelectedPath;
				res = true;
			}
			
			// The change event is raised even when the dialog is cancelled.
			if (eu != null)
				eu();
			
			return res;
		}
		
		/* Writes using the current encoding of the private StreamWriter object. */
		public void WriteLine(String s)
		{
			// While closed, text is dropped silently.
			if (open)
			{
				logFile.WriteLine(s);
				logFile.Flush();
			}
		}

		public void Write(String s)
		{
			if (open)
			{
				logFile.Write(s);
				logFile.Flush();
			}
		}
		public void Flush()
		{
			if (open)
				logFile.Flush();
		}
	}
	
	public class DaliEventLogFileReader
	{
		private StreamReader logFile;
		String fileNamePath = "";
		
		public DaliEventLogFileReader()
		{
		}
		
		public String FileNamePath
		{
			get
			{
				return fileNamePath;
			}
			set
			{
				fileNamePath = value;
			}
		}
		
		/* returns an estimate of the number of DaliEvents stored in the Log-File, derived from its size */
		public long StartRead()
		{
			try
			{
				// Shared reading, so a file the writer still holds open can be replayed.
				logFile = new StreamReader(new FileStream(fileNamePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), new ASCIIEncoding());
				System.IO.FileInfo fi = new FileInfo(fileNamePath);
				// Integer division assumes about 25 bytes per event, so 2500 bytes gives 100.
				return fi.Length / 25;
			}
			catch
			{
			}
			// After an exception logFile may be null, and GetNextDaliEvent then returns null.
			return 0;
		}
		
		public DaliEvent GetNextDaliEvent()
		{
			if (logFile != null)
			{
				StringBuilder sb = new StringBuilder();
				// Characters build up until a '>' ends one serialized event. At end of stream, any
				// text after the last '>' is discarded and the file is closed.
				while (!logFile.EndOfStream)
				{
					char c = (char) logFile.Read();
					sb.Append(c);
					if (c == '>')
					{
						DaliEvent de = DaliEvent.ParseSerialise(sb.ToString());
						return de;
					}
				}
				logFile.Close();
				logFile = null;
			}
			return null;
		}	
	}
}
