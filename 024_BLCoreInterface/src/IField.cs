using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// A field of a record.
    /// </summary>
    public interface IField : INode
    {
        string StrValueCultureInsensitive { get; }
        ConsMethodInfo ConPassiveValueSetter { get; }
        ConsMethodInfo ConValueMask { get; }
        object GetFieldValue();
        bool IsForceMVODynamic { get; set; }
        bool IsPotentialMVOConsInapplicable { get; }
        bool IsKeyField { get; set; }
        bool IsLimitedKeyField { get; set; }
        bool IsMVODynamic { get; set; }
        bool IsPossbileMVODynamic { get; set; }
        Dictionary<int, List<string>> PossbileFPSDefaultValue { get; set; }
        bool IsNonCPSField { get; set; }
        bool IsValueKeyFieldDefault { get; }
        bool IsWeakTypeTieredOut { get; }
        ProductFamily PackUsedProductFamily { get; set; }
        void Reset();
        void Reset(bool force);
        void SetFieldValue(object val);
        bool UseMVODefault { get; set; }
        object CPValue { get; set; }
        ConsMethodInfo ConDefaultValue { get; }
        IList<ConsMethodInfo> ConEditable { get; }
        ConsMethodInfo ConPreCheck4SetValue { get; }
        ConsMethodInfo ConValueConvertBack { get; }
        ConsMethodInfo ConWeakTypeTieredOut { get; }
        bool IsAskProtected { get; set; }

        List<DefaultValuePerRecordObj> DefaultValuePerRecords { get; set; }

        bool Editable { get; set; }
        bool UIEditable { get; }
        bool CanReset();

        bool IsDefaultSensitiveIfTieredOut { get; set; }

        List<string> PossibleMVODefaultValueList { get; set; }

        bool ForceValueInRange { get; set; }
    
        void SetFieldInternalValue(object val);
    }
}
