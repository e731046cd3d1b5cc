/*
 * Supplies a zone set category whose list of available weak types is computed by a shared feature
 * operation. The operation is given the document, the record of the top-level set that owns this
 * category, and the force-load record set passed to the constructor.
 */
using System.Collections.Generic;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryZone : SetCategoryWeakTypeForceLoad
    {
        /// <summary>
        /// The force-load record set given to the constructor. It is kept here so that
        /// GetAvaWeakTypeList can pass it to the feature operation as the record set the types
        /// depend on.
        /// </summary>
        private IRecSet PersonalityRecSet;
        public SetCategoryZone(IRecSet embeddedRecSet, IRecSet forceLoadRecSet, string refFieldName, List<string> ExtensionFeildNameList)
            : base(embeddedRecSet, forceLoadRecSet, refFieldName, ExtensionFeildNameList)
        {
            PersonalityRecSet = forceLoadRecSet;
        }

        protected override KeyValuePair<string, IList<string>> GetAvaWeakTypeList()
        {
            IRecord setRec = ConfigEditorUtility.GetTopLevelSet(this).BLRecord;
            return RadioFeatureOperationFactory.GetWeakTypeListOperationInstance().
                GetTypesOfSetBaseOnDependRecord(BLDocument, setRec, PersonalityRecSet);
        }
    }
}
