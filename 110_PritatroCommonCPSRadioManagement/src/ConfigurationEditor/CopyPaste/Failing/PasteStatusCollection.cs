/*
 * Collects the failures found during a paste and lets callers clear them once resolved. Each
 * reporting method wraps its arguments in one fail type and adds it to a hash set whose comparer
 * treats the same type, model and invalid value as one entry, so repeated reports do not pile up.
 * Clear methods remove entries by model and, for some, by value.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels.ConfigurationEditor.CopyPaste.Failing
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using FailTypes;

    public class PasteStatusCollection : IEnumerable<IFailType>
    {
        /// <summary>
        /// Every added failure needs a non-null model, since the comparer's hash code reads the
        /// model's type and ID.
        /// </summary>
        private readonly HashSet<IFailType> _fails = new HashSet<IFailType>(new FailTypeComparer());
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<IFailType> GetEnumerator()
        {
            return _fails.GetEnumerator();
        }

        public void SetAddingFailed(SetCategory parent, string setIdentifier)
        {
            MarkPasteFailed(new SetAddingFailed(parent, setIdentifier));
        }

        public void ClearSetAddingFailed(SetCategory parent, string setKey)
        {
            // Matches any fail type with this category as model and this key as value, not only
            // SetAddingFailed entries.
            _fails.RemoveWhere(fail => fail.Model == parent && fail.InvalidValue == setKey);
        }

        public void SetCountMaxLimitReached(SetCategory setCategory)
        {
            MarkPasteFailed(new SetCountMaxLimitReached(setCategory));
        }

        public void ClearSetCountMaxLimitReached(SetCategory setCategory)
        {
            // Removes every failure whose model is this category, whatever its type or value,
            // including SetAddingFailed entries for it.
            _fails.RemoveWhere(fail => fail.Model == setCategory);
        }

        public void SetCountMinLimitReached(Set set)
        {
            MarkPasteFailed(new SetCountMinLimitReached(set));
        }

        public void ClearSetCountMinLimitReached(Set set)
        {
            if (set == null) throw new ArgumentNullException(nameof(set));

            // Only SetCountMinLimitReached entries are matched; other failures on the same set
            // stay.
            _fails.RemoveWhere(fail => (fail as SetCountMinLimitReached)?.Model == set);
        }

        public void FieldNotFound(Set set, string fieldName)
        {
            MarkPasteFailed(new FieldNotFound(set, fieldName));
        }

        public void InvalidXmlNodeName(Set set, string childNodeName)
        {
            MarkPasteFailed(new InvalidXmlNodeName(set, childNodeName));
        }

        public void InvalidFieldValue(FieldBase fieldBase, string invalidValue)
        {
            MarkPasteFailed(new InvalidFieldValue(fieldBase, invalidValue));
        }

        public void ClearErrors(FieldBase fieldBase, string invalidValue = null)
        {
            if (fieldBase == null) throw new ArgumentNullException(nameof(fieldBase));

            // With the default null this clears only entries whose invalid value is null; pass the
            // rejected text to clear an InvalidFieldValue entry.
            _fails.RemoveWhere(fail => fail.Model == fieldBase && fail.InvalidValue == invalidValue);
        }

        private void MarkPasteFailed(IFailType status)
        {
            _fails.Add(status);
        }

        /// <summary>
        /// 指定した2つのオブジェクトが等しいかどうかを比較するメソッドを定義します。
        /// </summary>
        private class FailTypeComparer : IEqualityComparer<IFailType>
        {
            public bool Equals(IFailType x, IFailType y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (x == null || y == null) return false;

                // Equal models must also share an ID, because the hash code is built from the type
                // names and ID; otherwise duplicates land in different buckets.
                return x.GetType() == y.GetType() && x.Model.Equals(y.Model) && x.InvalidValue == y.InvalidValue;
            }

            public int GetHashCode(IFailType obj)
            {
                return $"{obj.GetType().Name}.{obj.Model.GetType().Name}.{obj.Model.ID}.{obj.InvalidValue}".GetHashCode();
            }
        }
    }
}
