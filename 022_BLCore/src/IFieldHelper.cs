/*
 * Internal field contract: untyped access to the stored value, creation of a fresh field of the
 * same kind, default-value and range checks, and access to the constraint manager.
 */
using System;
using BL.Core.Interface;

namespace BL.Core
{
    public interface IFieldHelper : IField, INode, INodeConstraint, INodePath, INodeInteraction, IDisposable
    {
        object GetFieldInternalValue();
        /// <summary>
        /// BLBoolField implements this by returning a new BLBoolField.
        /// </summary>
        IField Make();
        bool IsCurValueIsDefaultValue { get; }
        bool IsTieredOutAndTieredOutDefaultValueSensitive();
        bool CheckDefaultValueHandlingIfTieredOut();
        void SetMVODefaultInternal(bool newValue);
        bool CallWeakTypeConsIfHas(ref bool ret);
        ConstraintManager ConManager { get; }
        bool CheckIfFieldValueInRange();
        bool IsTypeField { get; }
        string GetDebugValueData();
        bool CheckIfValueEqualDefaultValue();
        void SetFieldInternalValue(object val);
    }
}
