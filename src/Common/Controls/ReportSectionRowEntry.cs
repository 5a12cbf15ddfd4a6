namespace Common
{
	/// <summary>
	/// One cell of a report row: its text, bold or not, and its alignment.
	/// </summary>
	public class ReportSectionRowEntry
	{
		public enum TypeTableEntryAlignment
		{
			left,
			center,
			right
		}

		public string text;
		public bool bold;
		public TypeTableEntryAlignment alignment;

		public ReportSectionRowEntry(string text, bool bold, TypeTableEntryAlignment alignment)
		{
			this.text = (text == null) ? string.Empty : text;
			this.bold = bold;
			this.alignment = alignment;
		}
	}
}
