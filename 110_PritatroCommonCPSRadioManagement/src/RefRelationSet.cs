namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// use for save refer set and selected refer data
    /// </summary>
    public class RefRelationSet
    {
        private string _selectedSetName;
        private string _selectedSetAliasName;
        private string _referFieldUIPath;

        /// <summary>
        /// Initializes a new instance of the <see cref="RefRelationSet"/> class.
        /// </summary>
        /// <param name="selectedSet">The selected set.</param>
        /// <param name="referFieldUIPath">The refer field UI path.</param>
        public RefRelationSet(Set selectedSet, string referFieldUIPath)
        {
            // Only the name and alias are copied, so a later change to the set is not reflected
            // here; a null set throws here.
            _selectedSetName = selectedSet.Name;
            _selectedSetAliasName = selectedSet.Alias;
            _referFieldUIPath = referFieldUIPath;
        }

        /// <summary>
        /// selected Set Alias Name 
        /// </summary>

        public string SelectedSetAliasName
        {
            get
            {
                return _selectedSetAliasName;
            }
        }

        /// <summary>
        /// Field UI path corresponding to set
        /// </summary>

        public string ReferFieldUIPath
        {
            get
            {
                return _referFieldUIPath;
            }
        }
    }
}
