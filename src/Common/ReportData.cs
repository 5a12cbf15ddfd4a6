/*
 * Gathers report text lines in call order into a list that Add creates on first use.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Report Data
    /// </summary>
    public class ReportData
    {
        /// <summary>
        /// Stays null until the first Add, so code reading it directly must check for null.
        /// </summary>
        public List<string> daten;

        /// <summary>
        /// hinzufügen
        /// </summary>
        /// <param name="s"></param>
        public void Add(string s)
        {
            if (daten == null)
            {
                daten = new List<string>();
            }
            daten.Add(s);
        }
    }
}
