using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
	/// <summary>
	/// Called with the language the user picked from the language menu.
	/// </summary>
	public delegate void LanguageSelectedEventHandler(LanguageEntry languageEntry);

	/// <summary>
	/// The languages offered to the user and the one chosen. CurrentLanguage is a culture name;
	/// it is applied to ResourceManager.Language at the next start.
	/// </summary>
	public class LanguageSelectorGui
	{
		private readonly List<LanguageEntry> languages = new List<LanguageEntry>();
		private string currentLanguage = Common.Languages.Language.English.CultureName;
		private ToolStripDropDownButton button;
		private LanguageSelectedEventHandler selected;

		/// <summary>
		/// Adds a language once; the same entry again is ignored.
		/// </summary>
		public void AddLanguage(LanguageEntry languageEntry)
		{
			if (languageEntry != null && !languages.Contains(languageEntry))
			{
				languages.Add(languageEntry);
			}
		}

		/// <summary>
		/// True when a language of that name ("de", "de-DE") was added.
		/// </summary>
		public bool Contains(string name)
		{
			return Find(name) != null;
		}

		/// <summary>
		/// The chosen culture name. Setting a name of an added language stores that language's
		/// culture name ("de-AT" gives "de-DE"); a name of no added language is ignored.
		/// </summary>
		public string CurrentLanguage
		{
			get { return currentLanguage; }
			set
			{
				LanguageEntry entry = Find(value);
				if (entry != null)
				{
					currentLanguage = entry.CultureName;
					UpdateChecks();
				}
			}
		}

		public IList<LanguageEntry> Languages
		{
			get { return languages.AsReadOnly(); }
		}

		private LanguageEntry Find(string name)
		{
			foreach (LanguageEntry entry in languages)
			{
				if (entry.Matches(name))
				{
					return entry;
				}
			}
			return null;
		}

		/// <summary>
		/// Fills the drop-down of parButton with one item per language, ticks current, and on a
		/// click makes the clicked language current and calls parSelected with it.
		/// </summary>
		public void ButtonSetMenu(ToolStripDropDownButton parButton, string current, LanguageSelectedEventHandler parSelected)
		{
			button = parButton;
			selected = parSelected;
			CurrentLanguage = current;
			button.DropDownItems.Clear();
			foreach (LanguageEntry entry in languages)
			{
				ToolStripMenuItem item = new ToolStripMenuItem(entry.DisplayName);
				item.Tag = entry;
				item.Click += new EventHandler(Item_Click);
				button.DropDownItems.Add(item);
			}
			UpdateChecks();
		}

		private void Item_Click(object sender, EventArgs e)
		{
			LanguageEntry entry = ((ToolStripItem)sender).Tag as LanguageEntry;
			if (entry == null)
			{
				return;
			}
			CurrentLanguage = entry.CultureName;
			if (selected != null)
			{
				selected(entry);
			}
		}

		private void UpdateChecks()
		{
			if (button == null)
			{
				return;
			}
			foreach (ToolStripItem item in button.DropDownItems)
			{
				ToolStripMenuItem menuItem = item as ToolStripMenuItem;
				LanguageEntry entry = item.Tag as LanguageEntry;
				if (menuItem != null && entry != null)
				{
					menuItem.Checked = entry.CultureName == currentLanguage;
				}
			}
		}
	}
}
