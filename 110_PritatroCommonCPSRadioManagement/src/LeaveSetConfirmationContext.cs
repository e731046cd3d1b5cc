namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Holds the answer to the prompt shown when leaving an edited set. The set flags describe the
    /// set and are fixed at construction; only IsConfirmed and Option change afterwards.
    /// </summary>
    public class LeaveSetConfirmationContext : ContextBase
    {
        #region Fields 

        private LeaveSetOption option;

        #endregion

        #region Constructors (3) 

        /// <summary>
        /// The LeaveSetConfirmationContext.
        /// </summary>
        /// <param name="isNewSet">The value whether current set is new one.</param>
        /// <param name="isGlobalSet">If it is global preference.</param>
        /// <param name="isSharableSet">If it is sharable set.</param>
        public LeaveSetConfirmationContext(bool isNewSet, bool isGlobalSet, bool isSharableSet)
            : this(isNewSet, isGlobalSet, isSharableSet, false)
        {
        }

        /// <summary>
        /// The LeaveSetConfirmationContext.
        /// </summary>
        /// <param name="isNewSet">The value whether current set is new one.</param>
        /// <param name="isGlobalSet">If it is global preference.</param>
        /// <param name="isSharableSet">If it is sharable set.</param>
        /// <param name="isRootSet">The value whether current set is root one.</param>
        public LeaveSetConfirmationContext(bool isNewSet, bool isGlobalSet, bool isSharableSet, bool isRootSet)
            : this(isNewSet, isGlobalSet, isSharableSet, isRootSet, false)
        {
        }

        /// <summary>
        /// The LeaveSetConfirmationContext.
        /// </summary>
        /// <param name="isNewSet">The value whether current set is new one.</param>
        /// <param name="isGlobalSet">If it is global preference.</param>
        /// <param name="isRootSet">The value whether current set is root one.</param>
        /// <param name="isNotInEditor">The value whether current set is showed in editor.</param>
        /// <param name="isSharableSet">If it is sharable set.</param>
        public LeaveSetConfirmationContext(bool isNewSet, bool isGlobalSet, bool isSharableSet, bool isRootSet, bool isNotInEditor)
        {
            // The flags are assigned in a different order than the parameters. isSharableSet is
            // the third argument and isRootSet the fourth, so callers must match positions, not
            // the order of these lines.
            this.IsNewSet = isNewSet;
            this.IsRootSet = isRootSet;
            this.IsGlobalSet = isGlobalSet;
            this.IsNotInEditor = isNotInEditor;
            this.IsSharableSet = isSharableSet;
        }

        #endregion Constructors

        #region Properties (6) 

        /// <summary>
        /// Get or set whether the operation is confirmed.
        /// </summary>
        public bool IsConfirmed
        {
            // Plain auto-property: changing it raises no PropertyChanged, so a view bound to it
            // does not update.
            get;
            set;
        }

        /// <summary>
        /// Get the value whether current set is global preference.
        /// </summary>
        public bool IsGlobalSet
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the value whether current set is new one.
        /// </summary>
        public bool IsNewSet
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the value whether current set is root one.
        /// </summary>
        public bool IsRootSet
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the value whether current set is shown in editor.
        /// </summary>
        public bool IsNotInEditor
        {
            get;
            private set;
        }

        /// <summary>
        /// Get the value whether current set is sharable one.
        /// </summary>
        public bool IsSharableSet
        {
            get;
            private set;
        }

        /// <summary>
        /// Get and set Option value.
        /// </summary>
        public LeaveSetOption Option
        {
            get
            {
                return this.option;
            }

            set
            {
                // Only Option notifies among this type's properties.
                if (value != this.option)
                {
                    this.option = value;
                    this.RaisePropertyChanged(() => this.Option);
                }
            }
        }

        #endregion Properties
    }
}
