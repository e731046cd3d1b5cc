using System.Collections.Generic;

namespace RadioFeatures.TestTool.XMLCompare
{
    public enum DifferentType
    {
        Add,
        Delete,
        Modify
    }

    /// <summary>
    /// One difference under an element: the child it concerns, relative to the element
    /// ("/FIELD[RadWideRadioKilled_A41559]"), and its attributes on each side ("Value = True"); the side that lacks the
    /// child has an empty text.
    /// </summary>
    public class DifferentDetail
    {
        public DifferentType DiffType { get; set; }

        public string RelatevXPath { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }
    }

    /// <summary>
    /// The differences under one element, named by its path ("/Codeplug/BLOCK[Zones]/BLOCK_RECORD[0]":
    /// each step is the element's tag and its Name, else its Index).
    /// </summary>
    public class XMLCompareResult
    {
        public XMLCompareResult()
        {
            DifferentList = new List<DifferentDetail>();
        }

        public string XPath { get; set; }

        public IList<DifferentDetail> DifferentList { get; set; }
    }

    /// <summary>
    /// A difference as the result window lists it.
    /// </summary>
    public class XMLCompareResultForGUI
    {
        public string Level { get; set; }

        public string Path { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }
    }
}
