namespace SeldeTro
{
    /// <summary>
    /// Interface of Constraint for a node
    /// </summary>
    public interface IAcpConstraints
    {
        /// <summary>
        /// Update the Validity of the feature
        /// </summary>
        void CalculateValidity();

        /// <summary>
        /// Update the Applicability of the feature
        /// </summary>
        void CalculateApplicability();

        /// <summary>
        /// Update the Visibility of the feature
        /// </summary>
        void CalculateVisibility();

        /// <summary>
        /// Update the Editability of the feature
        /// </summary>
        void CalculateEditability();

        /// <summary>
        /// Call All Constraints of the feature
        /// </summary>
        void CallConstraints();

        /// <summary>
        /// This method is used to avoid an invalid combination
        /// of Applicability, Acceptability
        /// </summary>
        void RepairRecRefs();

        /// <summary>
        /// Update the Visibility of the feature or all its children
        /// </summary>
        /// <param name="allFields">If true, apply constraint on all the subtree</param>
        void CalculateVisibility(bool allFields);

        /// <summary>
        /// Update the Editability of the feature or all its children
        /// </summary>
        /// <param name="allFields">If true, apply constraint on all the subtree</param>
        void CalculateEditability(bool allFields);
    }
}
