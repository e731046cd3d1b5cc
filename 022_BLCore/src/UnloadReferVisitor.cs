namespace BL.Core
{
    using BL.Core.Interface;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.Common.CustomException;

    /// <summary>
    /// Reloads reference fields that can refer to any of the changed set names.
    /// </summary>
    class UnloadReferVisitor : Visitor
    {
        IList<string> changedSetNameList = null;

        internal UnloadReferVisitor(IList<string> setNameList)
        {
            this.changedSetNameList = setNameList;
        }

        /// <summary>
        /// Visits the field.
        /// </summary>
        /// <param name="field">The field.</param>
        public override void VisitField(IField field)
        {
            // 0, if it's not referfield, do nothing just return.
            if (!(field is IRefField))
            {
                return;
            }
            BLRefField referField = field as BLRefField;
            if (referField.AvaiRefSetTypeLstOriginal.Any(item => changedSetNameList.Contains(item) ))
            {
                // if current value was never loaded, no need to reload; if it was loaded before, it shall be reloaded.
                if (referField.IsCurValueSelRecordUnloadBefore)
                {
                    referField.OnRecsetChanged();
                }
            }
        }

    }
}
