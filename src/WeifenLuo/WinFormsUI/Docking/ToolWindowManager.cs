/*
 * Keeps a registry of tool windows, each with its dock state, visibility flag, menu group and
 * optional submenu id, and drives a DockPanel from it. AddPanel registers or replaces windows by
 * id. AddMenu builds check-mark menus from the registry, and each menu item is recorded on its
 * entry so that clicks, Show and Hide keep every copy's check mark in step. SetPanel must come
 * first, because ShowPanels, the layout methods, RestoreDefaultLayout and ApplicationIsClosing do
 * nothing while no panel is set. Per-window XML data is routed by id. Most methods catch and
 * ignore exceptions, so a failing step is silently skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Common;
using System.Text;
using System.Xml;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// One registry record. show is the visibility asked for at registration after the access
    /// check. group orders the menu and marks separator boundaries, and a negative group keeps the
    /// window out of menus. controls collects every menu item built for this window.
    /// </summary>
    public class ToolWindowManagerEntry
    {
        public ToolWindow tw;
        public DockState dockState;
        public bool show;
        public int group;
        public string subMenueId = string.Empty;
        public List<ToolStripMenuItem> controls = new List<ToolStripMenuItem> ();
    }

    public class ToolWindowManager
    {
        /// <summary>
        /// Stays null until SetPanel is called. The methods that need it check for null first.
        /// </summary>
        private DockPanel dockPanel;
        /// <summary>
        /// Maps layout persist strings back to registered windows. It is used when the stored
        /// default layout is restored.
        /// </summary>
        private DeserializeDockContent m_deserializeDockContent;
        /// <summary>
        /// Returns the list's own enumerator, so adding panels while enumerating makes the next
        /// MoveNext throw.
        /// </summary>
        public List<ToolWindowManagerEntry>.Enumerator GetEnumerator ()
        {
            return wndLst.GetEnumerator ();
        }
        /// <summary>
        /// Entries stay in registration order. Menu order is computed separately by windowList.
        /// </summary>
        private List<ToolWindowManagerEntry> wndLst =
            new List<ToolWindowManagerEntry> ();
        private RightManagementBase accessRight = new RightManagementBase ();
        /// <summary>
        /// Holds the UTF-8 XML text of the layout captured by StoreAsDefaultLayout. Empty means no
        /// default has been stored.
        /// </summary>
        private StringBuilder defaultConfig = new StringBuilder ();
        private bool restoreLayout;
        public ToolWindowManager ()
        {
            try
            {
                m_deserializeDockContent =
                    new DeserializeDockContent (GetContentFromPersistString);
            }
            catch
            {
                // Nichts tun
            }
        }

        public void SetPanel (DockPanel parDockPanel)
        {
            try
            {
                dockPanel = parDockPanel;
            }
            catch
            {
                // Nichts tun
            }
        }

        public void SetCurrentAccessLevel (AccessRight parAccessLevel)
        {
            // The level is stored and then pushed into every registered window's rule object and
            // its own handler. Entries without a window are skipped.
            accessRight.Val = parAccessLevel;
            foreach (ToolWindowManagerEntry item in wndLst)
            {
                try
                {
                    if (item.tw != null)
                    {
                        item.tw.rmc.CurrentAccessLevel = parAccessLevel;
                        item.tw.SetCurrentAccessLevelValue (parAccessLevel);
                    }
                }
                catch
                {
                    // Nichts tun
                }
            }
        }

        /// <summary>
        /// Builds the menu order: group first, then window Text, by insertion. Entries with a
        /// negative group are left out, and so are entries that fail the access check when
        /// parUseAccessLevel is set. For example, (2,"B"), (1,"Z"), (1,"A") become (1,"A"),
        /// (1,"Z"), (2,"B"). An entry is inserted only before a strictly greater one, so ties keep
        /// registration order. The access check also overwrites each window's current level as a
        /// side effect.
        /// </summary>
        private List<ToolWindowManagerEntry> windowList
            (bool parUseAccessLevel, AccessRight parCurrentLevel)
        {
            List<ToolWindowManagerEntry> wndLstTmp =
                new List<ToolWindowManagerEntry> ();
            bool is_added_to_list;
            bool is_valid = false;

            foreach (ToolWindowManagerEntry entry in wndLst)
            {
                try
                {
                    is_added_to_list = false;
                    is_valid = true;
                    // Check whether wee need to handle the access right
                    if (parUseAccessLevel == true)
                    {
                        entry.tw.rmc.CurrentAccessLevel = parCurrentLevel;
                        is_valid = entry.tw.rmc.isValid ();
                    }
                    if (is_valid == true &&
                        entry.group >= 0)
                    {
                        for (int i = 0; i < wndLstTmp.Count; i++)
                        {
                            if (entry.group < wndLstTmp[i].group ||
                                (entry.group == wndLstTmp[i].group &&
                                 string.Compare (entry.tw.Text, wndLstTmp[i].tw.Text) < 0))
                            {
                                wndLstTmp.Insert (i, entry);
                                is_added_to_list = true;
                                break;
                            }
                        }
                        if (!is_added_to_list)
                        {
                            wndLstTmp.Add (entry);
                        }
                    }
                }
                catch
                {
                    // Nichts tun
                }
            }

            return wndLstTmp;
        }

        private void addMenu (ToolStripItemCollection tsic, 
                              bool parUseAccessLevel, 
                              AccessRight parCurrentLevel)
        {
            addMenu (tsic, parUseAccessLevel, parCurrentLevel, null);
        }

        /// <summary>
        /// Rebuilds the given collection from scratch, because it is cleared first. A separator is
        /// added where the group changes. This is judged against the previous entry of the sorted
        /// list, whether or not that entry passed parPanelList. Entries with a submenu id go into a
        /// submenu found by its Tag among the top-level items, or created at that point with its
        /// text from Resource.GetString. Each new item is also appended to its entry's controls.
        /// </summary>
        private void addMenu (ToolStripItemCollection tsic, 
                              bool parUseAccessLevel, 
                              AccessRight parCurrentLevel,
                              List<string> parPanelList)
        {
            List<ToolWindowManagerEntry> wndLstTmp = null;
            ToolStripMenuItem item = null;
            ToolStripMenuItem subMenu = null;
            string tag_value;

            wndLstTmp = windowList (parUseAccessLevel, parCurrentLevel);
            tsic.Clear ();

            for (int i = 0; i < wndLstTmp.Count; i++)
            {
                try
                {
                    // Check whether we need to show this panel...
                    if (parPanelList == null || parPanelList.Contains (wndLstTmp[i].tw.id))
                    {
                        subMenu = null;
                        if (i != 0 && wndLstTmp[i-1].group != wndLstTmp[i].group)
                            tsic.Add (new ToolStripSeparator ());

                        if (wndLstTmp[i].subMenueId != string.Empty)
                        {
                            foreach (ToolStripItem tsi in tsic)
                            {
                                ToolStripMenuItem sm = tsi as ToolStripMenuItem;
                                if (sm == null || sm.Tag == null)
                                    continue;
                                tag_value = sm.Tag.ToString ();
                                if (tag_value == wndLstTmp[i].subMenueId)
                                {
                                    subMenu = sm;
                                    break;
                                }
                            }

                            if (subMenu == null)
                            {
                                subMenu = new ToolStripMenuItem ();
                                subMenu.Text = Resource.GetString (wndLstTmp[i].subMenueId);
                                subMenu.Tag = wndLstTmp[i].subMenueId;
                                tsic.Add (subMenu);
                            }
                        }

                        item = new ToolStripMenuItem ();
                        item.Text = wndLstTmp[i].tw.Text;
                        item.Tag = wndLstTmp[i];
                        item.Checked = true;
                        // The check mark reflects the window's hidden state when the menu is
                        // built; the Checked assignment above it is overridden here.
                        item.CheckState = wndLstTmp[i].tw.IsHidden ? 
                                              CheckState.Unchecked : 
                                              CheckState.Checked;
                        item.Click += new EventHandler (MenuItem_Click);
                        item.MouseUp += new MouseEventHandler (Menuitem_MouseUp);

                        // This registration is what lets click handlers, Show, Hide and
                        // notifyControls update this item later.
                        wndLstTmp[i].controls.Add (item);

                        if (subMenu == null)
                            tsic.Add (item);
                        else
                            subMenu.DropDownItems.Add (item);
                    }
                }
                catch
                {
                    // Nichts tun
                }
            }
        }

        /// <summary>
        /// Adds the menüs.
        /// </summary>
        /// <param name="parMenu">The par menu.</param>
        public void AddMenu (ToolStripMenuItem parMenu)
        {
            // Without an access level, every window with a non-negative group is listed.
            if (parMenu != null)
                addMenu (parMenu.DropDownItems, false, AccessRight.None);
        }

        public void AddMenu (ToolStripMenuItem parMenu, AccessRight parCurrentLevel)
        {
            if (parMenu != null)
                addMenu (parMenu.DropDownItems, true, parCurrentLevel);
        }

        public void AddMenu (ToolStripDropDownButton parButton, AccessRight parCurrentLevel)
        {
            if (parButton != null)
                addMenu (parButton.DropDownItems, true, parCurrentLevel);
        }

        public void AddMenu (ToolStripDropDownButton parButton)
        {
            if (parButton != null)
                addMenu (parButton.DropDownItems, false, AccessRight.None);
        }

        /// <summary>
        /// Only windows whose id appears in parPanelList are listed, and no access check is made.
        /// </summary>
        public void AddMenu (ToolStripDropDownButton parButton, List<string> parPanelList)
        {
            if (parButton != null)
                addMenu (parButton.DropDownItems, false, AccessRight.None, parPanelList);
        }

        /// <summary>
        /// Event handler for the menu items.
        /// </summary>
        private void MenuItem_Click (object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            try
            {
                if (item != null)
                {
                    ToolWindowManagerEntry wme = item.Tag as ToolWindowManagerEntry;
                    ToolWindow tw = wme.tw;
                    if (tw != null)
                    {
                        // The check mark stands for "currently visible", so a click toggles it: a
                        // visible window is hidden, and a hidden one is shown and brought to
                        // front. All menu copies are then resynced from IsHidden.
                        if (item.Checked)
                        {
                            tw.Hide ();
                        }
                        else
                        {
                            tw.Show ();
                            tw.Activate ();
                        }

                        foreach (ToolStripMenuItem menuItem in wme.controls)
                        {
                            menuItem.Checked = !tw.IsHidden;
                        }
                    }
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        private void Menuitem_MouseUp (object sender, MouseEventArgs e)
        {
            try
            {

                // A right click never hides a window. It only brings the window to front, showing
                // it first if it is unchecked.
                if (e.Button == MouseButtons.Right)
                {
                    ToolStripMenuItem item = sender as ToolStripMenuItem;

                    if (item != null)
                    {
                        ToolWindowManagerEntry wme = item.Tag as ToolWindowManagerEntry;
                        ToolWindow tw = wme.tw;
                        if (tw != null)
                        {
                            if (item.Checked)
                            {
                                tw.Activate ();
                            }
                            else
                            {
                                tw.Show ();
                                tw.Activate ();
                            }

                            foreach (ToolStripMenuItem menuItem in wme.controls)
                            {
                                menuItem.Checked = !tw.IsHidden;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        /// <summary>
        /// Set tool windows dock content.
        /// </summary>
        public IDockContent GetContentFromPersistString (string persistString)
        {
            // Matches the persist string against each window's full runtime type name, so with two
            // windows of one type the first registered one is returned. Null means no match.
            foreach (ToolWindowManagerEntry item in wndLst)
            {
                if (persistString == item.tw.GetType ().ToString ())
                {
                    return item.tw;
                }
            }
            return null;
        }
        /// <summary>
        /// Add a toolwindow panel to the internal list.
        /// </summary>
        public void AddPanelId (ToolWindow parTw, string parId, DockState parDockState, bool parShow)
        {
            // The window's current TabText becomes its name. The group is 1 and there is no access
            // check.
            AddPanel (parTw, parId, parTw.TabText, parDockState, parShow, false, AccessRight.None, AccessRight.None, 1, string.Empty);
        }

        public void AddPanel (ToolWindow parTw,string parName, DockState parDockState, bool parShow)
        {
            // The name doubles as the id.
            AddPanel (parTw, parName, parName, parDockState, parShow, false, AccessRight.None, AccessRight.None, 1, string.Empty);
        }

        public void AddPanel (ToolWindow parTw, string parId, string parName, DockState parDockState, bool parShow, int parGroup)
        {
            AddPanel (parTw, parId, parName, parDockState, parShow, false, AccessRight.None, AccessRight.None, parGroup, string.Empty);
        }

        public void AddPanel (ToolWindow parTw,
                              string parId,
                              string parName,
                              DockState parDockState,
                              bool parShow,
                              AccessRight parAccessLevel,
                              AccessRight parCurrentLevel,
                              int parGroup)
        {
            AddPanel (parTw, parId, parName, parDockState, parShow, true, parAccessLevel, parCurrentLevel, parGroup, string.Empty);
        }

        public void AddPanel (ToolWindow parTw,
                              string parId,
                              string parName,
                              DockState parDockState,
                              bool parShow,
                              AccessRight parAccessLevel,
                              AccessRight parCurrentLevel,
                              int parGroup,
                              string subMenuId)
        {
            AddPanel (parTw, parId, parName, parDockState, parShow, true, parAccessLevel, parCurrentLevel, parGroup, subMenuId);
        }

        /// <summary>
        /// Common path for all AddPanel overloads. It sets the window's text, id and access flag,
        /// decides visibility and then adds or updates the entry keyed by id. An existing entry
        /// keeps its list position and its controls but gets the new window and settings.
        /// </summary>
        private void AddPanel (ToolWindow parTw,
                              string parId,
                              string parName,
                              DockState parDockState,
                              bool parShow,
                              bool parUseAccessLevel,
                              AccessRight parAccessLevel,
                              AccessRight parCurrentLevel,
                              int parGroup,
                              string parSubMenuId)
        {
            try
            {
                bool show = parShow;
                bool is_new = false;
                ToolWindowManagerEntry wme = null;

                parTw.Text = parName;
                parTw.TabText = parName;
                parTw.id = parId;
                parTw.UseAccessLevel = parUseAccessLevel;

                // Check whether we need to handle the access right.
                if (parUseAccessLevel == false)
                {
                    parTw.rmc.RequiredAccessLevel = AccessRight.None;
                }
                else
                {
                    parTw.rmc.RequiredAccessLevel = parAccessLevel;
                    parTw.rmc.CurrentAccessLevel = parCurrentLevel;
                    bool is_accessible = parTw.rmc.isValid ();

                    // A required level of None always counts as accessible, whatever isValid
                    // returns.
                    is_accessible |= parAccessLevel == AccessRight.None;

                    // Only show window if access is approved.
                    show &= is_accessible;
                }

                // Check whether the window is already listibed.
                foreach (ToolWindowManagerEntry entry in wndLst)
                {
                    if (entry.tw.id == parId)
                    {
                        wme = entry;
                        break;
                    }
                }

                // If it is a new one create a new list entry.
                if (wme == null)
                {
                    wme = new ToolWindowManagerEntry ();
                    is_new = true;
                }

                wme.tw = parTw;
                wme.show = show;
                wme.group = parGroup;
                wme.subMenueId = parSubMenuId;
                // The window's hidden state is set before it is ever docked, so ShowPanels later
                // docks it hidden.
                wme.tw.IsHidden = !wme.show;
                wme.dockState = parDockState;

                // Add the window to the windowlist if it is new.
                if (is_new == true)
                    wndLst.Add (wme);
            }
            catch
            {
                // Nichts tun
            }
        }

        /// <summary>
        /// Serializes the panel's current layout to UTF-8 XML in memory and keeps it as text,
        /// replacing any earlier default.
        /// </summary>
        public void StoreAsDefaultLayout ()
        {
            try
            {
                if (dockPanel != null)
                {
                    defaultConfig.Length = 0;
                    System.IO.MemoryStream layout = new System.IO.MemoryStream ();
                    dockPanel.SaveAsXml (layout, Encoding.UTF8);
                    defaultConfig.Append (Encoding.UTF8.GetString (layout.ToArray ()));
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        public void RestoreDefaultLayoutOld ()
        {
            try
            {
                // Runs only after StoreAsDefaultLayout has captured something.
                if (dockPanel != null &&
                    defaultConfig != null &&
                    defaultConfig.Length != 0)
                {
                    // The Contents collection is copied first, because detaching a content changes
                    // it during the loop.
                    foreach (IDockContent content in new List<IDockContent> (dockPanel.Contents))
                        content.DockHandler.DockPanel = null;
                    // The internal deserializer resolves each stored persist string to a
                    // registered window by type name.
                    dockPanel.LoadFromXml (new System.IO.MemoryStream (Encoding.UTF8.GetBytes (defaultConfig.ToString ())), m_deserializeDockContent);
                    ShowPanels ();

                    // Reattaches every registered window to the panel after ShowPanels has run.
                    foreach (ToolWindowManagerEntry item in wndLst)
                    {
                        item.tw.DockPanel = dockPanel;
                    }
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        /// <summary>
        /// Reads false and ignores writes while no dock panel is set. True means the layout is not
        /// saved on close, so the next start shows the default layout.
        /// </summary>
        public bool RestoreDefaultLayout
        {
            get
            {
                bool ret = false;
                if (dockPanel != null)
                {
                    ret = restoreLayout;
                }
                return ret;
            }
            set
            {
                if (dockPanel != null)
                    restoreLayout = value;
            }
        }

        /// <summary>
        /// A content matches when its runtime type equals the window's type and its id is the same,
        /// so the cast is valid. The whole collection is scanned without stopping early. It needs
        /// dockPanel to be set.
        /// </summary>
        private bool isInDockPanel (ToolWindow parTw)
        {
            bool is_in_list = false;

            foreach (IDockContent idc in dockPanel.Contents)
            {
                try
                {
                    if (idc.GetType () == parTw.GetType () &&
                        ((ToolWindow)idc).id == parTw.id)
                    {
                        is_in_list = true;
                    }
                }
                catch
                {
                    // Nichts tun
                }
            }

            return is_in_list;
        }

        public void ShowPanels ()
        {
            ShowPanels (false, AccessRight.None);
        }

        public void ShowPanels (AccessRight parCurrentAccessRight)
        {
            ShowPanels (true, parCurrentAccessRight);
        }

        public void SetPanelPersistentData (string parId, List<object> parDataList)
        {
            try
            {
                ToolWindow tw = null;

                tw = GetPanelById (parId);
                // Nothing happens when the id is not registered.
                if (tw != null)
                    tw.SetPersitentData (parDataList);
            }
            catch
            {
                // Nichts tun
            }
        }

        public void ApplicationIsClosing ()
        {
            try
            {
                if (dockPanel != null)
                {
                    // A single try surrounds the loop, so an exception from one window ends the
                    // notification of the rest.
                    foreach (ToolWindowManagerEntry item in wndLst)
                    {
                        item.tw.ApplicationIsClosing ();
                    }
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        /// <summary>
        /// Puts each registered window into its intended state. It stays hidden if the entry's show
        /// flag is false, if the window is already hidden or if the access check fails. Hidden
        /// windows are therefore never revealed here, only by Show or the menus.
        /// </summary>
        private void ShowPanels (bool parUseAccessLevel, AccessRight parCurrentLevel)
        {
            if (dockPanel != null)
            {
                bool is_valid;
                foreach (ToolWindowManagerEntry item in wndLst)
                {
                    try
                    {
                        is_valid = true;

                        // Check whether we need to handle the access right
                        if (parUseAccessLevel == true)
                        {
                            item.tw.rmc.CurrentAccessLevel = parCurrentLevel;
                            is_valid = item.tw.rmc.isValid ();
                        }

                        // there are the following possibilities:
                        // - the window already is shown
                        // - the window is hidden
                        // - the access rights are not sufficient
                        // the sufficient rights must be checked first
                        // because depending on is_valid the setting of 
                        // show can be true
                        if (isInDockPanel (item.tw) == false)
                        {
                            // A window not yet in the panel is shown at its stored dock state even
                            // when it must stay hidden, so that it gets a place in the layout. It
                            // is then hidden at once.
                            if (!item.show ||
                                item.tw.IsHidden ||
                                is_valid == false)
                            {
                                item.tw.Show (dockPanel, item.dockState);
                                item.tw.Hide ();
                            }
                            else
                            {
                                item.tw.Show (dockPanel, item.dockState);
                            }
                        }
                        else
                        {
                            if (!item.show ||
                                item.tw.IsHidden ||
                                is_valid == false)
                            {
                                item.tw.Hide ();
                            }
                            else
                            {
                                // The window is already docked, so showing it keeps its current
                                // position.
                                item.tw.Show (dockPanel);
                            }
                        }
                    }
                    catch
                    {
                        // Nichts tun
                    }
                }
            }
        }

        public void ClearLayout ()
        {
            // Each window has its own try, so one failure does not stop the others.
            foreach (ToolWindowManagerEntry item in wndLst)
            {
                try
                {
                    item.tw.ClearLayout ();
                }
                catch
                {
                    // Nichts tun
                }
            }
        }

        public ToolWindow GetPanel (string parName)
        {
            ToolWindow panel = null;

            foreach (ToolWindowManagerEntry item in wndLst)
            {
                try
                {
                    // Matches on the displayed Text, which is the name given at registration, and
                    // returns the first match.
                    if (item.tw.Text == parName)
                    {
                        panel = item.tw;
                        break;
                    }
                }
                catch
                {
                    // nichts tun
                }
            }
            return panel;
        }

        private ToolWindowManagerEntry searchByName (string parId)
        {
            ToolWindowManagerEntry panel = null;

            foreach (ToolWindowManagerEntry item in wndLst)
            {
                try
                {
                    // Matches on the id, not on the Text.
                    if (item.tw.id == parId)
                    {
                        panel = item;
                        break;
                    }
                }
                catch
                {
                    // nichts tun
                }
            }
            return panel;
        }

        /// <summary>
        /// Sets every recorded menu item's check mark to the window's visibility.
        /// </summary>
        private void notifyControls (ToolWindowManagerEntry twe)
        {
            foreach (ToolStripMenuItem menuItem in twe.controls)
            {
                try
                {
                    menuItem.Checked = !twe.tw.IsHidden;
                }
                catch
                {
                    // nichts tun
                }
            }
        }

        public void Hide (string parId)
        {
            ToolWindowManagerEntry twe = searchByName (parId);
            if (twe != null)
            {
                try
                {
                    twe.tw.Hide ();
                    notifyControls (twe);
                }
                catch
                {
                    // nichts tun
                }
            }
        }

        public void Show (string parId)
        {
            try 
            {
                ToolWindowManagerEntry twe = searchByName (parId);
                if (twe != null)
                {
                    twe.tw.Show ();
                    notifyControls (twe);
                }
            }
            catch
            {
                // nichts tun
            }
        }

        public ToolWindow GetPanelById (string parId)
        {
            ToolWindowManagerEntry twe = searchByName (parId);

            if (twe == null)
                return null;

            return twe.tw;        
        }

        public void ActivatePanel (string parName)
        {
            try
            {
                ToolWindow panel = null;

                panel = GetPanel (parName);

                if (panel != null)
                    panel.Activate ();
            }
            catch
            {
                // Nichts tun
            }
        }

        public void ActivatePanelById (string parId)
        {
            try
            {
                ToolWindow panel = null;

                panel = GetPanelById (parId);

                if (panel != null)
                    panel.Activate ();
            }
            catch
            {
                // Nichts tun
            }
        }


        /// <summary>
        /// Writes the layout to the named file through the panel, and does nothing without a panel.
        /// </summary>
        public void SaveAsXml (string parName)
        {
            try
            {
                if (dockPanel != null)
                {
                    dockPanel.SaveAsXml (parName);
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        /// <summary>
        /// Uses the caller's deserializer, not the internal one used for the default layout.
        /// </summary>
        public void LoadFromXml (string parName, DeserializeDockContent parDeserializeContent)
        {
            try
            {
                if (dockPanel != null)
                {
                    dockPanel.LoadFromXml (parName, parDeserializeContent);
                }
            }
            catch
            {
                // Nichts tun
            }
        }

        /// <summary>
        /// Each window with a non-empty id gets an element named by its id, and the window writes
        /// its own content into it. ReadPanelDataXml reads this form back.
        /// </summary>
        public void WritePanelDataXml (Common.XmlWriter writer)
        {
            foreach (ToolWindowManagerEntry item in wndLst)
            {
                try
                {
                    if (item.tw != null &&
                        item.tw.id != null && item.tw.id.Length > 0)
                    {
                        writer.Xml.WriteStartElement (item.tw.id);
                        item.tw.WriteXml (writer);
                        writer.Xml.WriteEndElement ();
                    }
                }
                catch
                {
                    // nichts tun
                }
            }
        }

        /// <summary>
        /// Expects the reader on the container element, whose name is captured for the end check.
        /// An empty container reads nothing. Each element whose name equals a registered id is
        /// handed to that window's ReadXml. Other elements are not skipped as a whole, so their
        /// child elements are checked against ids too.
        /// </summary>
        public void ReadPanelDataXml (Common.XmlReader reader)
        {
            bool is_end = false;
            string name = reader.Xml.Name;

            try
            {
                is_end = reader.Xml.IsEmptyElement;

                while (is_end == false)
                {
                    is_end = !reader.Xml.Read ();

                    if (is_end == false)
                    {
                        try
                        {
                            if (reader.Xml.NodeType == XmlNodeType.Element)
                            {
                                foreach (ToolWindowManagerEntry item in wndLst)
                                {
                                    if (item.tw != null &&
                                        item.tw.id == reader.Xml.Name)
                                    {
                                        item.tw.ReadXml (reader);
                                        break;
                                    }
                                }
                            }
                            // Reading stops at the end of the input or when isItemEnd reports the
                            // end for the captured name.
                            is_end |= reader.isItemEnd (name);
                        }
                        catch
                        {
                            // Nichts tun
                        }
                    }
                }
            }
            catch
            {
                // Nichts tun
            }
        }
    }
}
