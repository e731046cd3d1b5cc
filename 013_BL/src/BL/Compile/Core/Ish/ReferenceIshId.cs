namespace BL.Compile.Core.Ish
{
    #region Using Directives

    using System;

    #endregion Using Directives

    /// <summary>
    /// An ReferenceIshId represents IDs which are references to other items and therefore should not generate
    /// an equivalence class (i.e. the associated IshType will not be registered with an IshIdManager).
    /// </summary>
    /// <seealso cref="IshId"/>
    internal class ReferenceIshId : IshId
    {
        /// <summary>
        /// Kept so the referenced type stays known even though this id is not registered as an
        /// equivalence class.
        /// </summary>
        private IshType ishType;

        #region Con(De)structors

        public ReferenceIshId(int value, IshType ishType) : base(value)
        {
            // A reference without a target type is rejected at construction rather than when it is
            // first used.
            if (ishType == null)
            {
                throw new ArgumentNullException("ishType");
            }
            this.ishType = ishType;
        }

        #endregion Con(De)structors

        #region Property Access Methods

        private IshType IshType
        {
            get
            {
                return this.ishType;
            }
        }

        #endregion Property Access Methods
    }
}
