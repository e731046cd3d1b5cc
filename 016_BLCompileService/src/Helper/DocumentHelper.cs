/*
 * Holds document-structure helpers for BL documents; BackDocumentStructure leaves its argument
 * untouched and CompareDocumentStructure returns false for any target.
 */
using BL.Core.Interface;


namespace BL.Compile.Service.Helper
{
    class DocumentHelper
    {
        internal void BackDocumentStructure(IBLDocument source)
        {

        }

        internal bool CompareDocumentStructure(IBLDocument target)
        {
            return false;
        }



    }
}
