/*
 * Creates BLDocument instances, registers them with a DocumentController, switches them between
 * construct, edit and pack states, and runs visitors for summaries, backups and comparisons.
 * Several operations first ask the controller whether the document is registered and still alive
 * and throw a CommonException otherwise, so a document is normally put through a Begin call before
 * it is summarized, backed up or compared. ApplicationLevel defaults feed new documents and the
 * unpack and pack calls. Documents are copied by DataContract serialization, deflate-compressed in
 * memory or as XML.
 */
using BL.Core.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Pritatro.Common.CustomException;

namespace BL.Core.Service
{
    /// <summary>
    /// Created once at type initialization; everyone using this instance shares its
    /// DocumentController registry.
    /// </summary>
    public static class DocumentFactorySingleTon
    {
        private static readonly IDocumentFactory factory = new DocumentFactory();
        public static IDocumentFactory Factory
        {
            get
            {
                return factory;
            }
        }
    }

    public class DocumentFactory : IDocumentFactory
    {
        /// <summary>
        /// Registry belongs to this factory instance; documents registered through another
        /// DocumentFactory instance are unknown here.
        /// </summary>
        public DocumentController _docController = new DocumentController();

        #region document management members
        /// <summary>
        /// Null and non-BLDocument documents are ignored, and a document whose root has no children
        /// stays registered and undisposed; otherwise the controller unregisters and disposes it
        /// and forces a garbage collection.
        /// </summary>
        public void DisposeDocument(IBLDocument doc)
        {
            if (doc != null)
            {
                if (!(doc is BLDocument))
                    return;
                if (doc.Root.Children.Length == 0)
                {
                    return;
                }
                _docController.RemoveFromControlAndDispose(doc);             
            }
        }
        /// <summary>
        /// Disposes every document still alive in the registry and then empties it; entries whose
        /// document was already collected are just dropped.
        /// </summary>
        public void DisposeAllDocument()
        {
            _docController.DisposeAllDocument();
        }
        /// <summary>
        /// Registering again only refreshes the access stamp; edit mode here always uses
        /// RemoveWeakFieldGroup, regardless of the application setting.
        /// </summary>
        public void BeginEditDocument(IBLDocument doc)
        {
            if (doc != null && doc is BLDocument)
            {
                _docController.AddToControl(doc);
                (doc as BLDocument).EnterEditMode(UnpackActions.RemoveWeakFieldGroup);
            }
        }

        public void BeginEditSpellingDocument(IBLDocument doc)
        {
            if (doc != null && doc is BLDocument)
            {
                _docController.AddToControl(doc);
                (doc as BLDocument).EnterEditMode(UnpackActions.Spelling);
            }
        }

        /// <summary>
        /// Uses the application-wide unpack action, which defaults to RemoveWeakFieldGroup and is
        /// changed by SetUnpackActionsForApplicaton.
        /// </summary>
        public void BeginEditUnpackedDocument(IBLDocument doc)
        {
            if (doc != null && doc is BLDocument)
            {
                _docController.AddToControl(doc);
                (doc as BLDocument).EnterEditMode(ApplicationLevel.UnpackActions);
            }
        }

        public void BeginConstructDocument(IBLDocument doc)
        {
            if (doc != null && doc is BLDocument)
            {
                _docController.AddToControl(doc);
                (doc as BLDocument).EnterConstructMode();
            }
        }

        /// <summary>
        /// Does not register the document; it only resets fields according to
        /// ApplicationLevel.PackActions, which defaults to DeleteUnpopulatedDescendants.
        /// </summary>
        public void BeginPackDocument(IBLDocument doc)
        {
            if (doc != null && doc is BLDocument)
            {
                (doc as BLDocument).ResetWeakTypeTieredOutFieldsUponPacking(ApplicationLevel.PackActions);
            }
        }

        /// <summary>
        /// True only for a BLDocument whose hash-code key is registered with a live weak reference
        /// and which reports IsEditMode; null gives false.
        /// </summary>
        public bool IsDocumentReadyForEdit(IBLDocument doc)
        {
            
                if (doc != null && doc is BLDocument)
                {
                    if (_docController.CheckIfControlled(doc))
                    {

                        if (doc.IsEditMode)
                        {
                            return true;
                        }
                    }
                }
            return false;
        }
        /// <summary>
        /// The document must implement IBLDocumentInternal; otherwise the cast yields null and the
        /// assignment throws.
        /// </summary>
        public void SetConstaintLevel(ConstraintLevel level, IBLDocument doc)
        {
            (doc as IBLDocumentInternal).DocConstraintLevel = level;
        }
        public void SetConstraintLevelForApplicaton(ConstraintLevel level)
        {
            ApplicationLevel.ConstraintLevel = level;
        }
        public void SetUnpackActionsForApplicaton(UnpackActions unpackActions)
        {
            ApplicationLevel.UnpackActions = unpackActions;
        }
        public void SetPackActionsForApplicaton(PackActions packActions)
        {
            ApplicationLevel.PackActions = packActions;
        }

        public ConstraintLevel GetConstraintLevel(IBLDocument doc)
        {
            return (doc as IBLDocumentInternal).DocConstraintLevel;
        }
        #endregion
        /// <summary>
        /// The new document is not registered with the controller here. If any step throws, the
        /// partly built document is disposed and null is returned instead of an exception.
        /// </summary>
        public IBLDocument CreateBLDocument(DocMode docMode, Pritatro.CommonCPS.Server.EntityModel.ProductFamily productLine)
        {
            IBLDocument doc = null;
            try
            {
                doc = new BLDocument(docMode);
                doc.ProductLine = productLine;
                (doc as BLDocument).DocConstraintLevel = ApplicationLevel.ConstraintLevel;
                return doc;
            }
            catch
            {
                if (doc != null)
                {
                    doc.Dispose();
                }
                return null;
            }
            
        }
        
        /// <summary>
        /// Counts record sets, records and fields and builds a text report with
        /// ExportSummaryData2StrVisitor. Null throws NullValue; an unregistered or collected
        /// document throws BLDisposed when disposed, otherwise BLDocothersthreadexception.
        /// </summary>
        public void GetSummaryDataOfDocument(IBLDocument doc, out int numRecSet, out int numRecords, out int numFields, out string detailResult)
        {
            if (doc == null)
            {
                throw new CommonException(CommonErrorCode.NullValue, "Document is null");
            }
            if (_docController.CheckIfControlled(doc) == false)
            {
                if (doc.IsDisposed)
                {
                    throw new CommonException(CommonErrorCode.BLDisposed, "Document error");
                }
                throw new CommonException(CommonErrorCode.BLDocothersthreadexception, "Document error");
            }
            INode startNode = null;
            // Configure documents are summarized from the current configuration only; every other
            // mode starts at the root.
            if (doc.DocMode == DocMode.Configure)
            {
                startNode = doc.CurConfiguration;
            }
            else if (doc.DocMode == DocMode.Preload)
            {
                startNode = doc.Root;
            }
            else
            {
                startNode = doc.Root;
            }
            using (ExportSummaryData2StrVisitor visitor = new ExportSummaryData2StrVisitor())
            {
                startNode.Accept(visitor);
                numRecSet = visitor.NumRecSet;
                  numRecords = visitor.NumRecords;
                  numFields = visitor.NumFields;
                  detailResult = visitor.DetailResult;
            }
        }
        /// <summary>
        /// export document for back up 
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public DocumentBackUpResult DoBackUpDocument(IBLDocument doc)
        {
            // Same registration check as GetSummaryDataOfDocument, except that a null document is
            // not caught first and fails in the controller's key lookup.
            if (_docController.CheckIfControlled(doc) == false)
            {
                if (doc.IsDisposed)
                {
                    throw new CommonException(CommonErrorCode.BLDisposed, "Document error");
                }
                throw new CommonException(CommonErrorCode.BLDocothersthreadexception, "Document error");
            }
            // One entry per visited node keyed by FullName; two nodes sharing a FullName make the
            // dictionary Add throw ArgumentException.
            DocumentBackUpResult backResult = new DocumentBackUpResult();
            using (BackUpVisitor visitor = new BackUpVisitor(backResult))
            {
                doc.Root.Accept(visitor);
            }
            return backResult;

        }

        /// <summary>
        /// compare the doc to back up result
        /// </summary>
        public IList<CompareResult> CmpDocumentWithBackUpData(IBLDocument doc, DocumentBackUpResult backUpResult)
        {
            if (_docController.CheckIfControlled(doc) == false)
            {
                if (doc.IsDisposed)
                {
                    throw new CommonException(CommonErrorCode.BLDisposed, "Document error");
                }
                throw new CommonException(CommonErrorCode.BLDocothersthreadexception, "Document error");
            }
            IList<CompareResult> compareResult = new List<CompareResult>();
            // A CompareResult is added only for nodes present in the backup whose current
            // comparable values differ from the stored ones.
            var visitor = new FindChangeVisitor(backUpResult, compareResult);
            using (visitor)
            {
                doc.Root.Accept(visitor);
            }
            return compareResult;

        }



        /// <summary>
        /// /compare the document for CP compile
        /// </summary>
        public IList<CompareResult> CmpDocumentWithBackDataForCompile(IBLDocument doc, DocumentBackUpResult backUpResult, IDictionary<string, List<string>> comparePropInfo)
        {
            // No registration check is made here. With comparePropInfo only the listed properties
            // per node type are compared, and record sets missing from the backup are measured
            // against a TotalNum of 0.
            IList<CompareResult> compareResult = new List<CompareResult>();
            using (FindChangeVisitor visitor = new FindChangeVisitor(backUpResult, compareResult, comparePropInfo))
            {
                doc.Root.Accept(visitor);
            }
            return compareResult;
           
        }


        public IList<CompareResult> CmpDocumentWithOtherDocument(IBLDocument doc, IBLDocument sourceDoc)
        {
            // Both documents must be registered. Clearing empties the snapshot, but its old-value
            // dictionaries stay reachable through the returned results.
            DocumentBackUpResult backResult = this.DoBackUpDocument(sourceDoc);
            IList<CompareResult> compareResult = this.CmpDocumentWithBackUpData(doc, backResult);
            backResult.Clear();
            return compareResult;
        }

        public void ConsAccStart()
        {
            ConsACCSingleTon.Factory.ConsAccStart();
        }
        public IList<string[]> ConsAccStopAndRetrieveLastLog()
        {
            return ConsACCSingleTon.Factory.ConsAccStopAndRetrieveLastLog();
        }

        /// <summary>
        /// will not serialized docmode o doccontroller
        /// </summary>
        public static IBLDocument DeserializeDocumentFromCmpBytesArray(byte[] ms)
        {
            // Input must be raw deflate data holding a DataContract-serialized BLDocument, as
            // SerializeDocomentToCompByteArray writes it; other data makes decompression or
            // ReadObject throw.
            IBLDocument doc = null;
            using (MemoryStream unCompressMs = new MemoryStream(ms))
            {
                using (DeflateStream gz = new DeflateStream(unCompressMs, CompressionMode.Decompress))
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof(BLDocument));
                    doc = serializer.ReadObject(gz) as IBLDocument;
                }
            }
            return doc;
        }
        /// <summary>
        /// return data array serilaized from document. will not serialize docmode doccontroller
        /// </summary>
        public static byte[] SerializeDocomentToCompByteArray(IBLDocument doc)
        {
            using (MemoryStream mos = new MemoryStream())
            {
                using (DeflateStream gz = new DeflateStream(mos, CompressionMode.Compress))
                {
                    {
                        // The serializer uses the runtime type of doc, so
                        // DeserializeDocumentFromCmpBytesArray reads the bytes back only when that
                        // type is BLDocument.
                        DataContractSerializer serializer = new DataContractSerializer(doc.GetType());
                        serializer.WriteObject(gz, doc);
                        Console.WriteLine("mos takes {0} bytes", mos.Length);
                    }
                }
                // ToArray runs after disposing the DeflateStream has flushed the last compressed
                // block; MemoryStream.ToArray still works on a closed stream.
                return mos.ToArray();
            }
        }
        public IBLDocument CloneDocument(IBLDocument srcDoc)
        {
            // The source is in construct mode while serialized and returns to edit mode
            // afterwards, and the copy is registered in edit mode; if serialization throws, the
            // source stays in construct mode.
            BeginConstructDocument(srcDoc);
            byte[] array = SerializeDocomentToCompByteArray(srcDoc);
            IBLDocument newDoc = DeserializeDocumentFromCmpBytesArray(array);
            BeginEditDocument(srcDoc);
            BeginEditDocument(newDoc);
            array = null;
            return newDoc;
        }
        public IBLDocument DeserializeDocumentFromXml(string docXml)
        {
            IBLDocument doc = null;
            using (MemoryStream unCompressMs = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(docXml)))
            {
                // Default reader quotas reject deep node trees and long strings, so depth is
                // raised to 5000 and string length to Int32.MaxValue.
                XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                quotas.MaxDepth = 5000;
                quotas.MaxStringContentLength = Int32.MaxValue;
                XmlDictionaryReader xmlReader = XmlDictionaryReader.CreateTextReader(unCompressMs, System.Text.Encoding.UTF8, quotas, i => { });
                DataContractSerializer serializer = new DataContractSerializer(typeof(BLDocument));
                doc = serializer.ReadObject(xmlReader) as IBLDocument;
            }
            return doc;
        }
        public void SerializeDocumentToXmlFile(IBLDocument doc, string fileName, bool docFormated = false)
        {
            //using serialiaze document
            DataContractSerializer serializer = new DataContractSerializer(typeof(BLDocument));
            // FileMode.Create overwrites an existing file, and the stream is closed before the
            // optional reformat reads the file back.
            using (FileStream fs = File.Open(fileName, FileMode.Create))
            {
                serializer.WriteObject(fs, doc);
            }

            //for docFormated we regenerate the format document
            if (docFormated)
            {
                // With a null XmlResolver no external DTDs or entities are fetched; the copy goes
                // to fileName plus ".format.xml", e.g. doc.xml becomes doc.xml.format.xml, and the
                // original file is unchanged.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName);
                xmlDoc.Save(fileName + ".format.xml");
            }

        }
    }
}
