/*
 * Collects error, warning and plain messages as strings in a list that exists only after the first
 * message, and joins them for display or writes them to debug output.
 */
using System.Collections.Generic;

namespace Common {
	public class ProcessError {
		public List<string> daten;
	
		public ProcessError() {
		}

		/// <summary>
		/// Starts the collection with one translated error for the given source.
		/// </summary>
		public ProcessError(string parErrorIDS, Element parSource) {
			AddErrorAndTranslate(parErrorIDS, parSource);
		}

		public void AddAndTranslate(string parInfo) {
			Add(Resource.GetString(parInfo));
		}

		public void AddWarningAndTranslate(string parInfo, Element parSource) {
			AddWarning(Resource.GetString(parInfo), parSource);
		}

		public void AddWarning(string info, Element source) {
			// The source's title text labels the message only when source, title and text are all
			// present; otherwise the general label is used.
			if (source != null && source.titel != null && source.titel.Text != null) {
				Add("Warning (" + source.titel.Text + "): " + info);
			}
			else {
				Add("Warning (Allgemein): " + info);
			}
		}

		public void AddErrorAndTranslate(string parInfo, Element parSource) {
			AddError(Resource.GetString(parInfo), parSource);
		}

		public void AddError(string info, Element source) {
			if (source != null && source.titel != null && source.titel.Text != null) {
				Add("Error (" + source.titel.Text + "): " + info);
			}
			else {
				Add("Error (Allgemein): " + info);
			}
		}

		public override string ToString() {
			// Joins messages with "; ", so "a" and "b" give "a; b"; with no messages the result is
			// an empty string.
			if (daten != null && daten.Count > 0) {
				System.Text.StringBuilder str = new System.Text.StringBuilder();
				for (int i = 0; i < daten.Count; i++) {
					if (i != 0)  {
						str.Append("; ");
					}
					str.Append(daten[i]);
				}
				return str.ToString();
			}
			return "";
		}

		public void DebugOut() {
			if (daten != null) {
				for (int i = 0; i < daten.Count; i++) {
					System.Diagnostics.Debug.WriteLine(daten[i]);
				}
			}
		}

		public void Add(string s) {
			// The list is created lazily, so readers must allow for it being null before the first
			// message.
			if (daten == null) {
				daten = new List<string>();
			}
			daten.Add(s);
		}
	}
}
