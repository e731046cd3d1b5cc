/*
 * Describes a paste failure in which a set, identified by a key, could not be added to its parent
 * category; ClearSetAddingFailed removes it by matching that category and key.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing.FailTypes
{
    using System;

    using ResourceRepository;

    public class SetAddingFailed : IFailType
    {
        private readonly SetCategory _parentCategory;
        private readonly string      _setIdentifier;

        public SetAddingFailed(SetCategory setCategory, string setIdentifier)
        {
            // Both arguments are rejected when null, so Model and InvalidValue are never null.
            _parentCategory = setCategory     ?? throw new ArgumentNullException(nameof(setCategory));
            _setIdentifier  = setIdentifier ?? throw new ArgumentNullException(nameof(setIdentifier));
        }

        public UIModelBase Model => _parentCategory;

        public string InvalidValue => _setIdentifier;

        public override string ToString()
        {
            return string.Format(Resources.RMC_Cannot_paste_set_into, _parentCategory.UIName);
        }
    }
}
