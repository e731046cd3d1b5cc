namespace ConstraintHelper
{
    /// <summary>
    /// Class for Multi Instance support.
    /// </summary>
    public static class AppMultiInstanceManager
    {
        static int parentRecsetPosition = 0;
        static bool isDynamicZoneChanged = false;
        static MultiInstanceHelper appMultiInstHelper = new MultiInstanceHelper();

        /// <summary>
        /// This property holds parent recordset position.
        /// It is mandatory to set this property.
        /// </summary>
        public static int ParentRecsetPosition
        {
            // Setting position or zone flag also pushes the value to the helper, keeping the two
            // copies in step.
            get
            {
                return parentRecsetPosition;
            }
            set
            {
                parentRecsetPosition = value;
                if (AppMultiInstanceHelper != null)
                {
                    AppMultiInstanceHelper.ParentRecsetPosition = value;
                }
            }
        }

        /// <summary>
        /// This property specifies whether Radio/Batch Import replaced a different IrDynZone.
        /// </summary>
        public static bool IsDynamicZoneChanged
        {
            get
            {
                return isDynamicZoneChanged;
            }
            set
            {
                isDynamicZoneChanged = value;
                if (AppMultiInstanceHelper != null)
                {
                    AppMultiInstanceHelper.IsDynamicZoneChanged = value;
                }
            }
        }

        /// <summary>
        /// This property holds the multi instance helper of the application.
        /// </summary>
        public static MultiInstanceHelper AppMultiInstanceHelper
        {
            get { return appMultiInstHelper; }
            // The private setter keeps the helper fixed once created, so the copies pushed by the
            // setters go to one object.
            private set { appMultiInstHelper = value; }
        }
    }
}
