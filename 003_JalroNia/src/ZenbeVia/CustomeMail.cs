/*
 * Builds an HTML invoice from a stored transaction's master and detail rows, renders it to a PDF
 * with iTextSharp and emails it as an attachment over SMTP. SendPDFEmail fixes the order:
 * LoadInvData fills dtTranMaster and dtTransDetails from two stored procedures,
 * SetDataTablesFormat swaps the detail table for a five-column copy with formatted text, and
 * SetEmailFormat reads the master's first row and that copy. The steps pass data only through
 * instance fields, so they must run in that order. A second static class attaches connect and
 * login handlers to a WhatsApp client so that one message is sent after login.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Text;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using PPR;
using System.Configuration;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace ZenbeVia
{
    public class CustomeMail
    {
        MailMessage message;
        SmtpClient smtp;
        /// <summary>
        /// Master result set; SetEmailFormat reads only its first row.
        /// </summary>
        System.Data.DataTable dtTranMaster;
        /// <summary>
        /// Holds the raw detail rows after LoadInvData, then the reformatted copy after
        /// SetDataTablesFormat.
        /// </summary>
        System.Data.DataTable dtTransDetails;
        System.Data.DataTable dtSODetails;
        System.Data.DataTable dtPODetails;
        System.Data.DataTable dtPIDetails;
        System.Data.DataTable dtGRDetails;

        void SetDataTablesFormat()
        {
            dtSODetails = new System.Data.DataTable();
            dtSODetails.Columns.Add("SlNo", typeof(System.Int32));
            dtSODetails.Columns.Add("Description", typeof(System.String));
            dtSODetails.Columns.Add("Qty", typeof(System.String));
            dtSODetails.Columns.Add("Rate", typeof(System.String));
            dtSODetails.Columns.Add("Amount", typeof(System.String));
            for (int i = 0; i < dtTransDetails.Rows.Count; i++)
            {
                // Rows.Add() appends a blank row, so Rows[i] is the row just added, because the
                // new table starts empty.
                dtSODetails.Rows.Add();
                dtSODetails.Rows[i]["SlNo"] = (dtTransDetails.Rows[i]["SlNo"]);
                dtSODetails.Rows[i]["Description"] = (dtTransDetails.Rows[i]["Description"]);
                dtSODetails.Rows[i]["Qty"] = Convert.ToDouble(dtTransDetails.Rows[i]["Qty1"]).ToString("N2");
                dtSODetails.Rows[i]["Rate"] = Convert.ToDouble(dtTransDetails.Rows[i]["Rate"]).ToString("N2");
                dtSODetails.Rows[i]["Amount"] = Convert.ToDouble(dtTransDetails.Rows[i]["Amount"]).ToString("N2");
            }
            // The loaded table is emptied and the field is pointed at the copy, so later code sees
            // only the formatted columns.
            dtTransDetails.Clear();
            dtTransDetails = dtSODetails;
        }
        
        /// <summary>
        /// Runs load, format and send in sequence. Any exception from the database, the number
        /// conversion, the PDF build or SMTP goes to the caller.
        /// </summary>
        public void SendPDFEmail(long InvTransMasterID,string VOUCHERTYPE)
        {
            LoadInvData(InvTransMasterID, VOUCHERTYPE);
            SetDataTablesFormat();
            SetEmailFormat(dtTranMaster, dtTransDetails);
        }

        /// <summary>
        /// Any exception from the stored procedures is passed on to the caller. If a result set has
        /// no table, the field keeps its earlier value, which is null on the first call.
        /// </summary>
        void LoadInvData(long InvTransMasterID, string VOUCHERTYPE)
        {
            DataSet ds = new DataSet();
            try
            {
                // Both procedures take the same two parameters: the transaction ID and the current
                // branch.
                object[,] objData = {
                                { "@InvTransMasterID", InvTransMasterID },
                                { "@BranchID", General.BRANCHID}
                            };
                ds = DB.ExecuteQuery_SP("GetInvTransMasterByID", objData);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
                objData = new object[,]{
                                { "@InvTransMasterID", InvTransMasterID },
                                { "@BranchID", General.BRANCHID}
                            };
                ds = DB.ExecuteQuery_SP("GetInvTransDetailsByID", objData);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Needs at least one master row, or Rows[0] throws. The body loops over the dtTransDetails
        /// field rather than dtDetails. SendPDFEmail passes that same table, so the two are the
        /// same object.
        /// </summary>
        void SetEmailFormat(DataTable dtMaster, DataTable dtDetails)
        {
            using (StringWriter sw = new StringWriter())
            {
                using (HtmlTextWriter hw = new HtmlTextWriter(sw))
                {
                    // These strings are inserted into the head: Header1 before the style block,
                    // Header2 and Header3 inside it, around the inv-table rules.
                    string Header1 = HeaderFooter.Header1;
                    string Header2 = HeaderFooter.Header2;
                    string Header3 = HeaderFooter.Header3;
                    // Summed while the detail rows are written and printed in the totals row.
                    double TotalQty = 0;
                    double TotalAmt = 0;
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<html><head>");
                    sb.Append("<title> Invoice</title>");
                    sb.Append(Header1);
                    sb.Append("<style type='text/css'; margin-left:15px>");
                    sb.Append(Header2);
                    sb.Append(".inv-table { color: #b30909;font-family: verdana, arial, liberation serif;}");
                    sb.Append(".inv-table td {border-right: 0px solid #d74949; border-bottom: 0px solid #d74949;padding: 4px; }");
                    sb.Append(Header3);
                    sb.Append("</style></head>");
                    sb.Append("<body>");
                    sb.Append("<table id='tblHeader' cellpadding='3' cellspacing='0' border='0'  width='100%' class='inv-table'>");
                    sb.Append("<tr><td align='left' width='10%'>VoucherNo&nbsp;:&nbsp;</td>");
                    sb.Append("<td align='left' width='40%'>" + dtMaster.Rows[0]["InvTransMasterID"].ToString() + "</td></tr>");
                    sb.Append("<tr><td align='left'>VoucherType&nbsp;</td>");
                    sb.Append("<td align='left' width='50%'>" + dtMaster.Rows[0]["VoucherType"].ToString() + "</td></tr>");
                    sb.Append("<td align='left'>CustomerName&nbsp;</td>");
                    sb.Append("<td align='left' width='70%'>" + dtMaster.Rows[0]["AccountLedgerName"].ToString() + "</td></tr>");
                    sb.Append("<tr><td align='left'>Date&nbsp;</td>");
                    // InvDate must convert to DateTime and is printed as day-month-year with
                    // dashes.
                    sb.Append("<td align='left' width='50%'>" + Convert.ToDateTime(dtMaster.Rows[0]["InvDate"]).ToString("dd-MM-yyyy") + "</td></tr>");
                    sb.Append("</table>");
                    sb.Append("<table cellpadding='3' cellspacing='0' border='1' width='100%' class='inv-table'>");
                    sb.Append("<thead>");
                    sb.Append("<tr align='center' style='border-bottom: Solid 1px Black;'>");
                    // One header cell per column, in table order.
                    foreach (DataColumn dc in dtTransDetails.Columns)
                    {
                        sb.Append(" <th>" + dc.ColumnName + "</th>");

                    }
                    sb.Append("</tr></thead>");
                    foreach (DataRow dr in dtTransDetails.Rows)
                    {
                        sb.Append("<tr style='border-bottom: Solid 1px Black;'>");
                        foreach (DataColumn dc in dtTransDetails.Columns)
                        {
                            // The column name picks the cell's width and alignment. The three
                            // numeric columns are right-aligned.
                            switch (dc.ColumnName)
                            {
                                case "SlNo":
                                    sb.Append(@"<td width='5%' align='center'>");
                                    sb.Append(dr[dc]);
                                    sb.Append(@"</td>");
                                    break;
                                case "Description":
                                    sb.Append(@"<td width='25%' align='center'>");
                                    sb.Append(dr[dc]);
                                    sb.Append(@"</td>");
                                    break;
                                case "Amount":
                                case "Qty":
                                case "Rate":
                                    sb.Append(@"<td align='right' width='15%'>");
                                    sb.Append(dr[dc]);
                                    sb.Append(@"</td>");
                                    // The totals add up what General.Val returns for the already
                                    // formatted cell strings, not the original doubles.
                                    if (dc.ColumnName == "Qty")
                                    {
                                        TotalQty += General.Val(dr[dc]);
                                    }
                                    if (dc.ColumnName == "Amount")
                                    {
                                        TotalAmt += General.Val(dr[dc]);
                                    }
                                    break;
                                default:
                                    sb.Append(@"<td width='10%'>");
                                    sb.Append(dr[dc]);
                                    sb.Append(@"</td>");
                                    break;

                            }
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append(@"</table>");
                    // Separate one-row totals table. With the five formatted columns the cells
                    // read: blank, "Total", blank, the quantity total followed by an extra empty
                    // cell, then the amount total.
                    sb.Append(@"<table cellpadding='3' cellspacing='0' border='1' width='100%' class='inv-table'>");
                    sb.Append(@"<tr>");
                    foreach (DataColumn dc in dtTransDetails.Columns)
                    {
                        switch (dc.ColumnName)
                        {
                            case "Description":
                                sb.Append(@"<td width='25%' align='center'>");
                                sb.Append("Total");
                                sb.Append(@"</td>");
                                break;
                            case "Amount":
                                sb.Append(@"<td align='right' width='15%'>");
                                sb.Append(General.Val(TotalAmt).ToString("N2"));
                                sb.Append(@"</td>");
                                break;
                            case "Rate":
                                sb.Append(@"<td align='right' width='15%'>");
                                sb.Append(General.Val(TotalQty).ToString("N2"));
                                sb.Append(@"</td><td width='15'></td>");
                                break;
                            default:
                                sb.Append(@"<td width='10%'>");
                                sb.Append("");
                                sb.Append(@"</td>");
                                break;
                        }
                    }
                    sb.Append(@"</tr></table></body>");
                    sb.Append(@"</html >");
                    // HTMLWorker reads the finished markup from this reader.
                    StringReader sr = new StringReader(sb.ToString());
                    // A4 page with 10-point margins on the left, right and top, and none at the
                    // bottom.
                    Document doc = new Document(iTextSharp.text.PageSize.A4, 10f, 10f, 10f, 0F);
                    HTMLWorker htmlparser = new HTMLWorker(doc);
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        // The writer must be bound to the document before Open. Parse adds the
                        // parsed elements to the document, and Close flushes the PDF into
                        // memoryStream.
                        PdfWriter writer = PdfWriter.GetInstance(doc, memoryStream);
                        doc.Open();
                        htmlparser.Parse(sr);
                        doc.Close();
                        // MemoryStream.ToArray still returns the bytes after the stream is closed,
                        // so this order works.
                        byte[] bytes = memoryStream.ToArray();
                        memoryStream.Close();
                        // The recipient comes from the master row's Email column. The sender comes
                        // from the SENDERID app setting, and a missing key throws on ToString.
                        string EmailID = dtMaster.Rows[0]["Email"].ToString();
                        string senderID = System.Configuration.ConfigurationSettings.AppSettings["SENDERID"].ToString();
                        MailMessage mail = new MailMessage(senderID, EmailID);
                        mail.Subject = "Invoice";
                        mail.Body = "Please view the attachment to find the invoice";
                        // The attachment name joins the transaction ID and ledger name with '#'.
                        // For example, ID 42 and ledger Cash give "42#Cash.pdf".
                        string attachmentname = dtMaster.Rows[0]["InvTransMasterID"].ToString() + "#" + dtMaster.Rows[0]["AccountLedgerName"].ToString() + ".pdf";
                        // A new stream over the byte copy, positioned at the start, is what the
                        // attachment reads from.
                        mail.Attachments.Add(new Attachment(new MemoryStream(bytes), attachmentname));
                        mail.IsBodyHtml = true;
                        // Port 587 with EnableSsl uses STARTTLS on the submission port.
                        SmtpClient smtp = new SmtpClient();
                        smtp.Host = "smtp.sendgrid.net";
                        smtp.EnableSsl = true;
                        NetworkCredential NetworkCred = new NetworkCredential();
                        NetworkCred.UserName = System.Configuration.ConfigurationSettings.AppSettings["USERNAME"].ToString();
                        NetworkCred.Password = System.Configuration.ConfigurationSettings.AppSettings["PASSWORD"].ToString();
                        // The later Credentials assignment replaces the default credentials, so
                        // the configured user name and password are the ones sent.
                        smtp.UseDefaultCredentials = true;
                        smtp.Credentials = NetworkCred;
                        smtp.Port = 587;
                        // Sends synchronously. A delivery failure throws to the caller.
                        smtp.Send(mail);
                    }
                }
            }
        }
    }
    public static class BriterelWhatsapp
    {
        static string from = "";
        static string Password = "";
        /// <summary>
        /// Creates a client from the static from and Password fields and wires its events. The
        /// login handlers are attached inside the connect-success handler, so they exist only once
        /// a connection succeeds. The message goes out only on a successful login. The failure
        /// handlers are empty, so a failed connect or login produces no error and no return value
        /// for the caller.
        /// </summary>
        public static void SendMessage(string MobileNumber,string Message)
        {
            var wa = new WhatsAppApi.WhatsApp(from, Password, "Briterel", false, false);
            wa.OnConnectSuccess += () =>
            {
                wa.OnLoginSuccess += (phoneNumber, data) =>
                {
                    wa.SendMessage(MobileNumber, Message);

                };
                wa.OnLoginFailed += data => { };
            };
            wa.OnConnectFailed += ex => { };
        }

    }
}
