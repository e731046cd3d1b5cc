/*
 * Turns an HTML string into the bytes of a MIME message that holds the HTML as a text/html
 * alternate view, which is the MHTML form. It relies on the Write extension, which writes the
 * message into a MemoryStream, and then copies that stream into an array.
 */
using System.Net.Mail;
using System.IO;


namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class MailMHTMLHelper
    {
        public static byte[] GetMHTML(string htmlString)
        {
            byte[] data;

            //use AlternateView to generate the mhtml file for body content
            using (AlternateView view = AlternateView.CreateAlternateViewFromString(htmlString, new System.Net.Mime.ContentType("text/html")))
            {
                // Seven-bit transfer encoding writes the HTML part without base64 or
                // quoted-printable encoding.
                view.TransferEncoding = System.Net.Mime.TransferEncoding.SevenBit;

                //mailMessage equals to mhtml file
                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new System.Net.Mail.MailAddress("a@a.com");
                    msg.AlternateViews.Add(view);

                    using (MemoryStream ms = new MemoryStream())
                    {
                        msg.Write(ms);
                        data = new byte[ms.Length];
                        int Length = 0;
                        // Writing leaves the stream position at the end, so the stream must be
                        // rewound or Read returns nothing.
                        ms.Position = 0;
                        while (Length < ms.Length)
                        {
                            Length += ms.Read(data, 0, (int)ms.Length - Length);
                        }
                    }
                }
            }

            return data;
        }
    }
}
