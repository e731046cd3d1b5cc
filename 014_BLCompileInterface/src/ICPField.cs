using System;
using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// A field of a record or list entry. CPValue is the value as the codeplug stores it; the BL
    /// side is the mapped BL field and its path.
    /// </summary>
    public interface ICPField : ICPElement
    {
        string FieldName { get; }

        object CPValue { get; set; }

        object BLValue { get; }

        string BLPath { get; set; }

        IField BLField { get; set; }

        ICPField MakeCopy();

        void AssignToDefault();
    }

    public interface ICPUIntField : ICPField
    {
        Int32 IntValue { get; }
    }

    public interface ICPStringField : ICPField
    {
        String Value { get; }
    }

    public interface ICPObjectField : ICPField
    {
    }

    public interface ICPRefField : ICPField
    {
        ReferenceValue RefValue { get; }

        ICPFieldContainer ReferredCPItem { get; set; }
    }
}
