/*
 * Builds JSON object text by hand. Add refuses empty or duplicate names, so keys stay unique.
 * ToString writes the properties in the order they were added, turns each nested item into text
 * with its own ToString, and escapes every key and string value through Quote.
 */
using System.Collections.Generic;
using System.Text;

namespace Common
{
    /// <summary>
    /// A JSON object being built: properties in the order they are added, nested items allowed.
    /// ToString gives the JSON text.
    /// </summary>
    public class JsonItem
    {
        private readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();

        public int Count
        {
            get { return this.properties.Count; }
        }

        /// <summary>
        /// Adds a string property; false when the name is empty or already used.
        /// </summary>
        public bool BuildAddProperty(string name, string value)
        {
            return this.Add(name, value);
        }

        public bool BuildAddProperty(string name, JsonItem value)
        {
            return this.Add(name, value);
        }

        private bool Add(string name, object value)
        {
            // Exists scans the whole list, so each add costs one pass over the properties. Names
            // are compared case-sensitively, so "a" and "A" can both be added.
            if (string.IsNullOrEmpty(name) || this.properties.Exists(p => p.Key == name))
            {
                return false;
            }
            this.properties.Add(new KeyValuePair<string, object>(name, value));
            return true;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append('{');
            for (int i = 0; i < this.properties.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                sb.Append(Quote(this.properties[i].Key)).Append(':');
                object v = this.properties[i].Value;
                // Only the two public overloads add properties, so every value is a JsonItem, a
                // string, or null.
                if (v is JsonItem)
                {
                    sb.Append(v.ToString());
                }
                else
                {
                    // A null string value is written as the JSON literal null, not as "".
                    sb.Append(v == null ? "null" : Quote((string)v));
                }
            }
            sb.Append('}');
            return sb.ToString();
        }

        private static string Quote(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.Append('"').ToString();
        }
    }
}
