using System;
using System.IO;
using System.Reflection;
using System.Net.Mail;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Serialises a MailMessage into a stream by calling internal System.Net.Mail members through
    /// reflection, so it depends on those non-public signatures in this framework.
    /// </summary>
    public static class MailMessageExtension
    {
        public static void Write(this MailMessage message, MemoryStream ms)
        {
            //use reflection to call the internal method MailMessage::Send(BaseWriter writer, Boolean sendEnvelope, Boolean allowUnicode)
            //mail message equals to mht file: the body message is a file MainFile.html and 
            //the attachments->(is a) multipart/related.
            MethodInfo methodMail = typeof(MailMessage).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic);
            //MailMessage::Send(BaseWriter writer, Boolean sendEnvelope, Boolean allowUnicode)
            methodMail.Invoke(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                new object[] { GetMailWriter(ms), false, true }, null);
        }

        /// <summary>
        /// Builds the internal MailWriter over the given stream; a null type or constructor means
        /// the framework's internals differ and the call fails.
        /// </summary>
        private static object GetMailWriter(MemoryStream ms)
        {
            // Get the Assembly that System.Net.Mail is defined in.
            Assembly net = typeof(MailMessage).Assembly;
            // Get the type of MailWriter.
            Type mailWriterType = net.GetType("System.Net.Mail.MailWriter");
            // Get the constructor that takes a Stream
            var mailWriterContructor = mailWriterType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null,
                                            new Type[] { typeof(Stream) }, null);
            // Invoke the constructor, getting an instance of the MailWriter type.
            object mailWriter = mailWriterContructor.Invoke(new object[] { ms });

            return mailWriter;
        }
    }
}
