/*
 * Defines an IshId that also keeps the IshType it refers to; the constructor rejects a null type
 * and passes the numeric value to the base IshId.
 */
using System;

namespace Pritatro.Acp.PackUnpack.Ish
{
    internal class ReferenceIshId : IshId
    {
        private IshType    ishType;

        internal ReferenceIshId(int value, IshType ishType)
            : base (value)
        {
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }

            this.ishType = ishType;
        }

        private IshType IshType
        {
            get { return this.ishType; }
        }
    }
}
