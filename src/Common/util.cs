/*
 * Small independent helpers for a WinForms program: three list types that keep entries unique by
 * case-insensitive string comparison, keyboard filters for numeric and hex input, window bounds
 * persisted through XML, time and byte-array formatting, little- and big-endian packing, and
 * lighting level, fade and colour-temperature conversions. Each list type works only on its own
 * private list, and the static helper classes share no state. FormUtil is the one type that needs
 * calls in order: it applies or writes nothing until ReadWindowSizeXML or SetByForm has filled it.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Common
{
	/// <summary>
	/// Keeps an ordered list of strings in which no two items are equal when case is ignored, and
	/// can be walked with foreach.
	/// </summary>
	public class StringContainer : System.Collections.IEnumerable
	{
		/// <summary>
		/// Public and assignable, so it can become null; only GetEnumerator and the indexer guard
		/// against that, and the other members use it directly.
		/// </summary>
		public List<string> data = new List<string>();
		public System.Collections.IEnumerator GetEnumerator()
		{
			if (data == null)
				data = new List<string>();
			return data.GetEnumerator();
		}

		public int Count
		{
			get { return data.Count; }
		}

		/// <summary>
		/// Browsable(false) keeps the indexer out of designer property grids.
		/// </summary>
		[Browsable(false)]
		public string this[int i]
		{
			get
			{
				// A negative or too-large index yields null instead of throwing; GetItem behaves
				// the same way.
				if ((i < 0) || (data == null) || (i >= data.Count))
					return null;
				return data[i];
			}
		}

		public void Clear() { data.Clear(); }

		/// <summary>
		/// Returns false and stores nothing when the string is null or already present in any
		/// casing, so Add("Abc") after Add("abc") is rejected.
		/// </summary>
		public bool Add(string s)
		{
			if (!Exist(s))
			{
				data.Add(s);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if at least one item was new; items already present are skipped, so merging
		/// a container into itself adds nothing.
		/// </summary>
		public bool Add(StringContainer parStringContainer)
		{
			bool result = false;
			if (parStringContainer != null)
			{
				for (int i = 0; i < parStringContainer.Count; i++)
				{
					result |= Add(parStringContainer[i]);
				}
			}
			return result;
		}

		/// <summary>
		/// Removes only the first case-insensitive match, and Add keeps items unique, so at most
		/// one item can match.
		/// </summary>
		public bool Remove(string s)
		{
			for (int i = 0; i < data.Count; i++)
			{
				if (String.Compare(data[i], s, true) == 0)
				{
					data.RemoveAt(i);
					return true;
				}
			}
			return false;
		}

		public void RemoveAt(int pos)
		{
			data.RemoveAt(pos);
		}

		/// <summary>
		/// Null counts as present, which keeps null out of the list through both Add overloads.
		/// </summary>
		public bool Exist(string s)
		{
			if (s == null)
				return true;

			foreach (string item in data)
				if (String.Compare(item, s, true) == 0)
					return true;

			return false;
		}


		public string GetItem(int parIndex)
		{
			if ((parIndex >= 0) && parIndex < data.Count)
				return data[parIndex];
			return null;
		}


		public override string ToString()
		{
			StringBuilder cSB = new StringBuilder();
			for (int i = 0; i < data.Count; i++)
			{
				if (i > 0)
					cSB.Append(", ");
				cSB.Append(data[i]);
			}
			return cSB.ToString();
		}

		/// <summary>
		/// Joins items with ", " until adding the next item would pass the limit, then appends
		/// ",..." and stops; the first item is always taken whole. With limit 10 and items "abcd",
		/// "efgh", "ij", the result is "abcd, efgh,...".
		/// </summary>
		public string ToStringLimited(int parMaxSize)
		{
			StringBuilder cSB = null;
			for (int i = 0; i < data.Count; i++)
			{
				string cItem = data[i];
				if (cSB == null)
				{
					cSB = new StringBuilder();
				}
				else
				{
					if (parMaxSize > 0)
					{
						// The check compares the current length plus the item and leaves out the
						// two-character separator; a limit of zero or less turns truncation off.
						if (parMaxSize < cSB.Length + cItem.Length)
						{
							cSB.Append(",...");
							break;
						}
					}
					cSB.Append(", ");
				}
				cSB.Append(cItem);
			}
			// An empty list gives null here, where ToString gives an empty string.
			if (cSB != null)
				return cSB.ToString();

			return null;

		}

		/// <summary>
		/// Every item after the first begins on a new line, with the comma left at the end of the
		/// line before.
		/// </summary>
		public string ToStringWithNewLine()
		{
			StringBuilder cSB = new StringBuilder();
			for (int i = 0; i < data.Count; i++)
			{
				if (i > 0)
				{
					cSB.Append(", ");
					cSB.Append(Environment.NewLine);
				}
				cSB.Append(data[i]);
			}
			return cSB.ToString();
		}

		/// <summary>
		/// Returns the number of non-empty comma-separated tokens, not the number stored: "a, A,,b"
		/// yields three tokens, "A" is refused as a duplicate, so it returns 3 while only "a" and
		/// "b" are added.
		/// </summary>
		public int Parse(string parStringList)
		{
			int result = 0;
			if (parStringList != null)
			{
				string[] cTmp = parStringList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

				if (cTmp != null)
				{
					if (cTmp.Length > 0)
					{
						for (int i = 0; i < cTmp.Length; i++)
						{
							// A token of spaces only survives RemoveEmptyEntries, trims to an
							// empty string and is stored as such.
							string temp = cTmp[i].Trim();
							Add(temp);
							result++;
						}
					}
				}
			}
			return result;
		}
	}


	/// <summary>
	/// Holds id/text pairs that are unique by id, compared without case; texts may repeat.
	/// </summary>
	public class DoubleStringContainer
	{
		public class DoubleString
		{
			public string id;
			public string text;

			public DoubleString(string id, string text)
			{
				this.id = id;
				this.text = text;
			}
		}


		List<DoubleString> data = new List<DoubleString>();

		public int Count
		{
			get { return data.Count; }
		}

		/// <summary>
		/// A null or already present id is rejected, and the text of the existing entry is not
		/// replaced.
		/// </summary>
		public bool Add(string id, string text)
		{
			if (!Exist(id))
			{
				data.Add(new DoubleString(id, text));
				return true;
			}
			return false;
		}

		public bool Exist(string s)
		{
			if (s == null)
				return true;

			foreach (DoubleString item in data)
				if (String.Compare(item.id, s, true) == 0)
					return true;

			return false;
		}

		public bool GetItem(int index, ref string id, ref string text)
		{
			// Only the upper bound is checked here; when false is returned the ref arguments keep
			// their old values.
			if (index < data.Count)
			{
				DoubleString di = (DoubleString)data[index];
				id = di.id;
				text = di.text;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns String.Empty for an unknown id, so a missing id and an entry whose text is empty
		/// look alike.
		/// </summary>
		public string GetItem(string id)
		{
			foreach (DoubleString item in data)
			{
				if (String.Compare(item.id, id, true) == 0)
				{
					return item.text;
				}
			}
			return String.Empty;

		}


		/// <summary>
		/// subIndex 0 returns the id and 1 the text; any other subIndex or an index past the end
		/// gives String.Empty.
		/// </summary>
		public string GetItem(int index, int subIndex)
		{
			if (index < data.Count)
			{
				DoubleString di = (DoubleString)data[index];
				switch (subIndex)
				{
					case 0:
						return di.id;
					case 1:
						return di.text;
				}
			}
			return String.Empty;
		}

		public void Clear()
		{
			data.Clear();
		}

	}



	/// <summary>
	/// Holds id/text/cache-text entries unique by id, each with an enable flag. Disabled entries
	/// vanish from Count and from index-based access but stay visible to most id-based methods;
	/// with A, B (disabled) and C, Count is 2 and index 1 reaches C.
	/// </summary>
	public class TripleStringContainer
	{
		public class TripleString
		{
			public string id;
			public string text;
			/// <summary>
			/// Stays null until set through the three-argument constructor or an UpdateCacheText
			/// call.
			/// </summary>
			public string cacheText;
			/// <summary>
			/// New entries start enabled; only ChangeEnable alters this flag.
			/// </summary>
			public bool enable = true;

			public TripleString(string id, string text)
			{
				this.id = id;
				this.text = text;
			}
			public TripleString(string id, string text, string cacheText)
			{
				this.id = id;
				this.text = text;
				this.cacheText = cacheText;
			}
			public override string ToString()
			{
				return id + "; " + text + "; " + cacheText;
			}
		}


		List<TripleString> data = new List<TripleString>();

		public int Count
		{
			get
			{
				// Counts enabled entries only, so Count - 1 is the last index that GetItem by
				// index can reach.
				int result = 0;
				for (int i = 0; i < data.Count; i++)
					if (data[i].enable)
						result++;
				return result;
			}
		}

		public bool Add(string id, string text)
		{
			// Exist ignores the enable flag, so a disabled id still blocks adding it again; use
			// ChangeEnable to show it once more.
			if (!Exist(id))
			{
				data.Add(new TripleString(id, text));
				return true;
			}
			return false;
		}

		public void UpdateCacheText(int parIndex, string parCacheText)
		{
			// The index counts enabled entries only, the same way GetItem by index does.
			int ii = 0;
			for (int i = 0; i < data.Count; i++)
			{
				if (data[i].enable)
				{
					if (ii == parIndex)
					{
						data[i].cacheText = parCacheText;
						return;
					}
					ii++;
				}
			}
		}

		public void UpdateCacheText(string parId, string parCacheText)
		{
			// Matches by id without case, whether the entry is enabled or not, and updates only
			// the first match; an unknown id is ignored.
			foreach (TripleString item in data)
			{
				if (String.Compare(item.id, parId, true) == 0)
				{
					item.cacheText = parCacheText;
					return;
				}
			}
		}
		/// <summary>
		/// Same id matching as UpdateCacheText by id; an unknown id changes nothing.
		/// </summary>
		public void UpdateText(string parId, string parText)
		{
			foreach (TripleString item in data)
			{
				if (String.Compare(item.id, parId, true) == 0)
				{
					item.text = parText;
					return;
				}
			}

		}

		/// <summary>
		/// Finds entries whether enabled or not, so this is also how a hidden entry is brought
		/// back.
		/// </summary>
		public void ChangeEnable(string parId, bool parEnable)
		{
			foreach (TripleString item in data)
			{
				if (String.Compare(item.id, parId, true) == 0)
				{
					item.enable = parEnable;
					return;
				}
			}

		}

		public bool Exist(string s)
		{
			if (s == null)
				return true;

			foreach (TripleString item in data)
				if (String.Compare(item.id, s, true) == 0)
					return true;

			return false;
		}

		public bool GetItem(int parIndex, ref string parId, ref string parText)
		{
			// Calls the four-argument overload and throws away the cache text.
			string cacheText = null;
			return GetItem(parIndex, ref parId, ref parText, ref cacheText);
		}

		/// <summary>
		/// Walks all entries and counts only the enabled ones: with A, B (disabled), C, index 0
		/// gives A, index 1 gives C, and index 2 returns false with the ref arguments left
		/// unchanged.
		/// </summary>
		public bool GetItem(int parIndex, ref string parId, ref string parText, ref string parCacheText)
		{
			int ii = 0;
			for (int i = 0; i < data.Count; i++)
			{
				if (data[i].enable)
				{
					if (ii == parIndex)
					{
						parId = data[i].id;
						parText = data[i].text;
						parCacheText = data[i].cacheText;
						return true;
					}
					ii++;
				}

			}
			return false;
		}

		public bool GetItemById(string parId, ref string parText, ref string parCacheText)
		{
			for (int i = 0; i < data.Count; i++)
			{
				// Unlike the other id lookups, this uses a case-sensitive == test and skips
				// disabled entries, so "ABC" does not find "abc" here although Exist treats them
				// as equal.
				if (data[i].enable && (parId == data[i].id))
				{
					parText = data[i].text;
					parCacheText = data[i].cacheText;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// get Text only by Id, no index  
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public string GetItem(string id)
		{
			// Also returns the text of disabled entries, and String.Empty when the id is unknown.
			foreach (TripleString item in data)
			{
				if (String.Compare(item.id, id, true) == 0)
				{
					return item.text;
				}
			}
			return string.Empty;
		}

		public void Clear()
		{
			data.Clear();
		}

	}


	/// <summary>
	/// Filters for KeyDown events that decide whether a key may reach a numeric or hex text field.
	/// </summary>
	public class KeyUtil
	{
		public static bool UtilCheckNumeric(KeyEventArgs e)
		{
			// Accepts top-row and numpad digits, Backspace and Delete, and refuses them when Alt
			// or Ctrl is held; Shift is not examined, so Shift plus a digit passes.
			if (((
				((e.KeyCode >= Keys.D0) && (e.KeyCode <= Keys.D9))
				|| ((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9))
				|| (e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete)
				) && (!e.Alt) && (!e.Control)
				))
				return true;
			return false;
		}

		public static bool UtilCheckHex(KeyEventArgs e)
		{
			// Adds the key codes A through F to the numeric set; key codes carry no case, so both
			// a and A pass.
			if (((
				((e.KeyCode >= Keys.D0) && (e.KeyCode <= Keys.D9))
				|| ((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9))
				|| ((e.KeyCode >= Keys.A) && (e.KeyCode <= Keys.F))
				|| (e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete)
				) && (!e.Alt) && (!e.Control)
				))
				return true;
			return false;
		}

	}



	/// <summary>
	/// Remembers a window's size, position and open flag between sessions. existValue stays false
	/// until ReadWindowSizeXML or SetByForm runs, and while it is false both WriteWindowSizeXML and
	/// SetToForm do nothing.
	/// </summary>
	public class FormUtil
	{
		public FormUtil()
		{ }
		/// <summary>
		/// With onlyLocation set, SetToForm restores the position and leaves the size as it is.
		/// </summary>
		public FormUtil(bool onlyLocation)
		{
			this.onlyLocation = onlyLocation;
		}
		private Size size;
		private Point location;
		private bool existValue = false;
		private bool formOpen = false;
		private bool onlyLocation = false;
		public bool FormOpen
		{
			get { return formOpen; }
			set { formOpen = value; }
		}
		public bool OnlyLocation
		{
			get { return onlyLocation; }
			set { onlyLocation = value; }
		}
		public void WriteWindowSizeXML(XmlTextWriterEx writer)
		{
			// A FormUtil that was never filled writes no attributes, so the next read falls back
			// to its defaults.
			if (existValue)
			{
				writer.WriteAttributeString("FormHeight", size.Height.ToString());
				writer.WriteAttributeString("FormWidth", size.Width.ToString());
				writer.WriteAttributeString("FormX", location.X.ToString());
				writer.WriteAttributeString("FormY", location.Y.ToString());
				writer.WriteAttrBool("FormOpen", formOpen);
			}
		}
		public void ReadWindowSizeXML(XmlTextReaderEx reader)
		{
			// The current field values serve as defaults, so a missing attribute keeps the earlier
			// value, while FormOpen falls back to false.
			existValue = false;
			size.Height = reader.ReadAttrInt("FormHeight", size.Height);
			size.Width = reader.ReadAttrInt("FormWidth", size.Width);
			location.X = reader.ReadAttrInt("FormX", location.X);
			location.Y = reader.ReadAttrInt("FormY", location.Y);
			formOpen = reader.ReadAttrBool("FormOpen", false);
			existValue = true;
		}
		public void SetByForm(Form form)
		{
			// For a minimized window, RestoreBounds gives its normal-state bounds, so those are
			// stored rather than its minimized placement.
			if (form.WindowState == FormWindowState.Minimized)
			{
				location = form.RestoreBounds.Location;
				size = form.RestoreBounds.Size;
			}
			else
			{
				location = form.Location;
				size = form.Size;
			}
			formOpen = true;
			existValue = true;
		}
		public void SetToForm(Form form)
		{
			if (existValue)
			{
				if (!onlyLocation)
				{
					// The stored size is applied only when neither dimension is below the form's
					// MinimumSize.
					if (form.MinimumSize.Width <= size.Width)
						if (form.MinimumSize.Height <= size.Height)
							form.Size = size;
				}
				Screen[] cScreen = Screen.AllScreens;
				if ((cScreen != null) && (cScreen.Length >= 1))
				{
					// minX and maxX span the horizontal extent of all screens, while minY holds
					// the smallest screen height, not a Y position.
					int minX = cScreen[0].Bounds.X; int maxX = cScreen[0].Bounds.Width + cScreen[0].Bounds.X;
					int minY = cScreen[0].Bounds.Height;
					for (int i = 1; i < cScreen.Length; i++)
					{
						if (minY > cScreen[i].Bounds.Height) minY = cScreen[i].Bounds.Height;
						if (minX > cScreen[i].Bounds.X) minX = cScreen[i].Bounds.X;
						if (maxX < (cScreen[i].Bounds.Width + cScreen[i].Bounds.X)) maxX = cScreen[i].Bounds.Width + cScreen[i].Bounds.X;

					}
					// The saved position is kept only if X lies strictly between the leftmost edge
					// and 200 pixels short of the rightmost edge, and Y is below the smallest
					// screen height. With two 1920x1080 screens side by side, (3700, 100) fails
					// since 3700 is not below 3640, and the form goes to (0, 0).
					if ((location.X < maxX - 200) && (location.X > minX) && (location.Y < minY))
						form.Location = location;
					else
					{
						Point p = new Point(0, 0);
						form.Location = p;
					}
				}

				// The form is shown whenever a value exists, whatever the stored FormOpen flag
				// says.
				form.Show();
				form.BringToFront();
			}
		}
	}


	public class EventTimeUtil
	{
		public static string TimeToString(uint time)
		{
			string result;

			// The input counts hundredths of a second. 366050 gives 3660.50 s, that is 1 hour, 1
			// minute and 0.50 s, shown as "1:01:00.50"; 12345 gives "0:02:03.45"; 545 gives
			// "0:00:5.45", without a leading zero on the seconds.
			decimal tim = (decimal)time / 100.0m;
			int hours = (int)(tim / (60 * 60));
			tim = tim % (60 * 60);
			int minutes = (int)(tim / 60);
			tim = tim % 60;
			if (hours > 0)
				result = hours.ToString() + ":" + minutes.ToString("00") + ":" + tim.ToString("00.00");
			else if (minutes > 0)
				result = "0:" + minutes.ToString("00") + ":" + tim.ToString("00.00");
			else
				result = "0:00:" + tim.ToString("0.00");

			return result;
		}

	}




	/// <summary>
	/// Packs and unpacks integers in byte arrays. The readers return 0 when the requested bytes do
	/// not fit, which looks the same as stored zeros, and the writers return false without writing
	/// anything.
	/// </summary>
	public class Binary
	{
		public static UInt64 GetUInt64(byte[] data, int index)
		{
			UInt64 result = 0;
			UInt32 l;
			// Needs eight bytes from index. The low four bytes are assembled in l and the high
			// four in result, which two 16-bit shifts move up by 32 bits before l is added.
			if ((data != null) && (data.Length > index + 7) && (index >= 0))
			{
				l = data[index];
				l |= ((UInt32)data[index + 1]) << 8;
				l |= ((UInt32)data[index + 2]) << 16;
				l |= ((UInt32)data[index + 3]) << 24;
				result = ((UInt32)(data[index + 4] | data[index + 5] << 8 | data[index + 6] << 16 | data[index + 7] << 24));

				result = result << 16;
				result = result << 16;
				result += l;
			}

			return result;
		}
		public static UInt64 GetUInt48(byte[] data, int index)
		{
			UInt64 result = 0;
			UInt32 l;
			// Six bytes, low byte first: 01 02 03 04 05 06 reads as 0x060504030201.
			if ((data != null) && (data.Length > index + 5) && (index >= 0))
			{
				l = data[index];
				l |= ((UInt32)data[index + 1]) << 8;
				l |= ((UInt32)data[index + 2]) << 16;
				l |= ((UInt32)data[index + 3]) << 24;
				result = ((UInt32)(data[index + 4] | data[index + 5] << 8));
				result = result << 16;
				result = result << 16;
				result += l;
			}

			return result;
		}


		public static UInt32 GetUInt32(byte[] data, int index)
		{
			UInt32 result = 0;
			if ((data != null) && (data.Length > index + 3) && (index >= 0))
			{
				// Low byte first: 78 56 34 12 reads as 0x12345678.
				result = data[index];
				result |= ((UInt32)data[index + 1]) << 8;
				result |= ((UInt32)data[index + 2]) << 16;
				result |= ((UInt32)data[index + 3]) << 24;
			}

			return result;
		}

		public static UInt16 GetUInt16(byte[] data, int index)
		{
			UInt16 result = 0;
			if ((data != null) && (data.Length > index + 1) && (index >= 0))
			{
				result = data[index];
				result |= (UInt16)(data[index + 1] << 8);
			}

			return result;
		}

		public static UInt16 GetUInt16BigEndian(byte[] data, int index)
		{
			UInt16 result = 0;
			if ((data != null) && (data.Length > index + 1) && (index >= 0))
			{
				// High byte first: 12 34 reads as 0x1234.
				result |= (UInt16)(data[index] << 8);
				result |= data[index + 1];
			}
			return result;
		}

		public static Int16 GetInt16(byte[] data, int index)
		{
			Int16 result = 0;
			if ((data != null) && (data.Length > index + 1) && (index >= 0))
			{
				// The high byte supplies the sign bit, so FF FF reads as -1.
				result = (Int16)data[index];
				result |= (Int16)(data[index + 1] << 8);
			}

			return result;
		}


		public static bool SetUInt64LittleEndian(byte[] data, int index, UInt64 value)
		{
			if ((data != null) && (data.Length > index + 7) && (index >= 0))
			{
				// Writes the low byte first; SetUInt64BigEndian below writes the same bytes in
				// reverse order.
				data[index] = (byte)(value & 0x00000000000000FF);
				data[index + 1] = (byte)((value & 0x000000000000FF00) >> 8);
				data[index + 2] = (byte)((value & 0x0000000000FF0000) >> 16);
				data[index + 3] = (byte)((value & 0x00000000FF000000) >> 24);
				data[index + 4] = (byte)((value & 0x000000FF00000000) >> 32);
				data[index + 5] = (byte)((value & 0x0000FF0000000000) >> 40);
				data[index + 6] = (byte)((value & 0x00FF000000000000) >> 48);
				data[index + 7] = (byte)((value & 0xFF00000000000000) >> 56);
				return true;
			}
			return false;
		}


		public static bool SetUInt64BigEndian(byte[] data, int index, UInt64 value)
		{
			if ((data != null) && (data.Length > index + 7) && (index >= 0))
			{
				data[index] = (byte)((value & 0xFF00000000000000) >> 56);
				data[index + 1] = (byte)((value & 0x00FF000000000000) >> 48);
				data[index + 2] = (byte)((value & 0x0000FF0000000000) >> 40);
				data[index + 3] = (byte)((value & 0x000000FF00000000) >> 32);
				data[index + 4] = (byte)((value & 0x00000000FF000000) >> 24);
				data[index + 5] = (byte)((value & 0x0000000000FF0000) >> 16);
				data[index + 6] = (byte)((value & 0x000000000000FF00) >> 8);
				data[index + 7] = (byte)(value & 0x00000000000000FF);
				return true;
			}
			return false;
		}

		public static bool SetUInt32(byte[] data, int index, UInt32 value)
		{
			if ((data != null) && (data.Length > index + 3) && (index >= 0))
			{
				// Writes the low byte first, the layout GetUInt32 reads back.
				data[index] = (byte)(value & (UInt32)0x000000FF);
				data[index + 1] = (byte)((value & (UInt32)0x0000FF00) >> 8);
				data[index + 2] = (byte)((value & (UInt32)0x00FF0000) >> 16);
				data[index + 3] = (byte)((value & (UInt32)0xFF000000) >> 24);
				return true;
			}
			return false;
		}

		public static bool SetUInt32BigEndian(byte[] data, int index, UInt32 value)
		{
			if ((data != null) && (data.Length > index + 3) && (index >= 0))
			{
				data[index] = (byte)((value & (UInt32)0xFF000000) >> 24);
				data[index + 1] = (byte)((value & (UInt32)0x00FF0000) >> 16);
				data[index + 2] = (byte)((value & (UInt32)0x0000FF00) >> 8);
				data[index + 3] = (byte)(value & (UInt32)0x000000FF);
				return true;
			}
			return false;
		}


		public static bool SetUInt16(byte[] data, int index, UInt16 value)
		{
			if ((data != null) && (data.Length > index + 1) && (index >= 0))
			{
				data[index] = (byte)(value & 0x00ff);
				data[index + 1] = (byte)((value & 0xff00) >> 8);
				return true;
			}
			return false;
		}

		public static bool SetUInt16BigEndian(byte[] data, int index, UInt16 value)
		{
			if ((data != null) && (data.Length > index + 1) && (index >= 0))
			{
				data[index] = (byte)((value & 0xff00) >> 8);
				data[index + 1] = (byte)(value & 0x00ff);
				return true;
			}
			return false;
		}
		public static bool SetInt16(byte[] data, int index, Int16 value)
		{
			if ((data != null) && (data.Length > index + 1) && (index >= 0))
			{
				data[index] = (byte)(value & 0x00ff);
				data[index + 1] = (byte)((value & 0xff00) >> 8);
				return true;
			}
			return false;
		}

		public static byte ReverseByte(byte b)
		{
			byte result = 0;

			// Moves bit t to bit 7 - t: 0x01 becomes 0x80, and 0x06 becomes 0x60.
			for (byte t = 0; t < 8; t++)
			{
				if ((b & (1 << t)) != 0)
					result |= (byte)(1 << (7 - t));
			}
			return result;
		}

		public static bool StringToBinary(string s, byte[] data, int offset)
		{
			// A null string with an offset inside the array writes a single zero byte and counts
			// as success.
			if ((data != null) && (offset < data.Length) && (s == null))
			{
				data[offset] = (byte)0;
				return true;
			}

			if (s == null)
				return false;
			if ((data == null) || (s.Length > data.Length - offset))
				return false;
			char[] cc = s.ToCharArray();
			// Each char keeps only its low eight bits, so characters above 0xFF do not round-trip.
			for (int i = 0; i < s.Length; i++)
				data[i + offset] = (byte)cc[i];
			// The zero terminator is written only if room is left; a string that fills the rest of
			// the array exactly is stored without one.
			if (data.Length > s.Length + offset)
				data[s.Length + offset] = (byte)0;
			return true;
		}

		public static byte[] StringToBinary(string s)
		{
			// One extra byte is allocated so the terminator always fits.
			byte[] result = new byte[s.Length + 1];
			if (StringToBinary(s, result, 0))
				return result;
			return null;
		}

		/// <summary>
		/// Chosen when the offset argument is typed byte; an int argument, including an int
		/// literal, selects the UTF-8 overload further down. Reading stops at a 0x00 or 0xFF byte,
		/// and each byte becomes the char with the same code.
		/// </summary>
		public static string BinaryToString(byte[] data, byte offset)
		{
			StringBuilder cSB = new StringBuilder();
			if ((data != null) && (data.Length > offset))
			{
				for (int i = offset; i < data.Length; i++)
				{
					if ((data[i] == 0) || (data[i] == 0xFF))
						break;
					cSB.Append((char)data[i]);
				}
			}
			return (cSB.ToString());
		}


		public static string BinaryToString(byte[] data, byte offset, int length)
		{
			StringBuilder cSB = new StringBuilder();
			if ((data != null) && (data.Length > offset))
			{
				// Reads at most length bytes and also stops at the end of the array or at 0x00 or
				// 0xFF.
				for (int i = offset; i < (offset + length); i++)
				{
					if ((i >= data.Length) || (data[i] == 0) || (data[i] == 0xFF))
						break;
					cSB.Append((char)data[i]);
				}
			}
			return (cSB.ToString());
		}



		public static string BinaryToString(byte[] data, int offset)
		{
			// Throws away the next-string index and any leftover bytes, so a UTF-8 sequence cut
			// off at the end of the data is dropped.
			int parNextIndex = -1;
			byte[] parUtf8Buffer = null;
			return BinaryToString(data, offset, ref parNextIndex, ref parUtf8Buffer);
		}




		/// <summary>
		/// Decodes one zero-terminated UTF-8 string from offset. parNextIndex returns the first
		/// non-zero byte after the terminator, or -1 if none; parUtf8Buffer carries a sequence cut
		/// off at the end into the next call, which puts it in front of its own bytes.
		/// </summary>
		public static string BinaryToString(byte[] data, int offset, ref int parNextIndex, ref byte[] parUtf8Buffer)
		{
			int count = 0;
			byte[] cLastUtf8Buffer = parUtf8Buffer;
			parUtf8Buffer = null;
			parNextIndex = -1;
			for (int i = offset; i < data.Length; i++)
			{
				if (data[i] == 0)
				{
					// Skips the whole run of zero bytes after the terminator, so repeated zeros
					// between strings do not produce empty strings.
					for (int k = i + 1; k < data.Length; k++)
						if (data[k] != 0)
						{
							parNextIndex = k;
							break;
						}
					break;
				}
				count++;
			}
			// A last byte with the high bit set may belong to an unfinished multi-byte sequence,
			// so the code looks back up to three bytes for its lead byte.
			if ((count > 0) && ((data[offset + count - 1] & 0x80) == 0x80))
			{
				// last char
				byte little = 0;
				byte firstcount = 0;

				// A byte with its top two bits set is a lead byte; firstcount is its distance from
				// the end, counting the lead byte itself.
				if ((data[offset + count - 1] & 0xC0) == 0xC0)
					firstcount = 1;
				else if ((count >= 2) && ((data[offset + count - 2] & 0xC0) == 0xC0))
					firstcount = 2;
				else if ((count >= 3) && ((data[offset + count - 3] & 0xC0) == 0xC0))
					firstcount = 3;

				if (firstcount > 0)
				{
					// The lead byte gives the expected sequence length: 110xxxxx means 2 bytes,
					// 1110xxxx 3 and 11110xxx 4.
					if ((data[offset + count - firstcount] & 0xE0) == 0xC0)
						little = 2;
					else if ((data[offset + count - firstcount] & 0xF0) == 0xE0)
						little = 3;
					else if ((data[offset + count - firstcount] & 0xF8) == 0xF0)
						little = 4;

					// Ending in E2 82 gives firstcount 2 and expected length 3, so both bytes are
					// held back and left out of this result; a complete sequence stays in place.
					if (firstcount < little)
					{
						parUtf8Buffer = new byte[firstcount];
						for (int j = 0; j < firstcount; j++)
							parUtf8Buffer[j] = data[offset + count - firstcount + j];
						count -= firstcount;
					}
				}
			}
			if (cLastUtf8Buffer != null)
			{
				// The leftover bytes of the last call go first, followed by this call's bytes, so
				// a character split across two buffers decodes whole.
				byte[] superUtf8 = new byte[cLastUtf8Buffer.Length + count];
				int j;
				for (j = 0; j < cLastUtf8Buffer.Length; j++)
					superUtf8[j] = cLastUtf8Buffer[j];
				for (int k = 0; k < count; k++)
					superUtf8[cLastUtf8Buffer.Length + k] = data[offset + k];
				return Encoding.UTF8.GetString(superUtf8, 0, count + cLastUtf8Buffer.Length);
			}
			else
				return Encoding.UTF8.GetString(data, offset, count);
		}

		/// <summary>
		/// Writes each byte as a space and two hex digits, with a line break after every 16th byte:
		/// 01 AB FF gives " 01 AB FF".
		/// </summary>
		public static string BinaryArrayToStringDump(byte[] dataArray)
		{
			StringBuilder cSB = new StringBuilder();
			for (int i = 0; i < dataArray.Length; i++)
			{
				cSB.Append(" ");
				cSB.Append(dataArray[i].ToString("X2"));

				if ((i & 0x0F) == 0x0F)
					cSB.Append(Environment.NewLine);
			}
			return cSB.ToString();
		}

		/// <summary>
		/// Expects pairs of hex digits separated by '-', such as "01-AB-FF". Parse errors are
		/// caught and give false, and a lone trailing character after the last separator is
		/// ignored.
		/// </summary>
		public static bool StringDumpToBinaryArray(string s, byte[] dataArray)
		{
			int i = 0;
			List<byte> tempList = new List<byte>();

			if ((s == null) || (s.Length == 0))
				return false;
			try
			{
				while (i < (s.Length - 1))
				{
					byte val = byte.Parse(s.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
					tempList.Add(val);
					i += 2;
					// Any separator other than '-' ends the parse with false.
					if ((i < (s.Length - 1)) && (s.Substring(i, 1).CompareTo("-") != 0))
						return false;
					i++;

				}
				// dataArray is passed by value, so the caller's array is filled in place when it
				// is large enough; otherwise a new array stays local and the caller's is not filled.
				if ((dataArray == null) || (dataArray.Length < tempList.Count))
					dataArray = new byte[tempList.Count];
				for (i = 0; i < tempList.Count; i++)
					dataArray[i] = tempList[i];
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Bit 0 is the least significant; bit numbers of 32 or more leave the value unchanged.
		/// </summary>
		public static void SetBit(ref UInt32 wert, byte bit)
		{
			if (bit < 32)
				wert = (UInt32)(wert | ((UInt32)1 << bit));
		}
		public static void SetBit(ref byte wert, byte bit)
		{
			if (bit < 32)
				wert = (byte)(wert | ((byte)1 << bit));
		}
		public static void ClearBit(ref UInt32 wert, byte bit)
		{
			if (bit < 32)
				wert = (UInt32)(wert & (~((UInt32)1 << bit)));
		}
		public static void ClearBit(ref byte wert, byte bit)
		{
			if (bit < 32)
				wert = (byte)(wert & (~((byte)1 << bit)));
		}

		public static bool CheckBit(UInt32 wert, byte bit)
		{
			// A bit number of 32 or more always reports false.
			if ((bit < 32) && ((wert & ((UInt32)1 << bit)) != 0))
				return true;
			return false;
		}

		/// <summary>
		/// Make a Mask for select/deselect bits in MSB first Format, endBit greater startbit
		/// </summary>
		/// <param name="parStartBit">start Bit</param>
		/// <param name="parEndBit">end Bit</param>
		/// <returns>Mask</returns>
		public static byte MakeBitMask(byte parStartBit, byte parEndBit)
		{
			// Returns count one-bits shifted up by parStartBit: start 2 and end 4 give 0b111
			// shifted by 2, which is 0x1C. A start above the end or an end above 7 returns 0.
			if ((parStartBit > parEndBit) || (parEndBit > 7))
				return 0x00;
			byte result = 0;
			byte count = (byte)(1 + parEndBit - parStartBit);

			for (byte i = 0; i < count; i++)
			{
				result <<= 1;
				result |= 1;
			}
			result <<= parStartBit;

			return result;
		}

		public static string BitMapToString(uint parBitMap, byte parSize)
		{
			// Lists bit 0 first, one cell per bit: bitmap 0b101 with size 4 gives "|x|-|x|-|".
			StringBuilder cSB = new StringBuilder();
			for (int i = 0; i < parSize; i++)
			{
				uint mask = (uint)(1 << i);
				if ((parBitMap & mask) != 0)
					cSB.Append("|x");
				else
					cSB.Append("|-");
			}
			cSB.Append("|");
			return cSB.ToString();
		}

	}//Binary




	/// <summary>
	/// Builds a byte sequence that grows to fit whatever index is written.
	/// </summary>
	public class ArrayBuilder
	{
		List<byte> data = new List<byte>();
		/// <summary>
		/// Returns the live internal list, not a copy, so changes through it affect the builder.
		/// </summary>
		public List<byte> Data
		{
			get { return data; }
		}

		public int Count
		{
			get { return data.Count; }
		}

		public byte[] ToByteArray
		{
			get
			{
				// An empty builder gives null rather than an empty array; otherwise the result is
				// a fresh copy.
				if (data.Count <= 0)
					return null;
				byte[] result = new byte[data.Count];
				for (int i = 0; i < data.Count; i++)
					result[i] = data[i];
				return result;
			}
		}

		public void SetValue(int index, byte b)
		{
			// Negative indexes are ignored; writing past the end pads with zeros first, so
			// SetValue(3, 7) on an empty builder gives 00 00 00 07.
			if (index >= 0)
			{
				if (index >= data.Count)
				{
					for (int i = data.Count; i <= index; i++)
						data.Add(0);
				}
				data[index] = b;
			}
		}
		public void Append(int index, string s)
		{
			// Overwrites bytes from index onward, one per char with only its low eight bits kept,
			// and does not shift later bytes.
			if ((index >= 0) && (s != null) && (s != String.Empty))
			{
				char[] cc = s.ToCharArray();
				for (int i = 0; i < cc.Length; i++)
					SetValue(index + i, (byte)cc[i]);
			}
		}
	}




	/// <summary>
	/// Converts between level values 0..254 and percent on both a logarithmic and a linear curve,
	/// turns fade codes into seconds, milliseconds or steps per second, and converts between mired
	/// and kelvin.
	/// </summary>
	public class DaliUtil
	{

		/// <summary>
		/// Returns the SimpleFadeTime value in seconds.
		/// </summary>
		/// <param name="parValue"> SimpleFadeTime Value [0..15] supported.</param>
		/// <returns>Seconds</returns>
		public static double FadeTime2Seconds(int parValue)
		{
			// 0.5 * sqrt(2^n): n = 4 gives 2 s, n = 1 gives about 0.707 s, and 0 gives 0. No upper
			// bound is checked here.
			double fade_time = 0;
			if (parValue != 0)
				fade_time = 0.5 * Math.Sqrt(Math.Pow(2, parValue));
			return fade_time;
		}

		/// <summary>
		/// Returns the SimpleFadeRate value in Steps per Second.
		/// </summary>
		/// <param name="parValue">SimpleFadeRate Value [1..15] supported.</param>
		/// <returns>Steps per Second</returns>
		public static double FadeRate2Steps(int parValue)
		{
			// 506 / sqrt(2^n), not rounded and with no range check: n = 1 gives about 357.8.
			return 506 / Math.Sqrt(Math.Pow(2, parValue));
		}

		public static double FadeTimeToSeconds(byte parValue)
		{
			// Codes above 15 return 0; the result is rounded to one decimal, so n = 1 gives 0.7.
			if (parValue > 15) return 0;
			double fade_time = 0;
			if (parValue != 0)
				fade_time = 0.5 * Math.Sqrt(Math.Pow(2, parValue));
			return Math.Round(fade_time, 1);
		}
		public static string FadeTimeToSecondsString(byte parValue)
		{
			return FadeTimeToSeconds(parValue).ToString() + " s";
		}


		public static double FastFadeTimeToMilliSeconds(byte parValue)
		{
			if (parValue > 27) return 0;
			// 25 ms per step, so codes 0..27 give 0..675 ms, and higher codes give 0.
			return 25 * parValue;
		}

		public static double FadeRateToSteps(byte parValue)
		{
			// Codes outside 1..15 give 0; n = 1 rounds to 358.
			if ((parValue < 1) || (parValue > 15)) return 0;

			return Math.Round(506 / Math.Sqrt(Math.Pow(2, parValue)));

		}


		public static string FadeRateToStepsString(byte parValue)
		{
			return FadeRateToSteps(parValue).ToString() + " steps/s";
		}

		public static double RoundDaliLevel(double parValue)
		{
			double result;
			// Precision depends on size: 0.12345 becomes 0.123, 1.234 becomes 1.23 and 12.34
			// becomes 12.3.
			if (parValue < 0.3)
				result = Math.Round(parValue, 3);
			else if (parValue < 4)
				result = Math.Round(parValue, 2);
			else
				result = Math.Round(parValue, 1);
			return result;
		}

		public static byte InverseDimmkurvePercentToDali(double percent)
		{
			// Below 0.05 % gives 0 and 0.05 up to 0.1 % gives 1, which keeps the logarithm from
			// reaching small or negative inputs.
			if (percent < 0.05) 
				return 0;
			if ((percent >= 0.05) && (percent < 0.1)) 
				return 0x01;
			if ((percent > 100)) 
				return 254;
			// level = 1 + 253/3 * log10(10 * percent): 0.1 % gives 1, 1 % gives 85.33 rounded to
			// 85, and 100 % gives 254.
			double temp = Math.Log10(10 * percent);
			temp = (254 - 1) / 3.0 * temp;
			temp++;
			return (byte)Math.Round(temp, 0);
		}

		public static byte InverseDimmkurvePercentToLinearDali(double percent)
		{
			if (percent <= 0)
				return 0;
			if ((percent > 100))
				return 254;
			// Linear scale: 50 % gives 127.
			return (byte)Math.Round(percent * 2.54, 0);
		}

		public static double DimmkurveDaliToPercent(double dali)
		{
			if (dali <= 0)
				return 0;
			if (dali >= 254)
				return 100;
			// The formula would give 0.99 for level 85, so this case returns exactly 1.
			if (dali == 85)
				return 1;
			// Inverse of the logarithmic curve: percent = 10^((level - 1) / (253/3) - 1), so level
			// 1 gives 0.1 and level 254 gives 100.
			return Math.Round(Math.Pow(10, ((dali - 1) / ((254 - 1) / 3.0) - 1)), 2);
		}

		public static string DimmkurveDaliToPercentString(double dali)
		{
			// The text for zero comes from the resource lookup; values of 255 and above are shown
			// as "MASK".
			if (dali <= 0)
				return Resource.GetString("IDS_Off");
			if (dali >= 255)
				return "MASK";
			// Same curve and rounding as DimmkurveDaliToPercent and RoundDaliLevel, but with no
			// case for 85, so level 85 shows "0.99%".
			double res = Math.Pow(10, ((dali - 1) / ((254 - 1) / 3.0) - 1));
			if (res < 0.3)
				res = Math.Round(res, 3);
			else if (res < 4)
				res = Math.Round(res, 2);
			else
				res = Math.Round(res, 1);
			// double.ToString uses the current culture, so the decimal separator depends on the
			// system.
			return res.ToString() + "%";
		}

		public static double DimmkurveDaliTo255Percent(double dali)
		{
			if (dali <= 0)
				return 0;
			if (dali >= 254)
				return 100;
			// The curve value scaled to a 0..255 range: level 85 gives about 0.991 * 2.55, which
			// is 2.53.
			return Math.Round(Math.Pow(10, ((dali - 1) / ((254 - 1) / 3.0) - 1)) * 255 / 100, 2);
		}
		public static double DimmkurveLinearDaliToPercent(double dali)
		{
			if (dali <= 0)
				return 0;
			if (dali >= 254)
				return 100;
			// The byte cast turns the result into whole percent: level 127 gives 50.
			return (byte)Math.Round(dali  / 2.54, 0);
		}


		public static double DimmkurvePercentToPercent(double percent)
		{
			if (percent <= 0)
				return 0;
			if (percent > 100)
				return 100;
			// Maps 0.4..100 percent onto 0.1..100 percent along the log curve: 0.4 gives 0.1 and
			// 100 gives 100.
			return Math.Pow(10, ((3 * (percent - 0.4)) / 99.6) - 1);
		}

		public static int Double2Int(double val)
		{
			// Math.Round rounds halves to even by default, so 2.5 becomes 2 and 3.5 becomes 4;
			// Float2Int does the same.
			return (int)Math.Round(val);
		}

		public static int Float2Int(float val)
		{
			return (int)Math.Round(val);
		}

		public static UInt16 ColourTemperatureToMired(double colourTemperature)
		{
			if (colourTemperature > 0)
			{
				// mired = 1000000 / kelvin: 4000 K gives 250 and 2700 K gives 370.37, which rounds
				// to 370. Zero or negative input gives 0.
				return (UInt16)Math.Round(Math.Round(1000000 / colourTemperature, 0), 0);
			}
			return 0;

		}
		public static double MiredToColourTemperature(UInt16 parMired)
		{
			if (parMired > 0)
			{
				// Rounds 100000 / mired and multiplies by 10, so the result comes in steps of 10
				// K: 370 gives 270.27, then 270, then 2700 K, and 0 mired gives 0.
				return Math.Round(100000.0 / parMired, 0) * 10;
			}
			return 0;
		}

		public static string MiredToColourTemperatureString(UInt16 parMired)
		{
			return MiredToColourTemperature(parMired).ToString() + " K";
		}


		public static bool CheckGtinValid(string parGtin)
		{
			// Only a parsed value of 0 or 0xFFFFFFFFFFFF is rejected; any other number counts as
			// valid.
			UInt64 cGtinNr = StringUtil.StringToUInt64(parGtin);
			if ((cGtinNr == 0) || (cGtinNr == 0xFFFFFFFFFFFF))
				return false;
			return true;
		}

	}//Dali





}
