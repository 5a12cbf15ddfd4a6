using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
	/// <summary>
	/// Reads a CSV file as Excel writes it: fields separated by ';' (or ',' when the first line has
	/// no ';'), quoted fields may hold separators, doubled quotes and line breaks.
	/// </summary>
	public class ExcelCsvReader
	{
		private StreamReader reader;
		private char separator = ';';
		private bool separatorKnown;

		public bool Open(string fileName)
		{
			try
			{
				reader = new StreamReader(fileName, Encoding.Default, true);
				separatorKnown = false;
				return true;
			}
			catch
			{
				reader = null;
				return false;
			}
		}

		/// <summary>
		/// The fields of the next line, or null at the end of the file.
		/// </summary>
		public string[] ReadLine()
		{
			if (reader == null)
				return null;
			string line = reader.ReadLine();
			if (line == null)
				return null;
			if (!separatorKnown)
			{
				separator = line.IndexOf(';') < 0 && line.IndexOf(',') >= 0 ? ',' : ';';
				separatorKnown = true;
			}
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			int i = 0;
			while (true)
			{
				if (i >= line.Length)
				{
					if (quoted)
					{
						string next = reader.ReadLine();
						if (next != null)
						{
							field.Append('\n');
							line = next;
							i = 0;
							continue;
						}
					}
					break;
				}
				char c = line[i];
				if (quoted)
				{
					if (c == '"')
					{
						if (i + 1 < line.Length && line[i + 1] == '"')
						{
							field.Append('"');
							i++;
						}
						else
						{
							quoted = false;
						}
					}
					else
					{
						field.Append(c);
					}
				}
				else if (c == '"')
				{
					quoted = true;
				}
				else if (c == separator)
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else
				{
					field.Append(c);
				}
				i++;
			}
			fields.Add(field.ToString());
			return fields.ToArray();
		}

		public void Close()
		{
			if (reader != null)
			{
				reader.Close();
				reader = null;
			}
		}
	}
}
