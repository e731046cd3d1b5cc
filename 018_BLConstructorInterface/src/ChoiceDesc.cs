using BL.Core.Interface;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// A choice of a list of values, with the release the choice came with.
    /// </summary>
    public class ChoiceDesc
    {
        public ValueChoiceInfo ValueChoiceInfo { get; set; }

        public string OriginalReleaseVer { get; set; }
    }
}
