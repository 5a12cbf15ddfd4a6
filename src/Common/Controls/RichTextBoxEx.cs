using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A RichTextBox that prints its text: PrintRichTextContents prints it on the pages of a
	/// PrintDocument, wrapped to the page margins, in the box's font.
	/// </summary>
	public class RichTextBoxEx : RichTextBox
	{
		private string printText;
		private int printPosition;

		public void PrintRichTextContents(PrintDocument document)
		{
			printText = this.Text;
			printPosition = 0;
			document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
			try
			{
				document.Print();
			}
			finally
			{
				document.PrintPage -= new PrintPageEventHandler(this.document_PrintPage);
			}
		}

		private void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			int charactersFitted, linesFilled;
			string rest = printText.Substring(printPosition);
			RectangleF area = e.MarginBounds;
			using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
			{
				e.Graphics.MeasureString(rest, this.Font, area.Size, format, out charactersFitted, out linesFilled);
				e.Graphics.DrawString(rest.Substring(0, charactersFitted), this.Font, Brushes.Black, area, format);
			}
			printPosition += charactersFitted;
			e.HasMorePages = (charactersFitted > 0) && (printPosition < printText.Length);
		}
	}
}
