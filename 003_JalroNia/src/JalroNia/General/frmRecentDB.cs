/*
 * Lets the user pick a database from an XML list of recent ones and reconnects to it. On load,
 * each list entry becomes a button in the panel, with the database name as its text and the server
 * name in its Tag. The buttons are placed in columns of up to eleven. A click writes the server
 * and database names to DbPath.txt beside the executable. It then closes the open connection, sets
 * the database to switch to, reopens the connection and closes the form.
 */
using ZenbeVia;
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Data.SqlClient;


namespace JalroNia.General
{
    public class frmRecentDB : ZenbeVia.Windows.Forms.Form
    {
        DataTable dt = new DataTable();
        /// <summary>
        /// Sized to the number of list rows; slots after the loop stops early stay null.
        /// </summary>
        Button[] btnDbs;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlRecentDB;

        public frmRecentDB()
        {
            InitializeComponent();
        }

        private void frmRecentDB_Load(object sender, EventArgs e)
        {
            LoadRecentDBToDs();
        }

        private void btnDbs_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // StreamWriter creates or overwrites this file, putting the server name on the first
            // line and the database name on the second.
            string strPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\DbPath.txt";
            TextWriter textFileWriter = new StreamWriter(strPath);
            textFileWriter.WriteLine(btn.Tag.ToString());
            textFileWriter.WriteLine(btn.Text);
            textFileWriter.Close();
            // The old connection is closed before the switch so the reopen uses the new name.
            ZenbeVia.DB.CloseDBConection();
            ZenbeVia.DB.SWITCHDB = btn.Text;
            ZenbeVia.DB.OPenDBConnection();
            this.Close();
        }

        private void LoadRecentDBToDs()
        {
            try
            {
                // The list that the database window (SylaTia.frmSqlConfig) keeps beside the program.
                XmlReader objXMlReader = XmlReader.Create(Application.StartupPath + @"\Briterelerpdb.xml", new XmlReaderSettings());
                DataSet dsRecentDB = new DataSet();
                dsRecentDB.ReadXml(objXMlReader);
                // A missing file, bad XML or a result with no table ends in the catch, which shows
                // the exception message.
                if (dsRecentDB.Tables[0].Rows.Count > 0)
                {
                    // Buttons are 150 by 25 pixels, and the first one sits at left 4, top 3.
                    int left = 4, top = 3;
                    int numRows = dsRecentDB.Tables[0].Rows.Count;
                    btnDbs = new Button[numRows];
                    for (int i = 0; i < numRows; i++)
                    {
                        btnDbs[i] = new Button();
                        btnDbs[i].Width = 150;
                        btnDbs[i].Height = 25;
                        btnDbs[i].Text = dsRecentDB.Tables[0].Rows[i]["dbName"].ToString();
                        btnDbs[i].Tag = dsRecentDB.Tables[0].Rows[i]["serverName"].ToString();
                        btnDbs[i].Left = left;
                        btnDbs[i].Top = top;
                        pnlRecentDB.Controls.Add(btnDbs[i]);
                        // Tops run 3, 28, and so on to 253, giving eleven buttons per column.
                        // After the button at 253, the next column starts 150 pixels to the right
                        // at top 3, so columns sit at left 4, 154, 304 and 454.
                        if (top < 250) top = top + btnDbs[i].Height;
                        else
                        {
                            if (left < 350)
                            {
                                left = left + btnDbs[i].Width;
                                top = 3;
                            }
                            else
                            {
                                // Reached when a column at left 454 fills. The loop ends here,
                                // before the Click handler below is attached to that last button,
                                // and the remaining rows get no button.
                                break;
                            }
                        }
                        pnlRecentDB.Controls.Add(btnDbs[i]);
                        btnDbs[i].Click += new EventHandler(btnDbs_Click);
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlRecentDB = new ZenbeVia.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlRecentDB
            // 
            this.pnlRecentDB.ControlCode = null;
            this.pnlRecentDB.Location = new System.Drawing.Point(3, 3);
            this.pnlRecentDB.Name = "pnlRecentDB";
            this.pnlRecentDB.Size = new System.Drawing.Size(450, 300);
            this.pnlRecentDB.TabIndex = 0;
            // 
            // frmRecentDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 305);
            this.Controls.Add(this.pnlRecentDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRecentDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recent Databases";
            this.Load += new System.EventHandler(this.frmRecentDB_Load);
            this.ResumeLayout(false);
        }
    }
}
