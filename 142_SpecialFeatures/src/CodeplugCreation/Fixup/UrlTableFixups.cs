using AcpBusinessLayer.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using System.Linq;
using Pritatro.MackinawCPS.CoreFeatures;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// This class handles all fixups for URL Table
    /// </summary>
    public class UrlTableFixups
    {
        #region Public Methods

        /// <summary>
        /// Use this when not able to create 16 records for URL table.
        /// </summary>
        public static void URLTableFixup()
        {
            var urlTableRecset = FeatureManager.GetFeature(FeatureIDs.URLTable) as URLTableRecset;
            // Constraints are re-run on each existing record; an empty or missing table is left
            // alone.
            if (urlTableRecset != null && urlTableRecset.Count > 0)
            {
                foreach (URLTableInner urlTableInner in urlTableRecset.Cast<URLTableInner>())
                {
                    urlTableInner.CallConstraints();
                }
            }
        }

        /// <summary>
        /// Synchronizes the feature URL table with the producer data. Fix-up during import and document operation case.
        /// </summary>
        /// <param name="doc">XML document to extract URL table producer data from.</param>
        /// <param name="task">Container to add URLtable modification tasks.</param>
        public static void ImportFixupForUrlTable(XmlDocument doc, ContainerTask task)
        {
            // The producer recordset is searched under the last child of the document's second
            // top-level node; the document must have at least two child nodes.
            XmlNode urlTableProducerRecset = doc.ChildNodes[1].LastChild.SelectSingleNode(string.Format("//Recset[@Name='{0}']", AcgResources.ID_URL_TABLE));
            if (urlTableProducerRecset != null)
            {
                // The XPath expressions start with "//", so each search covers the whole document
                // and not just the node it is called on.
                XmlNode urlTableSection = urlTableProducerRecset.SelectNodes(string.Format("//Section[@Name='{0}']", AcgResources.ID_URL_TABLE))[0];
                XmlNodeList urlProduceNodes = urlTableSection.SelectNodes(string.Format("//Field[@Name='{0}']", AcgResources.ID_BOOKMARK_URL));
                XmlNodeList nameProduceNodes = urlTableSection.SelectNodes(string.Format("//Field[@Name='{0}']", AcgResources.ID_BOOKMARK_NAME));
                var urlTableRecs = SeldeTro.FeatureManager.GetFeature(FeatureIDs.URLTable) as URLTableRecset;
                if (urlTableRecs != null)
                {
                    // Consumer records beyond the producer count are deleted, e.g. 16 local
                    // records and 10 produced gives deletes for indices 10 to 15.
                    CheckAndDeleteRedundantEntries(task, urlProduceNodes.Count, urlTableRecs);

                    int recIndex = 0;
                    // The surplus consumer records are gone, so every record left is overwritten
                    // by the producer fields at its index.
                    foreach (URLTableInner urlTableInner in urlTableRecs.Cast<URLTableInner>())
                    {
                        // The bookmark URL is stored in base64 and decoded into a writable stream
                        // whose buffer is publicly visible.
                        byte[] urlBytes = Convert.FromBase64String(urlProduceNodes[recIndex].InnerText);
                        var urlBookmarkFileStruct = new AcpVoiceFileStruct { voiceData = new MemoryStream(urlBytes, 0, urlBytes.Length, true, true) };
                        SetURLTableValues(task, urlTableInner.URLTableInnerSection, nameProduceNodes[recIndex++].InnerText, urlBookmarkFileStruct);
                    }
                }
            }
        }

        /// <summary>
        /// Synchronizes the feature URL table with the producer data. Fix-up during drag and drop.
        /// </summary>
        /// <param name="producerData">DnD producer data to extract URL table data from.</param>
        /// <param name="task">Container to add URLtable modification tasks.</param>
        public static void DnDFixUpForURLTable(Dictionary<string, object> producerData, ContainerTask task)
        {
            // Feature ids are converted to strings to match the keys of producerData.
            bool producerHasDataWide = producerData.ContainsKey(FeatureIDs.DataWide.ToString());
            bool producerHasRadioInfo = producerData.ContainsKey(FeatureIDs.RadioInformation.ToString());

            // Only if footprint version supports DataWide
            // Only if producer has DataWide and consumer does not
            // Not applicable for trunking producer
            if (SeldeTro.AppInfoManager.ProducerVersion >= 35 && producerHasDataWide && !producerHasRadioInfo)
            {
                producerData.TryGetValue(FeatureIDs.URLTable.ToString(CultureInfo.InvariantCulture), out object objValue);
                var produceURLTable = objValue as URLTableRecset;

                if (produceURLTable != null && task != null)
                {
                    var urlTableRecs = SeldeTro.FeatureManager.GetFeature(FeatureIDs.URLTable) as URLTableRecset;
                    if (urlTableRecs != null)
                    {
                        // Extra consumer records are removed the same way as on import, and the
                        // producer records are then copied by position.
                        CheckAndDeleteRedundantEntries(task, produceURLTable.Count, urlTableRecs);

                        int recIndex = 0;
                        foreach (URLTableInner urlTableInner in urlTableRecs.Cast<URLTableInner>())
                        {
                            var producerInner = produceURLTable[recIndex++] as URLTableInner;
                            SetURLTableValues(task, urlTableInner.URLTableInnerSection, producerInner.URLTableInnerSection.BookmarkNameValue, producerInner.URLTableInnerSection.BookmarkURLValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Check and Delete Extra URL Entries for import and drag and drop
        /// </summary>
        /// <param name="task">task.</param>
        /// <param name="producerCount">producerCount.</param>
        /// <param name="urlTable">urlTable.</param>
        private static void CheckAndDeleteRedundantEntries(ContainerTask task, int producerCount, URLTableRecset urlTable)
        {
            // Nothing is deleted when the producer has as many records as the consumer or more.
            if (producerCount < urlTable.Count)
            {
                // AddTask deletes at once, so the records are taken from the last one down.
                for (int i = urlTable.Count - 1; i >= producerCount; i--)
                {
                    task.AddTask(new DeleteRecordTask(urlTable[i] as URLTableInner));
                }
            }
        }

        /// <summary>
        /// Modify the URL table entries with the new name and URL
        /// </summary>
        /// <param name="task">task.</param>
        /// <param name="entry">entry.</param>
        /// <param name="newName">newName.</param>
        /// <param name="newUrl">newUrl.</param>
        private static void SetURLTableValues(ContainerTask task, URLTableInnerSection entry, string newName, AcpVoiceFileStruct newUrl)
        {
            // The changes are only queued here; they take effect when the container task runs,
            // which keeps them undoable.
            task.AddTask(new ModifyDataTask<string>(entry.BookmarkName, newName));
            task.AddTask(new ModifyDataTask<AcpVoiceFileStruct>(entry.BookmarkURL, newUrl));

            // Constraints run immediately, before the queued change to the URL is applied.
            entry.BookmarkURL.CallConstraints();
        }

        #endregion
    }
}
