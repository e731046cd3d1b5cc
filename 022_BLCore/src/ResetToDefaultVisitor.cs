/*
 * Two field visitors for default values. SetMVODefaultVisitor marks MVO-dynamic fields to use
 * their MVO default. ResetToDefaultVisitor resets tiered-out fields whose default-handling check
 * fails, and resets every reference field flagged IsNonCPSField.
 */
using BL.Core.Interface;

namespace BL.Core
{
    class SetMVODefaultVisitor : BL.Core.Interface.Visitor
    {
        public override void VisitField(BL.Core.Interface.IField a) 
        {  
            SetMVODynamicFieldsIfMatchDefault(a);           
        }

        private static void SetMVODynamicFieldsIfMatchDefault(IField a)
        { 
            // Fields already at their default get UseMVODefault, but a reference field gets it
            // only when its value is also the prepend value. Fields not at default get it only
            // when IsForceMVODynamic is set, after Reset(true).
            if (a.IsMVODynamic)
            {
                if ((a as IFieldHelper).IsCurValueIsDefaultValue)
                {
                    if (a is IRefField)
                    {
                        if ((a as IRefField).IsCurValuePrependValue)
                        {
                            a.UseMVODefault = true;
                        }
                    }
                    else
                    {
                        a.UseMVODefault = true;
                    } 
                }
                else
                {
                    if (a.IsForceMVODynamic)
                    {
                        a.Reset(true);
                        a.UseMVODefault = true;
                    }
                }
            }
        }
    }

    class ResetToDefaultVisitor : BL.Core.Interface.Visitor
    {
        //更改某一种类型节点的部分行为
        public override void VisitField(BL.Core.Interface.IField a)
        {
            // The tiered-out reset runs first, so a non-CPS reference field may be reset twice in
            // one visit.
            ResetTieredOutField(a);
            if (a.IsNonCPSField)
            {
                ResetNonCPSFieldSpecial(a);
            }
        }

        // 某些场景强制设定默认值
        private void ResetNonCPSFieldSpecial(IField a)
        {
            if(!a.IsNonCPSField)
            {
                return ;
            }
            // 所有的参考字段一定要强制Reset
            if (!(a is IRefField))
            {
                return; 
            }
             a.Reset();
          
        }

        private void ResetTieredOutField(IField a)
        {
            IFieldHelper hMVOField = a as IFieldHelper;
            if (hMVOField.IsTieredOutAndTieredOutDefaultValueSensitive())
            {
                if (hMVOField.CheckDefaultValueHandlingIfTieredOut() == false)
                {
                    a.Reset();
                }
            }
        }
    }
}
