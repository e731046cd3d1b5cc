namespace ConstraintHelper
{
    /// <summary>
    /// Holds the multi instance state that AppMultiInstanceManager pushes to it.
    /// </summary>
    public class MultiInstanceHelper
    {
        /// <summary>
        /// The parent recordset position.
        /// </summary>
        public int ParentRecsetPosition { get; set; }

        /// <summary>
        /// Whether Radio/Batch Import replaced a different IrDynZone.
        /// </summary>
        public bool IsDynamicZoneChanged { get; set; }
    }
}
