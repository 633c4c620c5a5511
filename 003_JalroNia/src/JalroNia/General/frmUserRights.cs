/*
 * Edits the rights of one user type as checkboxes in a tree and writes them back through
 * UserRights. Picking a user type, or inheriting another one, loads rows of FormCode and URights
 * letters into dsUserrights, and loadAllNodes sets each node's check from those letters. The bulk
 * checkboxes store a mode in SelectType and walk the tree, setting the matching nodes. Saving
 * calls Delete for the user type. visitChildNode then rebuilds letter strings in strUserRights
 * while walking the checked nodes, and calls Save whenever it moves off a form code;
 * InsertAllNodes saves whatever remains. strUserRights, formCode and TreeNodeIndex are shared by
 * these walks, so a save starts by clearing strUserRights.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia;
using ValraTo;


namespace JalroNia.General
{
    public partial class frmUserRights : ZenbeVia.Windows.Forms.Form
    {

        #region variables
        public int f;
        /// <summary>
        /// Mode read by SelectNodeRecursive. Each bulk checkbox handler stores its own value here
        /// just before walking the tree, so the last handler to run decides which nodes change.
        /// </summary>
        string SelectType;
        /// <summary>
        /// Rights letters built for one form during a save: S show, A add, E edit, D delete, P
        /// print, T settings, X exports, B block discounts. The is*Right lookups also overwrite it
        /// with each row's URights.
        /// </summary>
        string strUserRights;
        /// <summary>
        /// Sibling index of the last tagged node that visitChildNode reached; passed to Save along
        /// with formCode.
        /// </summary>
        Int64 TreeNodeIndex;
        /// <summary>
        /// Form code that the pending strUserRights belongs to; taken from the Tag of the visited
        /// node's parent.
        /// </summary>
        string formCode;
        /// <summary>
        /// Rights of the loaded user type; the lookups read the FormCode and URights columns of its
        /// first table.
        /// </summary>
        DataSet dsUserrights;
        /// <summary>
        /// Instance used for the final Save in InsertAllNodes.
        /// </summary>
        UserRights ClsUserright;
        #endregion

        #region controls
        /// <summary>
        /// Container for designer-created components; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TreeView trUserRights;
        private ZenbeVia.Windows.Forms.GroupBox GpUserSelection;
        private ZenbeVia.Windows.Forms.CheckBox chkAllEdits;
        private ZenbeVia.Windows.Forms.CheckBox chkAllDeletes;
        private ZenbeVia.Windows.Forms.CheckBox chkShowAll;
        private ZenbeVia.Windows.Forms.CheckBox chkAllAdds;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkAllPrints;
        private ZenbeVia.Windows.Forms.CheckBox chkAllSettings;
        private ZenbeVia.Windows.Forms.Label lblUser;
        private ZenbeVia.Windows.Forms.ComboBox cbUser;
        private ZenbeVia.Windows.Forms.Label lblInheritUser;
        private ZenbeVia.Windows.Forms.ComboBox cbUserInherit;
        private ZenbeVia.Windows.Forms.Button btnInherit;
        private ZenbeVia.Windows.Forms.CheckBox chkInheritUser;
        private ZenbeVia.Windows.Forms.GroupBox gpInherit;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkAllExports;
        #endregion

        /// <summary>
        /// Fills both user-type combo boxes from the same loader, so the inherit list offers the
        /// same choices as the main list.
        /// </summary>
        public frmUserRights()
        {
            InitializeComponent();
            f = 0;
            // Starts as an empty string because visitChildNode calls Contains on it.
            strUserRights = "";
            ValraTo.Masters.UserTypes UserTypes = new ValraTo.Masters.UserTypes();
            UserTypes.LoadUserTypesToDropdown(ref cbUser);
            UserTypes.LoadUserTypesToDropdown(ref cbUserInherit);
        }

        #region events
        /// <summary>
        /// Walks every root node with SelectNodeRecursive, so SelectType must be set before the
        /// call. Exceptions are swallowed, which can leave the tree partly updated.
        /// </summary>
        private void SelectAllNodes(TreeView treeView)
        {
            try
            {
                TreeNodeCollection tnc = treeView.Nodes;

                foreach (TreeNode treeNode in tnc)
                {
                    SelectNodeRecursive(treeNode);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the current SelectType to one node. With "Edits" and chkAllEdits checked, only
        /// nodes whose Text is exactly "Edit" become checked, and every other node keeps its state.
        /// </summary>
        private void SelectNodeRecursive(TreeNode treeNode)
        {
            try
            {
                if (SelectType == "All")
                    treeNode.Checked = chkSelectAll.Checked;
                else if (SelectType == "ShowAll")
                {
                    // ShowAll only touches nodes that have children and leaves leaf action nodes
                    // alone.
                    if (treeNode.Nodes.Count > 0)
                        treeNode.Checked = chkShowAll.Checked;
                }
                else if (SelectType == "Adds")
                {
                    if (treeNode.Text == "Add")
                        treeNode.Checked = chkAllAdds.Checked;
                }
                else if (SelectType == "Edits")
                {
                    if (treeNode.Text == "Edit")
                        treeNode.Checked = chkAllEdits.Checked;
                }
                else if (SelectType == "Deletes")
                {
                    if (treeNode.Text == "Delete")
                        treeNode.Checked = chkAllDeletes.Checked;
                }
                else if (SelectType == "Prints")
                {
                    if (treeNode.Text == "Print")
                        treeNode.Checked = chkAllPrints.Checked;
                }
                else if (SelectType == "Settings")
                {
                    if (treeNode.Text == "Settings")
                        treeNode.Checked = chkAllSettings.Checked;
                }
                else if (SelectType == "Exports")
                {
                    if (treeNode.Text == "Exports")
                        treeNode.Checked = chkAllExports.Checked;
                }
                else if (SelectType == "shw")
                {
                    if (treeNode.Nodes.Count > 0)
                        treeNode.Checked = false;
                }

                // Recursion reaches every descendant whether or not this node matched, so a match
                // can sit at any depth.
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    SelectNodeRecursive(tn);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets every node to match the select-all box, then sets each other bulk box to the same
        /// state. A box whose handler runs on that change walks the tree again with its own mode,
        /// and SelectType is left at whichever ran last.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "All";
            SelectAllNodes(trUserRights);
            if (chkSelectAll.Checked)
            {
                chkShowAll.Checked = true;
                chkAllAdds.Checked = true;
                chkAllEdits.Checked = true;
                chkAllDeletes.Checked = true;
                chkAllPrints.Checked = true;
                chkAllExports.Checked = true;
                chkAllSettings.Checked = true;
            }
            else
            {
                chkShowAll.Checked = false;
                chkAllAdds.Checked = false;
                chkAllEdits.Checked = false;
                chkAllDeletes.Checked = false;
                chkAllPrints.Checked = false;
                chkAllExports.Checked = false;
                chkAllSettings.Checked = false;
            }
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "ShowAll";
            SelectAllNodes(trUserRights);
        }

        private void chkAllAdds_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Adds";
            SelectAllNodes(trUserRights);
        }

        private void chkAllPrints_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Prints";
            SelectAllNodes(trUserRights);
        }

        private void chkAllEdits_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Edits";
            SelectAllNodes(trUserRights);
        }

        private void chkAllSettings_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Settings";
            SelectAllNodes(trUserRights);
        }

        private void chkAllDeletes_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Deletes";
            SelectAllNodes(trUserRights);
        }

        private void chkAllExports_CheckedChanged(object sender, EventArgs e)
        {
            SelectType = "Exports";
            SelectAllNodes(trUserRights);
        }

        /// <summary>
        /// Replaces the selected user type's rights with the ones checked in the tree. Delete is
        /// called first, then InsertAllNodes issues the Save calls built from the tree.
        /// UserRights.LoadUserRightsByUserType is called whether the save succeeded or failed. Any
        /// exception, such as SelectedValue being null with no user type chosen, ends the handler
        /// with no message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // delete the existing user roles
                UserRights User = new UserRights();
                User.Delete(cbUser.SelectedValue.ToString());

                // insert the new user roles
                strUserRights = "";
                // strUserRights was cleared just above because the load lookups leave the last
                // scanned URights in it; without that, those letters would be saved with the first
                // form.
                if (!InsertAllNodes(trUserRights))
                {
                    Cursor.Current = Cursors.Default;
                    UserRights.LoadUserRightsByUserType();
                    MessageBox.Show("Update failed", "User Rights", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Cursor.Current = Cursors.Default;

                UserRights.LoadUserRightsByUserType();
                MessageBox.Show("Updated successfully", "User Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Method to save User rights
        /// </summary>
        /// <param name="treeView">Treeview in which all the forms are listed</param>
        /// <returns>true if the insertion succeeds</returns>
        private bool InsertAllNodes(TreeView treeView)
        {
            // Only checked root nodes are descended, and only their checked children are passed to
            // visitChildNode. Any exception from the walk or a Save makes this return false, so
            // btnSave reports failure.
            try
            {
                TreeNode tn = new TreeNode();
                for (int i = 0; i < trUserRights.Nodes.Count; i++)
                {
                    tn = trUserRights.Nodes[i];
                    if (tn.Checked)
                    {
                        for (int j = 0; j < tn.Nodes.Count; j++)
                        {
                            if (tn.Nodes[j].Checked)
                                visitChildNode(tn.Nodes[j]);
                        }
                    }
                }

                // Saves the letters still pending after the walk, using the formCode and
                // TreeNodeIndex that visitChildNode set last.
                if (strUserRights != "")
                {
                    ClsUserright = new UserRights();
                    ClsUserright.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                    strUserRights = "";
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void visitChildNode(TreeNode ChildNodes)
        {

            // An unchecked node under a checked parent still counts when it has a Tag: the
            // parent's Tag becomes formCode, S is added once, and its children are walked in case
            // some of them are checked. An untagged unchecked node contributes nothing, and its
            // children are skipped.
            if (!ChildNodes.Checked && ChildNodes.Parent.Checked)
            {
                if (ChildNodes.Tag != null && ChildNodes.Tag.ToString() != "")
                {
                    formCode = ChildNodes.Parent.Tag.ToString();
                    TreeNodeIndex = ChildNodes.Index;

                    // Contains stops S from being added twice to one pending string; for example,
                    // S followed by checked Add and Edit nodes gives "SAE".
                    if (!strUserRights.Contains('S'))
                        strUserRights = strUserRights + "S";


                    for (int i = 0; i < ChildNodes.Nodes.Count; i++)
                    {
                        try
                        {
                            if (ChildNodes.Tag != null)
                            {
                                if (formCode != null)
                                {
                                    // Before each child is visited, pending letters are saved
                                    // under formCode and cleared whenever formCode differs from
                                    // this node's own Tag. For example, with formCode "G" and this
                                    // node's Tag "F1", a pending "S" is saved for "G", and the
                                    // string restarts empty before the child.
                                    if (formCode != ChildNodes.Tag.ToString())
                                    {
                                        if (strUserRights != "")
                                        {
                                            UserRights User = new UserRights();
                                            User.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                                            strUserRights = "";
                                        }
                                    }
                                }
                            }
                            visitChildNode(ChildNodes.Nodes[i]);
                        }
                        catch (Exception)
                        {
                            // Rethrown so the failure reaches InsertAllNodes, which turns it into
                            // a false result.
                            throw;
                        }
                    }
                }
            }

            // A checked node sets formCode and S the same way when it is tagged, then adds one
            // letter chosen by its Text. The saved right therefore follows the node's Text, so
            // renaming an action node changes what is stored.
            if (ChildNodes.Checked)
            {
                if (ChildNodes.Tag != null && ChildNodes.Tag.ToString() != "")
                {
                    formCode = ChildNodes.Parent.Tag.ToString();
                    TreeNodeIndex = ChildNodes.Index;


                    if (!strUserRights.Contains('S'))
                        strUserRights = strUserRights + "S";
                }

                if (ChildNodes.Text == "Add")
                {
                    strUserRights = strUserRights + "A";
                }
                else if (ChildNodes.Text == "Edit")
                {
                    strUserRights = strUserRights + "E";
                }
                else if (ChildNodes.Text == "Delete")
                {
                    strUserRights = strUserRights + "D";
                }
                else if (ChildNodes.Text == "Print")
                {
                    strUserRights = strUserRights + "P";
                }
                else if (ChildNodes.Text == "Settings")
                {
                    strUserRights = strUserRights + "T";
                }
                else if (ChildNodes.Text == "Exports")
                {
                    strUserRights = strUserRights + "X";
                }
                else if (ChildNodes.Tag.ToString() == "BlockDiscounts")
                {
                    strUserRights = strUserRights + "B";
                }

                // Children are walked whether or not they are checked; each recursive call decides
                // what that child contributes.
                for (int i = 0; i < ChildNodes.Nodes.Count; i++)
                {
                    try
                    {
                        if (ChildNodes.Tag != null)
                        {
                            if (formCode != null)
                            {
                                // Same flush as in the unchecked branch: pending letters for the
                                // previous formCode are stored before a child with a different Tag
                                // context adds its own.
                                if (formCode != ChildNodes.Tag.ToString())
                                {
                                    if (strUserRights != "")
                                    {
                                        UserRights User = new UserRights();
                                        User.Save(cbUser.SelectedValue.ToString(), formCode, strUserRights, TreeNodeIndex);
                                        strUserRights = "";
                                    }
                                }
                            }
                        }
                        visitChildNode(ChildNodes.Nodes[i]);
                    }
                    catch (Exception)
                    {
                        // Rethrown for the same reason as above.
                        throw;
                    }
                }
            }
        }


        /// <summary>
        /// Reapplies dsUserrights to the whole tree, so callers replace dsUserrights before calling
        /// this.
        /// </summary>
        private void loadAllNodes(TreeView treeView)
        {
            try
            {
                for (int i = 0; i < treeView.Nodes.Count; i++)
                {
                    loadNodeRecursive(treeView.Nodes[i]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the node and then rechecks it from dsUserrights. Action nodes look up their
        /// letter under the parent's Tag, and any other node with a non-empty Tag looks up S under
        /// its own Tag. Parents are handled before their children, so a child checked later can
        /// recheck a parent that had no S, through the AfterCheck handler.
        /// </summary>
        private void loadNodeRecursive(TreeNode treeNode)
        {
            try
            {
                treeNode.Checked = false;
                if (treeNode.Text == "Add")
                    treeNode.Checked = isAddRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == "Edit")
                    treeNode.Checked = isEditRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == "Delete")
                    treeNode.Checked = isDeleteRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == "Print")
                    treeNode.Checked = isPrintRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == "Settings")
                    treeNode.Checked = isSettingsRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text == "Exports")
                    treeNode.Checked = isExportRight(treeNode.Parent.Tag.ToString());
                else if (treeNode.Text.ToString() == "Show Block Discounts")
                    treeNode.Checked = isBlockDiscountRights(treeNode.Parent.Tag.ToString());
                else if (treeNode.Tag != null)
                {
                    if (treeNode.Tag.ToString() != "")
                        treeNode.Checked = isShowRight(treeNode.Tag.ToString());
                }

                for (int xx = 0; xx < treeNode.Nodes.Count; xx++)
                {
                    loadNodeRecursive(treeNode.Nodes[xx]);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true when any row with this FormCode has A in its URights, so duplicate rows for
        /// one form combine. No matching row, or a missing dataset, table or column, gives false.
        /// For example, a row "F1" with "SAE" makes this true for "F1", while isDeleteRight("F1")
        /// is false. Each scanned row overwrites strUserRights.
        /// </summary>
        private bool isAddRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('A');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan as isAddRight, looking for E.
        /// </summary>
        private bool isEditRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('E');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan as isAddRight, looking for D.
        /// </summary>
        private bool isDeleteRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('D');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan as isAddRight, looking for P.
        /// </summary>
        private bool isPrintRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('P');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan, looking for S, which visitChildNode adds for every tagged node it saves; it
        /// decides whether a form node itself is checked.
        /// </summary>
        private bool isShowRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('S');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan as isAddRight, looking for T.
        /// </summary>
        private bool isSettingsRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('T');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan as isAddRight, looking for X.
        /// </summary>
        private bool isExportRight(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('X');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same scan as isAddRight, looking for B.
        /// </summary>
        private bool isBlockDiscountRights(string FormCode)
        {
            try
            {
                foreach (DataRow dr in dsUserrights.Tables[0].Rows)
                {
                    strUserRights = "";
                    strUserRights = dr["URights"].ToString();

                    if (dr["FormCode"].ToString() == FormCode)
                    {
                        Int32 indexVal = strUserRights.IndexOf('B');
                        if (indexVal != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the selection so no rights load until a user type is picked; with no user types
        /// loaded, Save stays disabled.
        /// </summary>
        private void frmUserRights_Load(object sender, EventArgs e)
        {
            cbUser.SelectedIndex = -1;
            if (cbUser.Items.Count == 0)
                btnSave.Enabled = false;
        }

        /// <summary>
        /// Loads the chosen type's rights and redraws the checks. The Text test skips the event
        /// while nothing is shown in the box. If LoadUserRights returns null, the tree keeps its
        /// previous checks.
        /// </summary>
        private void cbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUser.Text != "")
            {
                UserRights Ur = new UserRights();
                dsUserrights = new DataSet();
                dsUserrights = Ur.LoadUserRights(cbUser.SelectedValue.ToString());
                if (dsUserrights != null)
                {
                    loadAllNodes(trUserRights);
                }
            }
        }

        /// <summary>
        /// Copies another user type's rights into the tree only. Nothing is written until Save,
        /// which stores them under the type selected in cbUser. LoadUserRights is called once for
        /// the null test and again for the data.
        /// </summary>
        private void btnInherit_Click(object sender, EventArgs e)
        {
            if (cbUserInherit.Text != "")
            {
                UserRights Ur = new UserRights();
                if (Ur.LoadUserRights(cbUserInherit.SelectedValue.ToString()) != null)
                {
                    dsUserrights = Ur.LoadUserRights(cbUserInherit.SelectedValue.ToString());
                    loadAllNodes(trUserRights);
                }
            }
        }

        /// <summary>
        /// Checking a node also checks its parent, and that assignment raises AfterCheck for the
        /// parent in turn, so the check climbs to the root. Unchecking a node never changes its
        /// parent.
        /// </summary>
        private void trUserRights_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                if (e.Node.Parent != null)
                    e.Node.Parent.Checked = true;
            }
        }


        #endregion

        /// <summary>
        /// Enables the inherit group only while chkInheritUser is checked.
        /// </summary>
        private void chkLoadUser_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInheritUser.Checked)
                gpInherit.Enabled = true;
            else
                gpInherit.Enabled = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void trUserRights_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
