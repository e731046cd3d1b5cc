/*
 * Three-state serializable enum; Yes has Support's value, so both compare equal.
 */
using System;
namespace BL.Constructor.ModelTiering
{
    [Serializable]
    public enum MVODynamicType { Support, NotSupport, Force, Yes = Support }
}
