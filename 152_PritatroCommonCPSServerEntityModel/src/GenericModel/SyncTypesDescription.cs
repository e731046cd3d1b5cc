using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    /// <summary>
    /// The entity types a radio's sync data holds: the properties of each, and whether it must be
    /// there.
    /// </summary>
    public class SyncTypesDescription
    {
        public Dictionary<SyncDataTypes, List<string>> TypesFieldsItems { get; } = new Dictionary<SyncDataTypes, List<string>>();

        public Dictionary<SyncDataTypes, bool> Types_IfMandatory { get; } = new Dictionary<SyncDataTypes, bool>();
    }
}
