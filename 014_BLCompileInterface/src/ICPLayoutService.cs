using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// Answers what the CP layout of a product, version and model holds.
    /// </summary>
    public interface ICPLayoutService
    {
        FieldStatus CheckFieldExist(ProductFamily productFamily, string version, string mvoID, string fieldName);

        /// <summary>
        /// The status of every field of the layout, by field name.
        /// </summary>
        Dictionary<string, FieldStatus> GenFieldStatusMap(ProductFamily productFamily, string version, string mvoID);
    }

    /// <summary>
    /// Whether a field is in the layout, whether its block must be in every codeplug, and the
    /// partition it lives in.
    /// </summary>
    public class FieldStatus
    {
        public bool Exist { get; set; }

        public bool MustExist { get; set; }

        public PartitionType PartType { get; set; }
    }

    /// <summary>
    /// Parameters of a list block the codeplug data needs before it is unpacked: the size of a
    /// list entry.
    /// </summary>
    public class BlockParamData
    {
        public int LEDSize { get; set; }
    }
}
