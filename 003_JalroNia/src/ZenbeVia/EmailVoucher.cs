/*
 * Sends test mail through SmtpClient with a fixed server, a sender login and SSL enabled, in three
 * ways. SendEmailVoucher attaches a file named by path. SendEmail takes its message from
 * getMailWithImg, whose HTML alternate view from getEmbeddedImage links an image by a random
 * content id. The static SendMessageWithEmbeddedImages builds plain-text, HTML and cid-linked HTML
 * views of one body. Only the file-attachment method swallows exceptions; the others let SMTP and
 * file errors reach the caller, and the MemoryStream overload does nothing.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using System.Web;

namespace ZenbeVia
{
    public class EmailVoucher
    {
        public EmailVoucher()
        {
        }

        /// <summary>
        /// Fname is a file path that the Attachment opens. Any failure, such as a missing file or
        /// an SMTP error, is swallowed, so the caller gets no signal.
        /// </summary>
        public void SendEmailVoucher(string Fname)
        {
            try
            {

            SmtpClient mailclient = new SmtpClient("mail.company.example",25);
            NetworkCredential loginInfo = new NetworkCredential("sender@company.example","<SMTP_PASSWORD>");

                MailMessage msg = new MailMessage();

                msg.From = new MailAddress("sender@company.example");
                msg.To.Add("recipient@mail.example");
                msg.Subject = "test mail";
                msg.Body = "test message";

                Attachment a = new Attachment(Fname);
                msg.Attachments.Add(a);
                
                mailclient.Credentials = loginInfo;
                // With EnableSsl set, SmtpClient upgrades the connection with STARTTLS, so the
                // server on this port must support it or Send throws.
                mailclient.EnableSsl = true;
                mailclient.Send(msg);
            }catch
            {    }
            }

           public  void SendEmail()
        {
            SmtpClient mailclient = new SmtpClient("mail.company.example", 25);
            NetworkCredential loginInfo = new NetworkCredential("sender@company.example","<SMTP_PASSWORD>");
            mailclient.Credentials = loginInfo;
            mailclient.EnableSsl = true;
            // Exceptions from building the message, including a missing image file, and from Send
            // propagate to the caller.
            MailMessage msg = getMailWithImg();
            mailclient.Send(msg);

            
            }

            /// <summary>
            /// The message carries both Body and the alternate view from getEmbeddedImage; only the
            /// alternate view's HTML refers to the image through a cid reference.
            /// </summary>
            MailMessage getMailWithImg()
        {
            MailMessage msg = new MailMessage();
            msg.IsBodyHtml = true;
            msg.AlternateViews.Add(getEmbeddedImage("C:/Users/user/Downloads/CPI-device-permission-1024x283.png"));
            msg.From = new MailAddress("sender@company.example");
            msg.To.Add("recipient@mail.example");
            msg.Subject = "Test mail with attachments";
            msg.IsBodyHtml = true;
            msg.Body = "<h3>Relative Image</h3><img src=\"test.jpg\">";
            return msg;
        }
        private AlternateView getEmbeddedImage(String filePath)
        {
            // A fresh Guid content id makes each resource unique. The HTML refers to the image as
            // cid plus that id, which is how a mail client matches the img tag to the attached
            // resource.
            LinkedResource res = new LinkedResource(filePath, MediaTypeNames.Image.Jpeg);
            res.ContentId = Guid.NewGuid().ToString();
            string htmlBody =
            @"<img src='cid:" + res.ContentId + @"'/>";
            AlternateView alternateView =
            AlternateView.CreateAlternateViewFromString(htmlBody,null, MediaTypeNames.Text.Html);
            alternateView.LinkedResources.Add(res);
            return alternateView;
        }

        /// <summary>
        /// Builds three alternate views. Only htmlEmbedded carries the linked image; plainView
        /// has its tags removed by the regex.
        /// </summary>
        public static void SendMessageWithEmbeddedImages()
        {
            var htmlBody = "<h3>Embedded Image</h3><img src=\"C:/Users/user/Downloads/CPI-device-permission-1024x283.png\">";
            // create smtp client
            SmtpClient smtpClient = new SmtpClient("mail.company.example", 25);
            NetworkCredential loginInfo = new NetworkCredential("sender@company.example","<SMTP_PASSWORD>");
            smtpClient.Credentials = loginInfo;
            smtpClient.EnableSsl = true;

            // create a message
            MailMessage message = new MailMessage("sender@company.example","support@company.example");

            // create an HTML view

            var htmlView = AlternateView.CreateAlternateViewFromString(htmlBody, Encoding.UTF8, MediaTypeNames.Text.Html);

            // create a plain text view. first, replace all the html tags

            var pattern = @"<[^>]*>";
            // Removes every run from an opening angle bracket to the next closing one; for
            // example, the body above reduces to just "Embedded Image".
            var plainText = Regex.Replace(htmlBody, pattern, string.Empty);

            var plainView = AlternateView.CreateAlternateViewFromString(plainText, Encoding.UTF8, MediaTypeNames.Text.Plain);

            // The cid here must equal inline.ContentId, set below, or the image will not resolve
            // in this view.
            var newHtmlBody = "<h3>Embedded Image</h3><img src=\"cid:CPI-device-permission-1024x283.png\">";
            var htmlEmbedded = AlternateView.CreateAlternateViewFromString(newHtmlBody, Encoding.UTF8, MediaTypeNames.Text.Html);

            // create a linked resource and set the content type, as well
            // as other properties such as transfer encoding, the destination
            // filename, and the content uri

            string mediaType = MediaTypeNames.Image.Jpeg;
            LinkedResource inline = new LinkedResource("C:/Users/user/Downloads/CPI-device-permission-1024x283.png", mediaType);
            inline.ContentId = "CPI-device-permission-1024x283.png"; //your image name
            inline.ContentType.MediaType = mediaType;
            // Base64 transfer encoding carries the binary image bytes through the text-only mail
            // transport.
            inline.TransferEncoding = TransferEncoding.Base64;
            inline.ContentType.Name = inline.ContentId;
            inline.ContentLink = new Uri("https://images.app.goo.gl/pVbMpHW3rp62NPRf8" + inline.ContentId);

            // attach the linked resource to the mime message

            htmlEmbedded.LinkedResources.Add(inline);

            // add the different versions to the message

            message.AlternateViews.Add(plainView);
            // Clients that follow multipart/alternative favour the last view they can render, so
            // htmlEmbedded, added last, is preferred over htmlView and plainView.
            message.AlternateViews.Add(htmlView);
            message.AlternateViews.Add(htmlEmbedded);
            message.IsBodyHtml = true;

            message.Subject = "test";
            smtpClient.Send(message);
        }

        /// <summary>
        /// The body is empty: calling this sends nothing and leaves pdfStream untouched.
        /// </summary>
        public void SendEmailVoucher(MemoryStream pdfStream, String fname)
        {
        }
    }
}
