using System.IO;
using System.IO.Packaging;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;

namespace SpecialFeatures.AcpReportManagerLib
{
    /// <summary>
    /// Holds a content folder path and loads XPS documents for display.
    /// </summary>
    internal class XPFContent
    {
        private string contentDir;

        /// <summary>
        /// to initialize the XPF content
        /// </summary>
        /// <param name="contentPath">XPS content path, to cache for the future loading of documents</param>
        internal XPFContent(string contentPath)
        {
            contentDir = contentPath;
        }

        /// <summary>
        /// Load the XPS viewable document content.
        /// </summary>
        /// <param name="documentName">XPS document to load from contents</param>
        /// <returns>The loaded XPS content</returns>
        internal IDocumentPaginatorSource LoadViewableFixedContent(string documentName)
        {

            XpsDocument xpsDoc = null;
            IDocumentPaginatorSource fixedDocReader = null;
            try
            {
                // Opened read-only and uncompressed. A missing or unreadable file throws to the
                // caller after the catch block runs.
                xpsDoc = new XpsDocument(documentName, FileAccess.Read, CompressionOption.NotCompressed);

                fixedDocReader = xpsDoc.GetFixedDocumentSequence();
            }
            catch
            {
                if (xpsDoc != null)
                {
                    // Runs only when opening or reading the sequence throws.
                    xpsDoc.Close();
                }
                throw;
            }
            return fixedDocReader;
        }

    }
}
