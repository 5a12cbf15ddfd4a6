/*
 * Turns a tree of ReportSection objects into one HTML string in two passes. The first pass,
 * Number, walks the tree to give each section an anchor id and each sub section a chapter number,
 * stored in two dictionaries keyed by the section object. The second pass reads them to write the
 * table of contents and then the sections. Both maps must be filled before any output is written,
 * because the contents list links to anchors of sections that are written later.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Common
{
	/// <summary>
	/// Writes a report (a tree of ReportSections) as one HTML page: a table of contents with
	/// links, then every section with its heading (h1..h6 by depth, numbered where asked), its
	/// rows as a table or as paragraphs, and its sub sections.
	/// </summary>
	public class ReportGeneratorHTML
	{
		/// <summary>
		/// Counter for anchor ids; it is reset in each GenerateHTML, so ids restart at s0 for every
		/// page.
		/// </summary>
		private int anchorCount;

		public string GenerateHTML(ReportSection report)
		{
			anchorCount = 0;
			Dictionary<ReportSection, string> anchors = new Dictionary<ReportSection, string>();
			Dictionary<ReportSection, string> numbers = new Dictionary<ReportSection, string>();
			Number(report, "", anchors, numbers);

			StringBuilder html = new StringBuilder();
			html.AppendLine("<!DOCTYPE html>");
			html.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + Encode(report.Title) + "</title>");
			html.AppendLine("<style>body{font-family:Arial,sans-serif;font-size:10pt;} table{border-collapse:collapse;margin-bottom:8px;} table.border td{border:1px solid #888;} td{padding:2px 6px;}</style>");
			html.AppendLine("</head><body>");

			StringBuilder contents = new StringBuilder();
			WriteContents(report, anchors, numbers, contents);
			// The contents block is left out entirely when no sub section qualifies, rather than
			// writing an empty list.
			if (contents.Length > 0)
			{
				html.AppendLine("<div class=\"contents\"><ul>");
				html.Append(contents.ToString());
				html.AppendLine("</ul></div>");
			}
			// The root is written at depth 1, so its title is an h1; the root itself gets no
			// number and is not listed in the contents.
			WriteSection(report, 1, anchors, numbers, html);
			html.AppendLine("</body></html>");
			return html.ToString();
		}

		private void Number(ReportSection section, string prefix, Dictionary<ReportSection, string> anchors, Dictionary<ReportSection, string> numbers)
		{
			// Anchors are given in pre-order, and the root gets s0.
			anchors[section] = "s" + (anchorCount++).ToString();
			int chapter = 0;
			foreach (ReportSection sub in section.subSections)
			{
				string number = prefix;
				// Only titled sub sections count as chapters; an untitled one keeps the parent's
				// prefix. Under the root, sub sections titled A, untitled and B get "1.", "" and
				// "2.", and a titled child of A gets "1.1.".
				if (sub.Title.Length > 0)
				{
					chapter++;
					number = prefix + chapter.ToString() + ".";
				}
				numbers[sub] = number;
				Number(sub, number, anchors, numbers);
			}
		}

		private string Heading(ReportSection section, Dictionary<ReportSection, string> numbers)
		{
			string number;
			if (section.TitleWithNumber && numbers.TryGetValue(section, out number) && (number.Length > 0))
				return number.TrimEnd('.') + " " + section.Title;
			return section.Title;
		}

		private void WriteContents(ReportSection section, Dictionary<ReportSection, string> anchors, Dictionary<ReportSection, string> numbers, StringBuilder contents)
		{
			foreach (ReportSection sub in section.subSections)
			{
				if (sub.TableOfContents && (sub.Title.Length > 0))
					contents.AppendLine("<li><a href=\"#" + anchors[sub] + "\">" + Encode(Heading(sub, numbers)) + "</a></li>");
				WriteContents(sub, anchors, numbers, contents);
			}
		}

		private void WriteSection(ReportSection section, int depth, Dictionary<ReportSection, string> anchors, Dictionary<ReportSection, string> numbers, StringBuilder html)
		{
			html.AppendLine("<a name=\"" + anchors[section] + "\"></a>");
			if (section.Title.Length > 0)
			{
				// Any depth past 6 stays h6, because HTML has no deeper heading.
				string tag = "h" + System.Math.Min(depth, 6).ToString();
				html.AppendLine("<" + tag + ">" + Encode(Heading(section, numbers)) + "</" + tag + ">");
			}
			if (section.rows.Count > 0)
			{
				if (section.Style == ReportSection.SectionStyle.Table)
				{
					html.AppendLine(section.FlagVisible ? "<table class=\"border\">" : "<table>");
					foreach (ReportSectionRow row in section.rows)
					{
						html.Append("<tr>");
						foreach (ReportSectionRowEntry entry in row.entries)
							html.Append("<td align=\"" + entry.alignment.ToString() + "\">" + Cell(entry) + "</td>");
						html.AppendLine("</tr>");
					}
					html.AppendLine("</table>");
				}
				else
				{
					foreach (ReportSectionRow row in section.rows)
					{
						html.Append("<p>");
						for (int i = 0; i < row.entries.Count; i++)
						{
							if (i > 0)
								html.Append(" ");
							html.Append(Cell(row.entries[i]));
						}
						html.AppendLine("</p>");
					}
				}
			}
			foreach (ReportSection sub in section.subSections)
				WriteSection(sub, (sub.Title.Length > 0) ? depth + 1 : depth, anchors, numbers, html);
		}

		private static string Cell(ReportSectionRowEntry entry)
		{
			string text = Encode(entry.text);
			return entry.bold ? "<b>" + text + "</b>" : text;
		}

		private static string Encode(string text)
		{
			// Null text becomes empty before encoding, so null titles and cells write nothing.
			return WebUtility.HtmlEncode(text == null ? string.Empty : text);
		}
	}
}
