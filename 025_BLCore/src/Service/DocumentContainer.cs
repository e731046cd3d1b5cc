/*
 * Registry entry for DocumentController: keeps the document's mode, an access stamp from the
 * controller's counter, and a weak reference, so being registered does not by itself keep the
 * document alive.
 */
using BL.Core.Interface;
using System;
using System.Runtime.Serialization;

namespace BL.Core.Service
{
    /// <summary>
    /// keeps a weak reference to a document under control
    /// </summary>
    [DataContract(IsReference = true)]
    public class DocumentContainer
    {
        [DataMember]
        public DocMode DocMode;
        [DataMember]
        public WeakReference DocRefer;
        [DataMember]
        public int AccIndicator;
        public DocumentContainer(IBLDocument doc, int accIndicator)
        {
            this.DocMode = doc.DocMode;
            this.DocRefer = new WeakReference(doc);
            this.AccIndicator = accIndicator;
        }
        public IBLDocument Document
        {
            get
            {
                // Returns null once the document has been collected; since IsAlive and Target are
                // read separately, callers still check the result for null.
                if (DocRefer.IsAlive)
                    return DocRefer.Target as IBLDocument;
                return null;
            }
        }
        public bool IsAlive
        {
            get
            {
                if (DocRefer.IsAlive)
                    return true;
                return false;
            }
        }
    }
}
