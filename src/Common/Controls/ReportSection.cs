using System.Collections.Generic;

namespace Common
{
	/// <summary>
	/// A section of a report: a title, rows (shown as a table with style Table, else as lines
	/// of text) and sub sections. Sections with TableOfContents and a title are listed in the
	/// table of contents; TitleWithNumber puts the chapter number before the title.
	/// flagVisible draws the table with borders.
	/// </summary>
	public class ReportSection
	{
		public enum SectionStyle
		{
			none,
			Table
		}

		public List<ReportSectionRow> rows = new List<ReportSectionRow>();
		public List<ReportSection> subSections = new List<ReportSection>();
		private SectionStyle style = SectionStyle.none;
		private bool flagVisible = true;
		private string title = string.Empty;
		private bool tableOfContents = true;
		private bool titleWithNumber;

		public ReportSection()
		{
		}

		public ReportSection(SectionStyle style, bool flagVisible)
		{
			this.style = style;
			this.flagVisible = flagVisible;
		}

		public SectionStyle Style
		{
			get { return style; }
		}

		public bool FlagVisible
		{
			get { return flagVisible; }
		}

		public string Title
		{
			get { return title; }
			set { title = (value == null) ? string.Empty : value; }
		}

		public bool TableOfContents
		{
			get { return tableOfContents; }
			set { tableOfContents = value; }
		}

		public bool TitleWithNumber
		{
			get { return titleWithNumber; }
			set { titleWithNumber = value; }
		}

		public void AddRow(ReportSectionRow row)
		{
			rows.Add(row);
		}

		public void AddSubSection(ReportSection section)
		{
			subSections.Add(section);
		}

		/// <summary>
		/// Adds a numbered chapter with the title and returns it.
		/// </summary>
		public ReportSection AddMakeChapter(string parTitle)
		{
			ReportSection chapter = new ReportSection(SectionStyle.none, false);
			chapter.Title = parTitle;
			chapter.TitleWithNumber = true;
			AddSubSection(chapter);
			return chapter;
		}
	}
}
