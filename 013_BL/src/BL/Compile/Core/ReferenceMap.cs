namespace BL.Compile.Core
{
    using BL.Compile.Interface;
    using BL.Core.Interface;
    
    /// <summary>
    /// Define reference map info, used by <see cref="IReferenceConverter"/>
    /// </summary>
    internal class ReferenceMap
    {
        /// <summary>
        /// Gets or sets TargetSetName
        /// </summary>
        public string TargetSetName { get; set; }

        /// <summary>
        /// Gets or sets IshItemName
        /// </summary>
        public IshItemName IshItemName { get; set; }

        /// <summary>
        /// Gets or sets TargetRecord
        /// </summary>
        public IRecord TargetRecord { get; set; }
    }
}
