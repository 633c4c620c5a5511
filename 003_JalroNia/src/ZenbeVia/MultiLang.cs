/*
 * Translates UI text through a cached DataTable of dictionary words. The table comes either from a
 * per-language XML file (dtLang) or from a stored procedure (dtLangFromDB), and
 * General.Multi_Lang_Dictionary_ChangeID above 500 selects the database. Setting LanguageName
 * updates the language code, reloads the table that applies, and rewrites captions on visible open
 * forms and the main form through GetLangText. DownloadFromServer pulls new word rows from a web
 * service in batches keyed by the change ID, stores them through a stored procedure, and then
 * reloads the database table. Most methods catch and discard exceptions, leaving text as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Configuration;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using PPR;
namespace ZenbeVia
{
    public static class MultiLang
    {
        // The name the language menu sets for Arabic.
        public const string LANG_ARABIC = "Arabic";
        public struct LangSettings        // perform language setting manipulation. 
        {
            public static int CurrentLangID, NextLangID;
            /// <summary>
            /// Every lookup compares against LangName, and the setter copies its first two
            /// characters into General.LANGUAGE_CODE, so "RU-RU" gives "RU".
            /// </summary>
            public static string LangName = "EN-GB";
            public static RightToLeft rightLeft = RightToLeft.No ;
            public static Font font;

        }
        public static string LanguageName
        {
            get
            {
                return LangSettings.LangName;
            }
            // Order matters here: the name is stored first because the loaders and GetLangText
            // read LangSettings.LangName, then the table is loaded, then the forms are translated.
            set
            {
                // The comparison ignores case, so switching from "en-gb" to "EN-GB" does not count
                // as a change and keeps the cached table.
                bool blnLangChanged = !string.Equals(LangSettings.LangName, value, StringComparison.OrdinalIgnoreCase);
                LangSettings.LangName = value;
                // Substring(0, 2) throws on a value shorter than two characters, and that happens
                // outside any try, before a table is loaded.
                General.LANGUAGE_CODE = LanguageName.Substring(0, 2);
                // A change ID above 500 selects the database word table; otherwise the dictionary
                // file is read. Both tables stay cached once loaded and are reloaded only when
                // the language changes.
                if (General.Multi_Lang_Dictionary_ChangeID > 500)
                {
                    // Only the table for the active source is reloaded; the other cache keeps
                    // whichever language it last held.
                    if (dtLangFromDB == null || blnLangChanged)
                        LoadMultiLangDictionaryWordsFromDB();
                }
                else
                {
                    if (dtLang == null || blnLangChanged)
                    {
                        // dtLang must be cleared first because LoadLanguageStrings returns at once
                        // while a table is present.
                        dtLang = null;
                        LoadLanguageStrings();
                    }
                }
                
                bool blnMain = false;

                
                // language setting main menu and its popup menus
                try
                {
                    // One try wraps the whole loop, so an exception on one form leaves the
                    // remaining forms untranslated.
                    System.Windows.Forms.FormCollection fc = System.Windows.Forms.Application.OpenForms;
                    foreach (Form frm in fc)
                    {
                        // blnMain is set from the Name alone, before the Visible test; once it is
                        // true, the call on General.objFrmMain below is skipped.
                        if (frm.Name == "Briterel ERP 8.0")
                            blnMain = true;

                        if (frm.Visible == true)
                        {
                            SetupFormContents(frm);
                        }

                       
                    }
                }
                catch (Exception e1)
                {

                }


                try
                {
                    // This call translates the main form only when no open form carried the Name
                    // checked above.
                    if (!blnMain)
                        SetupFormContents(General.objFrmMain);

                }
                catch (Exception e1)
                {

                }

            }

        }
        public static void GetStrings()
        {
        }

        /// <summary>
        /// Loads the file dictionary only while dtLang is null; the LanguageName setter clears it
        /// when the language changes.
        /// </summary>
        public static void LoadLanguageStrings()
        {
            OdbcConnection connection = new OdbcConnection();
            if (dtLang != null)
                return;
            try
            {
                string strFilePath = "";
                // The name is upper-cased, so "ru-ru" and "RU-RU" pick the same file. Each case
                // tries a path under a base folder first and falls back to a fixed path when that
                // file does not exist.
                switch (MultiLang.LangSettings.LangName.ToUpper())
                {
                    case "EN-GB":
                        {
                            strFilePath = General.APPLICATIONFOLDER + "\\Multilang Dictionary\\EN-GB.dst";
                            if (!new System.IO.FileInfo(strFilePath).Exists)
                                strFilePath = @"D:\Briterel\Multilang Dictionary\EN-GB.dst";
                            break;
                        }
                    case "RU-RU":
                        {
                            // If the Client_BasePath key is missing, the indexer yields null and
                            // ToString throws; the catch below then leaves dtLang null.
                            strFilePath = ConfigurationSettings.AppSettings["Client_BasePath"].ToString() + "\\Multilang Dictionary\\RU-RU.dst";
                            if (!new System.IO.FileInfo(strFilePath).Exists)
                                strFilePath = @"J:\Briterel ERP Modules\Main\Multilang Dictionary\RU-RU.dst";
                            break;
                        }
                    case "EL-GR":
                        {
                            strFilePath = ConfigurationSettings.AppSettings["Client_BasePath"].ToString() + "\\Multilang Dictionary\\EL-GR.dst";
                            if (!new System.IO.FileInfo(strFilePath).Exists)
                                strFilePath = @"J:\Briterel ERP Modules\Main\Multilang Dictionary\EL-GR.dst";
                            break;
                        }
                    case "RO-RO":
                        {
                            strFilePath = ConfigurationSettings.AppSettings["Client_BasePath"].ToString() + "\\Multilang Dictionary\\RO-RO.dst";
                            if (!new System.IO.FileInfo(strFilePath).Exists)
                                strFilePath = @"J:\Briterel ERP Modules\Main\Multilang Dictionary\RO-RO.dst";
                            break;
                        }
                    case "BG-BG":
                        {
                            strFilePath = ConfigurationSettings.AppSettings["Client_BasePath"].ToString() + "\\Multilang Dictionary\\BG-BG.dst";
                            if (!new System.IO.FileInfo(strFilePath).Exists)
                                strFilePath = @"J:\Briterel ERP Modules\Main\Multilang Dictionary\BG-BG.dst";
                            break;
                        }
                    // Any other language, such as LANG_ARABIC's "Arabic", leaves strFilePath
                    // empty, and the failed read that follows is caught.
                    default:
                        {
                            break;
                        }



                }

               
                DataSet dst = new DataSet();
                // The .dst file is read as XML and only its first table is kept. The lookups
                // filter that table on its DictionaryID, EN_GB and RU_RU columns.
                dst.ReadXml(strFilePath);
                dtLang = new DataTable();
                dtLang = dst.Tables[0];

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// File dictionary cache; null means not loaded, which GetLangText(long) and
        /// LoadLanguageStrings use to trigger or skip a load.
        /// </summary>
        public static DataTable dtLang = null;

        /// <summary>
        /// Database dictionary cache, filled by LoadMultiLangDictionaryWordsFromDB and read only by
        /// GetLangTextFromDB.
        /// </summary>
        public static DataTable dtLangFromDB = null;
        public static void LoadMultiLangDictionaryWordsFromDB()
        {
            DataSet dsData = new DataSet();
            try
            {
                object[,] data = {                           
                            {"@EN_GB", LangSettings.LangName.ToUpper()}                            
                                };
                dsData = DB.ExecuteQuery_SP("PPproc_MultiLang_Dictionary_GetWords_ForLanguage", data);
                // The procedure is read as two result sets: the words, then one value that becomes
                // the new change ID. A value of 742, for example, keeps later lookups on the
                // database path because it exceeds 500.
                dtLangFromDB = dsData.Tables[0];
                General.Multi_Lang_Dictionary_ChangeID = Convert.ToInt64(dsData.Tables[1].Rows[0][0].ToString());

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies dictionary rows from the language sync web service into the database in batches,
        /// then refreshes dtLangFromDB if any rows arrived; any error ends the sync silently.
        /// </summary>
        public static void DownloadFromServer()
        {
            try
            {
                // With no connection nothing is fetched, and both tables stay as they are.
                if (!General.CheckForInternetConnection2())
                {
                    return ;
                }
                JalroNia.com.briterel.language_dictionary.LangSyncService objs = new JalroNia.com.briterel.language_dictionary.LangSyncService();
                // A change ID of 0 means no sync point is known yet, so the database load runs
                // first to get the stored change ID to resume from.
                if (General.Multi_Lang_Dictionary_ChangeID == 0)
                    LoadMultiLangDictionaryWordsFromDB();
                bool flgRecord = false;

                DataSet dsData = new DataSet();
                int rowCounter = 0;
                // Each request passes the current change ID, which after every batch moves to that
                // batch's last row id; an empty batch ends the loop.
                dsData = objs.GetWordList(General.Multi_Lang_Dictionary_ChangeID);
                rowCounter = dsData.Tables[0].Rows.Count;
                while (rowCounter > 0)
                {
                    flgRecord = true;
                    for (int rw = 0; rw < rowCounter; rw++)
                    {
                        Int64 id = 0;
                        try
                        {
                            // Each row's dictionary ID and its en, ru and el texts go through the
                            // add procedure; a failing row is skipped and the rest of the batch
                            // continues.
                            object[,] data = {
                                {"@DictionaryID", dsData.Tables[0].Rows[rw]["dictionaryid"].ToString()},
                                {"@EN_GB", dsData.Tables[0].Rows[rw]["en"].ToString()},
                                {"@RU_RU", dsData.Tables[0].Rows[rw]["ru"].ToString()},
                                {"@EL_GR", dsData.Tables[0].Rows[rw]["el"].ToString()}
                            };
                            Int64 i = Convert.ToInt64(DB.ExecuteScalar_SP("PPproc_AddMultiLang_Dictionary", data));
                        }
                        catch (Exception e1)
                        {
                            ;
                        }

                    }
                    // The last row's id becomes the resume point, so a batch ending at id 1200
                    // makes the next call GetWordList(1200); rows are therefore taken to arrive in
                    // id order.
                    if (rowCounter > 0)
                        General.Multi_Lang_Dictionary_ChangeID = Convert.ToInt64(dsData.Tables[0].Rows[rowCounter - 1]["id"].ToString());
                    System.Threading.Thread.Sleep(100);
                    dsData = objs.GetWordList(General.Multi_Lang_Dictionary_ChangeID);
                    rowCounter = dsData.Tables[0].Rows.Count;
                }
                // The reload runs only after at least one batch, and it also replaces the change
                // ID with the one the database reports.
                if (flgRecord)
                    LoadMultiLangDictionaryWordsFromDB();
            }
            catch (Exception ex)
            {

            }
        }
        
        /// <summary>
        /// Looks up a word by its numeric dictionary ID in the file table, loading the table first
        /// if needed. Code 0 returns "", and so does an ID with no row.
        /// </summary>
        public static string GetLangText(Int64 StringCode)
        {
            DataView localDV = new DataView();
            if (dtLang == null)
                LoadLanguageStrings();

            string strRes = "";
            try
            {
                localDV = dtLang.DefaultView;
                // If the load failed, dtLang is still null: the DefaultView access above throws,
                // and the catch returns the empty strRes.
                if (StringCode == 0)
                    return "";
                localDV = dtLang.DefaultView;
                // RowFilter is set on the table's DefaultView itself, so the filter stays on
                // dtLang after the call; ToTable then builds a separate table of the matches.
                localDV.RowFilter = "DictionaryID = " + StringCode.ToString() + "";
                System.Data.DataTable dtLang1 = new System.Data.DataTable();
                dtLang1 = localDV.ToTable();

                if (dtLang1.Rows.Count > 0)
                {
                    // Only the first match is used: the EN_GB column for EN-GB, and the RU_RU
                    // column for every other language.
                    if (MultiLang.LangSettings.LangName.ToUpper() == "EN-GB")
                        strRes = dtLang1.Rows[0]["EN_GB"].ToString();
                    else
                        strRes = dtLang1.Rows[0]["RU_RU"].ToString();

                }
                else
                {
                    strRes = "";
                }
                return strRes;

            }
            catch (Exception ex)
            {
                return strRes;
            }

        }
        /// <summary>
        /// Translates by text rather than ID. For a language other than EN-GB the text is matched
        /// against EN_GB and the RU_RU value is returned. For EN-GB it is matched against RU_RU and
        /// the EN_GB value is returned, so captions can be switched in either direction.
        /// </summary>
        public static string GetLangText(string StringText)
        {
            try
            {
                // The same above-500 threshold the LanguageName setter uses sends this lookup to
                // the database table.
                if (General.Multi_Lang_Dictionary_ChangeID > 500)
                {
                    return GetLangTextFromDB(StringText);
                }
                DataView localDV = new DataView();
                // Unlike the numeric overload, this method never loads dtLang. When it is null the
                // exception is caught and the input comes back unchanged.
                localDV = dtLang.DefaultView;
                string strRes = "";
                // Single quotes are doubled for the RowFilter literal, so don't becomes don''t.
                string strFilterText = StringText.Replace("'", "''");
                if (LanguageName.Trim().ToLower() != "en-gb")
                {
                    localDV.RowFilter = "EN_GB = '" + strFilterText + "'";
                }
                else
                {
                    localDV.RowFilter = "RU_RU = '" + strFilterText + "'";
                }
                System.Data.DataTable dtLang1 = new System.Data.DataTable();
                dtLang1 = localDV.ToTable();

                if (dtLang1.Rows.Count > 0)
                {
                    if (LanguageName.Trim().ToLower() != "en-gb")
                    {
                        strRes = dtLang1.Rows[0]["RU_RU"].ToString();
                    }
                    else
                    {
                        strRes = dtLang1.Rows[0]["EN_GB"].ToString();
                    }

                }
                else
                {
                    // With no match the input itself is returned, so untranslated text stays as it
                    // was; the numeric overload returns "" instead.
                    strRes = StringText;
                }
                return strRes;

            }
            catch (Exception ex)
            {
                return StringText;
            }

        }

        /// <summary>
        /// Same lookup and column choice as GetLangText(string), but over dtLangFromDB; a null
        /// table returns the input text.
        /// </summary>
        public static string GetLangTextFromDB(string StringText)
        {
            try
            {
                DataView localDV = new DataView();
                localDV = dtLangFromDB.DefaultView;
                string strRes = "";
                string strFilterText = StringText.Replace("'", "''");
                if (LanguageName.Trim().ToLower() != "en-gb")
                {
                    localDV.RowFilter = "EN_GB = '" + strFilterText + "'";
                }
                else
                {
                    localDV.RowFilter = "RU_RU = '" + strFilterText + "'";
                }
                // This local dtLang hides the static field, so the file cache is left untouched.
                System.Data.DataTable dtLang = new System.Data.DataTable();
                dtLang = localDV.ToTable();

                if (dtLang.Rows.Count > 0)
                {
                    if (LanguageName.Trim().ToLower() != "en-gb")
                    {
                        strRes = dtLang.Rows[0]["RU_RU"].ToString();
                    }
                    else
                    {
                        strRes = dtLang.Rows[0]["EN_GB"].ToString();
                    }

                }
                else
                {
                    strRes = StringText;
                }
                return strRes;

            }
            catch (Exception ex)
            {
                return StringText;
            }

        }
        /// <summary>
        /// Translates the text of every ToolStripMenuItem at every depth by recursing into
        /// drop-downs. Items of other types, such as separators, are skipped, and an exception
        /// stops the rest of the collection.
        /// </summary>
        private static void SetToolStripItems(System.Windows.Forms.ToolStripItemCollection dropDownItems)
        {
            try
            {

                string tem = "";
                foreach (var item1 in dropDownItems)
                {
                    ToolStripMenuItem menuItem = item1 as ToolStripMenuItem;

                    string strItem = "";
                    string strToolTipText = "";
                    if (menuItem != null)
                    {
                        if (menuItem.HasDropDownItems)
                        {
                            tem = GetLangText(menuItem.Text);
                            // An empty result, such as a matched row whose target column is blank,
                            // keeps the current text.
                            if (tem != "")
                            {
                                menuItem.Text = tem;
                            }

                            SetToolStripItems(menuItem.DropDownItems);
                        }
                        else
                        {
                            tem = GetLangText(menuItem.Text);
                            if (tem != "")
                            {
                                menuItem.Text = tem;
                            }

                        }

                    }
                }
            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Translates this node, then each of its children recursively, depth first.
        /// </summary>
        private static void SetNodeRecursive(TreeNode treeNode)
        {
            try
            {
                string tem = "";
                tem = GetLangText(treeNode.Text);
                if (tem != "")
                {
                    treeNode.Text = tem;
                }
                for (int i = 0; i < treeNode.Nodes.Count; i++)
                {
                    SetNodeRecursive(treeNode.Nodes[i]);
                }
            }
            catch (Exception ex)
            {

            }


        }

        public static void SetupFormContents(Control control)
        {
            SetupForm(control);
        }

        /// <summary>
        /// Translates a Form's own caption, then handles each direct child by type. Tool strips,
        /// standard grids, tree views and DevExpress grids are translated in place. Any other
        /// control is recursed into when it has children, and its Text is then translated too.
        /// </summary>
        private static void SetupForm(Control control)
        {
            Int64 lngdtl = 0;
            string tem = "";
            if (control is Form)
            {

                String strForm = ((Form)control).Text;
                tem = "";
                tem = GetLangText(strForm);
                if (tem != "")
                {
                    ((Form)control).Text = tem;
                }
            }
            tem = "";
            foreach (Control rootControl in control.Controls)
            {

                if (rootControl is System.Windows.Forms.ToolStrip)
                {
                    System.Windows.Forms.ToolStrip objcontrol = (System.Windows.Forms.ToolStrip)rootControl;
                    System.Windows.Forms.MenuStrip objMenu;
                    // Only a strip named menuStrip1 has its menus walked to every depth; other
                    // strips get their items and one level of drop-down entries.
                    if (rootControl.Name == "menuStrip1")
                    {
                        objMenu = (System.Windows.Forms.MenuStrip)rootControl;
                        foreach (ToolStripMenuItem objmenu in objMenu.Items)
                        {
                            SetToolStripItems(objmenu.DropDownItems);
                        }
                    }

                    for (int j = 0; j < objcontrol.Items.Count; j++)
                    {
                        // Each item has its own try, so one failing item does not stop the rest of
                        // the strip.
                        try
                        {
                            string strcontrol = objcontrol.Items[j].Text;
                            tem = "";
                            tem = GetLangText(strcontrol);
                            if (tem != "")
                            {
                                objcontrol.Items[j].Text = tem;
                            }
                            if (objcontrol.Items[j] is ToolStripDropDownItem)
                            {
                                foreach (ToolStripItem subMenu in ((ToolStripDropDownItem)objcontrol.Items[j]).DropDownItems)
                                {
                                    tem = GetLangText(subMenu.Text);
                                    if (tem != "")
                                    {
                                       subMenu.Text = tem;
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                else if (rootControl is System.Windows.Forms.DataGridView)
                {

                    System.Windows.Forms.DataGridView gridView = (System.Windows.Forms.DataGridView)rootControl;

                    foreach (DataGridViewColumn column in gridView.Columns)
                    {
                        if (column.HeaderText != null)
                            if (column.HeaderText != "")
                            {
                                tem = "";
                                tem = GetLangText(column.HeaderText);
                                if (tem != "")
                                {
                                    column.HeaderText = tem;
                                }
                            }

                    }
                }
                else if (rootControl is System.Windows.Forms.TreeView)
                {

                    TreeView treeView1 = (System.Windows.Forms.TreeView)rootControl;

                    TreeNodeCollection nodes = treeView1.Nodes;
                    foreach (TreeNode node in nodes)
                    {
                        // A root node with empty text is skipped together with its whole subtree.
                        if (node.Text != "")
                        {
                            tem = "";
                            tem = GetLangText(node.Text);
                            if (tem != "")
                            {
                                node.Text = tem;
                            }
                           
                            SetNodeRecursive(node);
                        }
                    }
                }
                  
                else if (rootControl is DevExpress.XtraGrid.GridControl)
                {
                    DevExpress.XtraGrid.GridControl grdd = (DevExpress.XtraGrid.GridControl)rootControl;
                    // The grid is initialized and its first view's columns populated before
                    // captions are read. Only Views[0] is handled, and this branch has no try, so
                    // a failure propagates to the caller.
                    grdd.ForceInitialize();
                    DevExpress.XtraGrid.Views.Grid.GridView gridView1 = (DevExpress.XtraGrid.Views.Grid.GridView)grdd.Views[0];
                    gridView1.PopulateColumns();
                    for (int j = 0; j < gridView1.Columns.Count; j++)
                    {
                        // Unlike the other branches, this assigns the caption even when the lookup
                        // returns an empty string.
                        gridView1.Columns[j].Caption = GetLangText(gridView1.Columns[j].GetCaption());
                    }
                }
                
                else
                {


                    if (rootControl != null)
                    {
                        if (rootControl.Controls.Count > 0)
                        {
                            // Its children get the same handling as the form's own, so a grid, tree
                            // or tool strip inside a panel or group box is translated too.
                            SetupForm(rootControl);
                        }

                        // Labels, buttons and containers such as group boxes reach this step,
                        // after their children have been handled.
                        try
                        {
                            tem = "";
                            string strText = rootControl.Text;
                            tem = GetLangText(strText);
                            if (tem != "")
                            {
                                rootControl.Text = tem;
                            }

                        }
                        catch (Exception ex)
                        {

                        }



                    }
                }
            }

        }
    }
}
