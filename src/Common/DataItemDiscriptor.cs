/*
 * Holds the settings of one data item, set through an overloaded constructor and properties. Each
 * constructor sets the name plus a few fields and leaves the rest at the field defaults. Text and
 * CategoryText turn ids starting with "IDS_" into texts through Resource.GetString. ToString
 * returns Text, so lists show the label.
 */
namespace Common
{
    /// <summary>
    /// Describes one data item of an element: its name (the key everywhere: lists, xml attribute,
    /// change messages), the text id of its label, the category it is listed under, whether it is
    /// read only, the column width and sort order in lists, how its value is shown
    /// (TypeDataItemFormat, TypeTranslation, DataItemEditor) and whether a scan reads it only
    /// while it is not valid.
    /// </summary>
    public class DataItemDiscriptor
    {
        /// <summary>
        /// Column width used when a constructor is given none.
        /// </summary>
        public const int ConDefaultWidth = 100;

        /// <summary>
        /// Set only by the constructors; Name has no setter, so it cannot change after
        /// construction.
        /// </summary>
        private string name;
        private string textId;
        /// <summary>
        /// These defaults apply to whatever a constructor does not set: this category, listed as
        /// default, sorting by text, no special format and direct translation.
        /// </summary>
        private string category = "IDS_C_Default";
        private bool readOnly;
        private bool isDefault = true;
        private int width = ConDefaultWidth;
        private TypeSortBy sortBy = TypeSortBy.Text;
        private TypeDataItemFormat typeDataItemFormat = TypeDataItemFormat.Nothing;
        private TypeTranslation translation = TypeTranslation.Direct;
        /// <summary>
        /// Null unless assigned through DataItemEditor.
        /// </summary>
        private DataItemEditor dataItemEditor;
        private bool scanOnlyIfInvalid;

        #region constructors

        /// <summary>
        /// Only the name; every other field keeps its default.
        /// </summary>
        public DataItemDiscriptor(string name)
        {
            this.name = name;
        }

        public DataItemDiscriptor(string name, bool readOnly)
        {
            this.name = name;
            this.readOnly = readOnly;
        }

        public DataItemDiscriptor(string name, int width)
        {
            this.name = name;
            this.width = width;
        }

        public DataItemDiscriptor(string name, int width, bool readOnly)
        {
            this.name = name;
            this.width = width;
            this.readOnly = readOnly;
        }

        public DataItemDiscriptor(string name, int width, bool readOnly, bool isDefault)
        {
            this.name = name;
            this.width = width;
            this.readOnly = readOnly;
            this.isDefault = isDefault;
        }

        public DataItemDiscriptor(string name, int width, TypeDataItemFormat format, bool readOnly)
        {
            this.name = name;
            this.width = width;
            this.typeDataItemFormat = format;
            this.readOnly = readOnly;
        }

        public DataItemDiscriptor(string name, string textId, int width)
        {
            this.name = name;
            this.textId = textId;
            this.width = width;
        }

        public DataItemDiscriptor(string name, string textId, TypeDataItemFormat format)
        {
            this.name = name;
            this.textId = textId;
            this.typeDataItemFormat = format;
        }

        public DataItemDiscriptor(string name, string textId, TypeSortBy sortBy, int width)
        {
            this.name = name;
            this.textId = textId;
            this.sortBy = sortBy;
            this.width = width;
        }

        /// <summary>
        /// The category given here replaces IDS_C_Default; the width stays 100.
        /// </summary>
        public DataItemDiscriptor(string name, string textId, string category, bool readOnly)
        {
            this.name = name;
            this.textId = textId;
            this.category = category;
            this.readOnly = readOnly;
        }

        public DataItemDiscriptor(string name, string textId, string category, TypeTranslation translation)
        {
            this.name = name;
            this.textId = textId;
            this.category = category;
            this.translation = translation;
        }

        #endregion

        public string Name
        {
            get { return this.name; }
        }

        public string TextId
        {
            get { return this.textId; }
            set { this.textId = value; }
        }

        /// <summary>
        /// The label: the text of the text id ("IDS_..."), a plain label as given, or the name
        /// when there is no label.
        /// </summary>
        public string Text
        {
            get
            {
                // A null or empty text id falls back to the name; for example, an item built with
                // only a name shows that name.
                if (string.IsNullOrEmpty(this.textId))
                {
                    return this.name;
                }
                // Only ids with the IDS_ prefix go through Resource; any other text is taken as
                // the label itself.
                if (this.textId.StartsWith("IDS_"))
                {
                    return Resource.GetString(this.textId);
                }
                return this.textId;
            }
        }

        public string Category
        {
            get { return this.category; }
            set { this.category = value; }
        }

        public string CategoryText
        {
            get
            {
                // Same rule as Text, but a null or empty category is returned as it is, with no
                // fallback.
                if (!string.IsNullOrEmpty(this.category) && this.category.StartsWith("IDS_"))
                {
                    return Resource.GetString(this.category);
                }
                return this.category;
            }
        }

        public bool ReadOnly
        {
            get { return this.readOnly; }
            set { this.readOnly = value; }
        }

        public bool IsDefault
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        public TypeSortBy SortBy
        {
            get { return this.sortBy; }
            set { this.sortBy = value; }
        }

        public TypeDataItemFormat TypeDataItemFormat
        {
            get { return this.typeDataItemFormat; }
            set { this.typeDataItemFormat = value; }
        }

        public TypeTranslation Translation
        {
            get { return this.translation; }
            set { this.translation = value; }
        }

        public DataItemEditor DataItemEditor
        {
            get { return this.dataItemEditor; }
            set { this.dataItemEditor = value; }
        }

        public bool ScanOnlyIfInvalid
        {
            get { return this.scanOnlyIfInvalid; }
            set { this.scanOnlyIfInvalid = value; }
        }

        public DataItemDiscriptor Clone()
        {
            // A shallow copy: value fields are copied and the editor reference is shared, so a
            // copy can change its own width or read-only flag without touching the original.
            return (DataItemDiscriptor)this.MemberwiseClone();
        }

        public override string ToString()
        {
            // Controls that display objects through ToString, such as list and combo boxes, show
            // the label.
            return this.Text;
        }
    }
}
