using System.Collections.Generic;
using BL.Core.Interface;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// What the import of a codeplug archive gave: the unpacked document, the radio and codeplug
    /// it describes and the configuration column taken from it. It holds a BL document, so it is
    /// built with the BL core interfaces rather than with the rest of the entity model.
    /// </summary>
    public class ResultOfImportPBA
    {
        public IBLDocument UnpackedDoc { get; set; }

        public KeyValuePair<Radio, Codeplug> EMRadio { get; set; }

        public Configuration ConfigColumn { get; set; }

        public bool HasInvalidFields { get; set; }
    }
}
