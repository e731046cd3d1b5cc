using System;
using System.Linq;
using Pritatro.Common.CustomException;
using System.Collections.Generic;
using BL.Core.Service;
using BL.Core.Interface;


namespace BL.Core.Service
{
    using DocumentContainerKey = System.Int32;

    /// <summary>
    /// This class manage all documents including the opened documents and closed document with reference
    /// </summary>
    public class DocumentController
    {
        /// <summary>
        /// Counter that hands out sequence numbers to containers.
        /// </summary>
        public int accIndicator = 0;
        private IDictionary<DocumentContainerKey, DocumentContainer> documentList = new Dictionary<DocumentContainerKey, DocumentContainer>();
        public object documentListLock = new object();
        /// <summary>
        /// calculate key value for datacontainer which store document
        /// </summary>
        /// <param name="doc">document</param>
        /// <returns></returns>
        private DocumentContainerKey GetDocKey(IBLDocument doc)
        {
            // Keys come from GetHashCode, so two documents with equal hash codes share one slot.
            return doc.GetHashCode();
        }

        private int AccIndicator
        {
            get
            {
                // An int can never exceed int.MaxValue, so this reset never fires and the
                // increment wraps to negative after int.MaxValue.
                if (accIndicator > int.MaxValue)
                {
                    accIndicator = 0;
                }
                accIndicator++;
                return accIndicator;
            }
        }
        public const int maxNumOfConfiguration = 2;
        public const int maxNumOfSet = 100;

        /// <summary>
        /// add document to control
        /// </summary>
        /// <param name="doc"></param>
        public void AddToControl(IBLDocument doc)
        {
            DocumentContainer docContainer = null;
            DocumentContainerKey key = GetDocKey(doc);
            lock (documentListLock)
            {
                // Registering a document again only refreshes its sequence number and keeps the
                // original container.
                if (documentList.Keys.Contains(key))
                {
                    docContainer = documentList[key];
                    docContainer.AccIndicator = this.AccIndicator;
                }
                else
                {
                    docContainer = new DocumentContainer(doc, this.AccIndicator);
                    documentList.Add(key, docContainer);
                }
            }
        }
        /// <summary>
        /// remove document from control and all of memories will be released
        /// </summary>
        /// <param name="doc">document</param>
        public void RemoveFromControlAndDispose(IBLDocument doc)
        {
            if (doc == null)
                return;
            DocumentContainerKey key = GetDocKey(doc);
            lock (documentListLock)
            {
                if (documentList.Keys.Contains(key))
                {
                    documentList.Remove(key);
                }
            }

            (doc as BLDocument).Dispose();
            // Forces a full collection and finalizers so the disposed document's memory is
            // released right away.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// do not call this method if you are not clear what you want to
        /// </summary>
        public void DisposeAllDocument()
        {
            lock (documentListLock)
            {
                // Keys are copied because RemoveFromControlAndDispose changes the dictionary while
                // this loop runs.
                var keys = documentList.Keys.ToList();
                foreach (var key in keys)
                {
                    IBLDocument doc = documentList[key].Document;
                    if (doc != null)
                    {
                        // Takes the same lock again from within the lock; C# lock is reentrant on
                        // the same thread.
                        RemoveFromControlAndDispose(doc);
                    }
                }

                // Also drops containers whose documents were already collected.
                documentList.Clear();                
            }

        }
        /// <summary>
        /// check if document in controll
        /// </summary>
        /// <param name="doc">document</param>
        /// <returns></returns>
        public bool CheckIfControlled(IBLDocument doc)
        {
            DocumentContainerKey key = GetDocKey(doc);
            bool isFunAlive = false;
            lock (documentListLock)
            {
                // A collected document counts as not controlled even though its key is still
                // present.
                if (documentList.Keys.Contains(key))
                {
                    isFunAlive = documentList[key].IsAlive;
                    if (isFunAlive)
                        return true;
                }
            }
            return false;
        }
    }
}
