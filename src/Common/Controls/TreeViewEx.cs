/*
 * Extends the tree view with multi-node selection, kept in its own list rather than in the native
 * selected node. Mouse and arrow-key handlers route each change through SelectByKey, which
 * branches on the modifier keys: none replaces the selection, Control toggles one node, and Shift
 * fills a range from the anchor through the recursive HandleKeyShift. Selected nodes are painted
 * with the system highlight colors, and deselected ones get the control's own colors back.
 * OnBeforeSelect cancels native selection, so the list and the painted colors are the only record
 * of what is selected, while tnCurrent holds the node that arrow keys move from.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Common.Controls
{
    /// <summary>
    /// üfäTÅXÇÃ Control
    /// </summary>
    public class TreeViewEx : TreeView
    {
        #region //Fields *******************************************************************************

        /// <summary>
        /// The node that Up and Down move from. Clicks, arrow keys and the SelectedNodeEx setter
        /// set it; while it is null, Up and Down do nothing.
        /// </summary>
        protected TreeNode tnCurrent;
        /// <summary>
        /// I«»ÛûÝTreeNode
        /// </summary>
        protected List<TreeNode> tnSelected = new List<TreeNode>();

        #endregion //Fields ***************************************************************************

        #region //Constructor*************************************************************************
        /// <summary>
        /// ïR
        /// </summary>
        public TreeViewEx()
        {
            InitializeComponent();
        }
        #endregion // Delegate - Constructor ******************************************************

        #region "Properties" ***************************************************************************

        /// <summary>
        /// Retrieves the number of TreeNodes selected.
        /// </summary>
        public int SelectedNodeCount
        {
            get
            {
                return this.tnSelected.Count;
            }
        }

        /// <summary>
        /// A press with no modifier makes an unselected node the sole selection but leaves the
        /// selection alone if the node is already in it, so pressing on part of a multi-selection
        /// keeps it. Control and Shift presses toggle or extend here.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode tNode = null;

            tNode = this.GetNodeAt(e.X, e.Y);
            if (tNode != null)
            {
                this.tnCurrent = tNode;

                this.SelectByKey(tNode, false);
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Only a release with no modifier acts. If the node under the cursor is selected, the
        /// selection shrinks to that node, which completes a plain click on a member of a
        /// multi-selection.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            TreeNode tNode = null;

            if (Control.ModifierKeys == Keys.None)
            {
                tNode = this.GetNodeAt(e.X, e.Y);
                if (tNode != null)
                {
                    this.tnCurrent = tNode;
                    this.SelectByKey(tNode, true);
                }            
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Retrieves a list of TreeNodes selected.
        /// </summary>
        public List<TreeNode> SelectedNodes
        {
            get
            {
                // Returns the live list, not a copy, so changes made through it skip the color
                // painting in SelectedSetNode.
                return this.tnSelected;
            }
        }

        /// <summary>
        /// Retrieves the TreeNode if a single node is selected.
        /// Can set a single selected node.
        /// </summary>
        public TreeNode SelectedNodeEx
        {

            get
            {
                // Null for both an empty and a multiple selection, which is why Right and Left act
                // only when exactly one node is selected.
                if (this.tnSelected.Count != 1)
                {
                    return null;
                }
                return this.tnSelected[0];
            }
            set
            {
                // The old nodes are unpainted before the list is cleared, because afterwards
                // nothing refers to them for repainting.
                this.SelectedSet(false);
                this.tnSelected.Clear();
                this.SelectedSetNode(value, true);
                this.tnSelected.Add(value);
                this.tnCurrent = value;
            }
        }
        #endregion //Properties ************************************************************************

        #region //Event Handlers ***********************************************************

        private void SelectedSet(bool parSet)
        {

            foreach (TreeNode tNode in this.tnSelected)
            {
                SelectedSetNode(tNode, parSet);
            }
        }

        private void SelectedSetNode(TreeNode parTn, bool parSet)
        {

            // Null nodes are ignored, and each color is written only when it differs from the
            // current one.
            if (parTn != null)
            {
                if (!(parSet))
                {
                    if (parTn.BackColor != this.BackColor)
                    {
                        parTn.BackColor = this.BackColor;
                    }
                    if (parTn.ForeColor != this.ForeColor)
                    {
                        parTn.ForeColor = this.ForeColor;
                    }
                }
                else
                {
                    if (parTn.BackColor != System.Drawing.SystemColors.Highlight)
                    {
                        parTn.BackColor = System.Drawing.SystemColors.Highlight;
                    }
                    if (parTn.ForeColor != System.Drawing.SystemColors.HighlightText)
                    {
                        parTn.ForeColor = System.Drawing.SystemColors.HighlightText;
                    }
                }
            }
        }

        private TreeNode NextNode(TreeNode currentNode)
        {
            // At the last visible node the same node comes back, so Down at the bottom keeps the
            // selection in place instead of yielding null.
            if (currentNode.NextVisibleNode == null)
            {
                return currentNode;
            }
            return currentNode.NextVisibleNode;
        }

        private TreeNode PrevNode(TreeNode currentNode)
        {
            if (currentNode.PrevVisibleNode == null)
            {
                return currentNode;
            }
            return currentNode.PrevVisibleNode;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            TreeNode tNode = null;

            switch (e.KeyCode)
            {
                case Keys.Home:
                    // Handled is set so the native tree skips its own processing of these keys and
                    // only this selection logic moves.
                    e.Handled = true;
                    if (this.Nodes.Count > 0)
                    {
                        this.SelectedNodeEx = this.Nodes[0];
                        tNode = this.Nodes[0];
                    }
                    break;

                // End is swallowed without moving or selecting anything.
                case Keys.End:
                    e.Handled = true;
                    break;

                case Keys.Right:
                    e.Handled = true;
                    if (this.SelectedNodeEx != null)
                    {
                        this.SelectedNodeEx.Expand();
                    }
                    break;

                case Keys.Left:
                    e.Handled = true;
                    if (this.SelectedNodeEx != null)
                    {
                        this.SelectedNodeEx.Collapse();
                    }
                    break;

                case Keys.Down:
                    e.Handled = true;
                    if (this.tnCurrent != null)
                    {
                        tNode = NextNode(this.tnCurrent);
                        // With no modifier, the first call makes an unselected tNode the only
                        // selection and the second call collapses a multi-selection that already
                        // contains tNode down to it. With Shift or Control, the first call extends
                        // or toggles and the second is skipped.
                        this.SelectByKey(tNode, false, e.Modifiers);
                        if (e.Modifiers == Keys.None) this.SelectByKey(tNode, true, Keys.None);
                        this.tnCurrent = tNode;
                    }
                    break;

                case Keys.Up:
                    e.Handled = true;
                    if (this.tnCurrent != null)
                    {
                        tNode = PrevNode(this.tnCurrent);
                        this.SelectByKey(tNode, false, e.Modifiers);
                        if (e.Modifiers == Keys.None) this.SelectByKey(tNode, true, Keys.None);
                        this.tnCurrent = tNode;
                    }
                    break;
            }

            // hook up the original onkeydown handler
            base.OnKeyDown(e);

            // Raises BeforeSelect for the keyboard target so subscribers learn of the move. The
            // native selection still does not change, because OnBeforeSelect cancels it.
            if (tNode != null)
            {
                TreeViewCancelEventArgs evnt = new TreeViewCancelEventArgs(tNode, false, TreeViewAction.ByKeyboard);
                this.OnBeforeSelect(evnt);
            }
        }

        protected void SelectByKey(TreeNode parTn, bool selectSingle)
        {
            // Modifier state is read at call time, so mouse handlers pick up whichever keys are
            // held during the event.
            Keys modifiers = Control.ModifierKeys;
            this.SelectByKey(parTn, selectSingle, modifiers);
        }

        protected void SelectByKey(TreeNode parTn, bool selectSingle, Keys modifiers)
        {
            // BeginUpdate and EndUpdate batch all color changes into a single redraw.
            this.BeginUpdate();

            // Only exact values match, so a combination such as Control+Shift hits no case and
            // leaves the selection unchanged.
            switch (modifiers)
            {
                case Keys.None:
                    if (!(selectSingle))
                    {
                        if (!this.tnSelected.Contains(parTn))
                        {
                            this.SelectedNodeEx = parTn;
                        }
                    }
                    else if (this.tnSelected.Contains(parTn))
                    {
                        this.SelectedNodeEx = parTn;
                    }
                    break;
                case Keys.Shift:
                    // Trims from the front until one node remains, which is the anchor. Example:
                    // with flat nodes A to E and B selected, Shift on E keeps B, then
                    // HandleKeyShift(B, E) inserts C, D and E at the front, giving [E, D, C, B]
                    // with B still last for the next Shift.
                    while (this.tnSelected.Count > 1)
                    {
                        this.SelectedSetNode(this.tnSelected[0], false);
                        this.tnSelected.RemoveAt(0);
                    }

                    if (this.tnSelected.Count == 0)
                    {
                        this.SelectedSetNode(parTn, true);
                        this.tnSelected.Add(parTn);
                    }
                    else if (this.tnSelected[0] != parTn)
                    {
                        HandleKeyShift(this.tnSelected[0], parTn);
                    }
                    break;
                // Control toggles membership of the single node and leaves the rest of the
                // selection untouched.
                case Keys.Control:
                    if (this.tnSelected.Contains(parTn))
                    {
                        this.SelectedSetNode(parTn, false);
                        this.tnSelected.Remove(parTn);
                    }
                    else
                    {
                        this.SelectedSetNode(parTn, true);
                        this.tnSelected.Add(parTn);
                    }
                    break;
            }
            this.EndUpdate();
        }
        #endregion //Event Handlers ********************************************************************

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            try
            {
                // Cancel is set before calling base, so BeforeSelect subscribers receive the
                // request already cancelled and the native selected node does not follow clicks or
                // keys.
                e.Cancel = true;
                base.OnBeforeSelect(e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects the nodes from parTn1 to parTn2.
        /// </summary>
        /// <param name="parTn1">The starting node (earlier in the traversal).</param>
        /// <param name="parTn2">The ending node (later in the traversal).</param>
        public void HandleKeyShift(TreeNode parTn1, TreeNode parTn2)
        {
            // The found flags are passed by reference through every recursion level, so the walk
            // knows across subtrees when the range has opened and closed.
            bool found1 = false;
            bool found2 = false;
            this.HandleKeyShift(parTn1, parTn2, this.Nodes, ref found1, ref found2);
        }

        public void HandleKeyShift(TreeNode parTn1, TreeNode parTn2, TreeNodeCollection parNodeCollection, ref bool parFound1, ref bool parFound2)
        {
            try
            {
                if (parNodeCollection != null)
                {
                    // Walks every node in pre-order, expanded or not, so collapsed children inside
                    // the range are selected too. Selection starts at whichever end is met first,
                    // so either end may come first in the tree. Insertion at index 0 keeps the
                    // existing anchor at the end of the list.
                    foreach (TreeNode tn in parNodeCollection)
                    {
                        if (parFound1 && parFound2)
                        {
                            break;
                        }
                        if (tn == parTn1)
                        {
                            parFound1 = true;
                        }
                        if (tn == parTn2)
                        {
                            parFound2 = true;
                        }
                        if (parFound1 || parFound2)
                        {
                            if (!this.tnSelected.Contains(tn))
                            {
                                this.SelectedSetNode(tn, true);
                                this.tnSelected.Insert(0, tn);
                            }
                        }
                        // Stopping here, before recursing, leaves the children of the closing node
                        // out of the range. The check at the top of the loop then ends the
                        // enclosing levels.
                        if (parFound1 && parFound2)
                        {
                            break;
                        }

                        HandleKeyShift(parTn1, parTn2, tn.Nodes, ref parFound1, ref parFound2);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Designer-style setup with no settings, which only suspends and resumes layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TreeViewEx
            // 
            this.ResumeLayout(false);

        }
    }
}
