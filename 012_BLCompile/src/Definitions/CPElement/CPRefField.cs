/*
 * A reference field whose value setter handles the CPValue.NotExist marker specially: it flags the
 * field as absent from the CP image and keeps the stored value unchanged. Any other value is
 * stored, and either way the field is marked as initialized. RefValue reads the stored value as a
 * ReferenceValue, giving null for anything else. ReferredCPItem holds a container that is assigned
 * from outside.
 */
using System;
using BL.Compile.Interface;
using BL.Compile.Interface.CPValue;
using BL.Compile.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Definitions.CPElement
{
    [Serializable]
    public class CPRefField : CPField<Object>, ICPRefField
    {
        public override Object CPValue
        {
            get
            {
                return InternalValue;
            }
            set
            {
                isInit = true;
                notExistInCPImage = false;
                if (value == BL.Compile.Interface.CPValue.CPValue.NotExist)
                {
                    notExistInCPImage = true;
                }
                else
                {
                    InternalValue = value;
                }
            }
        }

        public ReferenceValue RefValue
        {
            get { return InternalValue as ReferenceValue; }
        }

        private ICPFieldContainer referredCPItem = null;
        public ICPFieldContainer ReferredCPItem
        {
            get { return referredCPItem; }
            set { referredCPItem = value; }
        }

        public override void AssignToDefault()
        {
            // The default goes through the setter, so it also marks the field initialized and
            // present.
            CPValue = 0;
        }
    }
}
