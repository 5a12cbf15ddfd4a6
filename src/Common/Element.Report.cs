namespace Common
{
    /// <summary>
    /// Report part of Element (kept apart, because it needs the report types).
    /// </summary>
    public partial class Element
    {
        /// <summary>
        /// Adds the element's part of a report; the base adds the parts of its children.
        /// </summary>
        public virtual void FillReport(ReportSection parSection, string parFilterString)
        {
            foreach (Element child in this.GetChildren())
            {
                child.FillReport(parSection, parFilterString);
            }
        }

        protected void HelperTableAddText(ReportSectionRow row, Element element, string parName)
        {
            this.HelperTableAddText(row, element, parName, ReportSectionRowEntry.TypeTableEntryAlignment.left);
        }

        /// <summary>
        /// Adds the text of one data item of element as a table cell.
        /// </summary>
        protected void HelperTableAddText(ReportSectionRow row, Element element, string parName, ReportSectionRowEntry.TypeTableEntryAlignment alignment)
        {
            string text = string.Empty;
            if (element != null)
            {
                text = element.GetDataItemString(parName);
            }
            row.AddText(text, false, alignment);
        }
    }
}
