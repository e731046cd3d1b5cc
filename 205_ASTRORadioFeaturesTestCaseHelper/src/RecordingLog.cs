using System.Collections.Generic;
using BL.Core.Interface;
using BL.Core.Service;
using Client.Controller;

namespace ASTRO.RadioFeatures.TestCaseHelper
{
    /// <summary>
    /// A recording of the user's input on the test client's document: InitRecord keeps the
    /// document as it is (while recording, the BL writes each input as test code to the
    /// Recording_Logger), GetCompareResult gives what changed since, EndRecord ends it.
    /// </summary>
    public static class RecordingLog
    {
        private static IBLDocument recordedDoc;
        private static DocumentBackUpResult backUp;

        public static void InitRecord()
        {
            recordedDoc = PureUIControllerSingleTon.Instance.BLDocument;
            backUp = recordedDoc == null ? null : DocumentFactorySingleTon.Factory.DoBackUpDocument(recordedDoc);
        }

        public static IList<CompareResult> GetCompareResult()
        {
            if (backUp == null)
            {
                return new List<CompareResult>();
            }
            return DocumentFactorySingleTon.Factory.CmpDocumentWithBackDataForCompile(recordedDoc, backUp, new Dictionary<string, List<string>>());
        }

        public static void EndRecord()
        {
            recordedDoc = null;
            backUp = null;
        }
    }
}
