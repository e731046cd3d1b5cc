/*
 * Pairs one family's tiering evaluator with its alias evaluations, whose keys the filter helper
 * upper-cases.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BL.Constructor.ModelTiering.Engine
{
    class FilterObj
    {
        public CModelTieringData ModelTieringObj { get; set; }
        public Dictionary<string, string> ExpandAlias { get; set; }
    }
}
