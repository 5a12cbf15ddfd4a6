using System.Collections.Generic;

namespace Common
{
	/// <summary>
	/// One row of a report section: a table row of cells, or a line of text.
	/// </summary>
	public class ReportSectionRow
	{
		public List<ReportSectionRowEntry> entries = new List<ReportSectionRowEntry>();

		public void AddText(string text)
		{
			AddText(text, false, ReportSectionRowEntry.TypeTableEntryAlignment.left);
		}

		public void AddText(string text, bool bold)
		{
			AddText(text, bold, ReportSectionRowEntry.TypeTableEntryAlignment.left);
		}

		public void AddText(string text, bool bold, ReportSectionRowEntry.TypeTableEntryAlignment alignment)
		{
			entries.Add(new ReportSectionRowEntry(text, bold, alignment));
		}
	}
}
