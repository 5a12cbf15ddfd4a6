using System.Collections.Generic;
using Common;

namespace WeifenLuo.WinFormsUI.Docking
{
	/// <summary>
	/// Base of the program's dockable panels. ToolWindowManager registers each panel under its id,
	/// checks its access right through rmc, hands it its persistent data and writes and reads its
	/// panel data in the settings file. Closing a panel only hides it, so the window menu can show
	/// it again.
	/// </summary>
	public class ToolWindow : DockContent
	{
		/// <summary>
		/// The id the manager and the menus know the panel by; also the XML element name of its data.
		/// </summary>
		public string id = string.Empty;

		/// <summary>
		/// The right the panel requires and the level currently held.
		/// </summary>
		public RightManagementChecker rmc = new RightManagementChecker();

		private bool useAccessLevel;

		public ToolWindow()
		{
			this.HideOnClose = true;
		}

		/// <summary>
		/// True when the manager checks the access right for this panel.
		/// </summary>
		public bool UseAccessLevel
		{
			get { return useAccessLevel; }
			set { useAccessLevel = value; }
		}

		/// <summary>
		/// Called after the access level changed; panels that show more or less by level override it.
		/// </summary>
		public virtual void SetCurrentAccessLevelValue(AccessRight ar)
		{
		}

		/// <summary>
		/// Hands the panel the objects it works on (e.g. the main form's helpers).
		/// </summary>
		public virtual void SetPersitentData(List<object> parDataList)
		{
		}

		/// <summary>
		/// Hands the panel the DALI unit it works on (null when none is connected).
		/// </summary>
		public virtual void SetDaliUnit(DaliCommunication.DaliUnit_Base daliUnit)
		{
		}

		/// <summary>
		/// Called once when the main window closes, before the settings are written.
		/// </summary>
		public virtual void ApplicationIsClosing()
		{
		}

		/// <summary>
		/// Called when the layout is reset; panels that keep a layout of their own reset it here.
		/// </summary>
		public virtual void ClearLayout()
		{
		}

		/// <summary>
		/// Writes the panel's data inside its element of the settings file.
		/// </summary>
		public virtual void WriteXml(Common.XmlWriter writer)
		{
		}

		/// <summary>
		/// Reads the panel's data; the reader stands on the panel's element.
		/// </summary>
		public virtual void ReadXml(Common.XmlReader reader)
		{
		}
	}
}
