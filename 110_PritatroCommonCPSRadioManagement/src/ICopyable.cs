namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Copy editable properties from source to the current
    /// </summary>
    public interface ICopyable
    {
        /// <summary>
        /// Copy from a source to itself
        /// </summary>
        /// <param name="source">the copy source</param>
        void CopyFrom(UIModelBase source);
    }
}
