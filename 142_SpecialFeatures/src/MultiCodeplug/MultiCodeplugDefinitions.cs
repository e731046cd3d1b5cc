using Pritatro.Acp.PackUnpack.Ish;
using Codeplug = BL.Compile.Core.Ish.Codeplug;
namespace SpecialFeatures.MultiCodeplug
{
    public delegate Codeplug GenerateCodeplugDelegate(string modelNumber, string flashCode);

    /// <summary>
    /// Definitions and Constants for the Multi Codeplug Specific Library
    /// </summary>
    public static class MultiCodeplugDefinitions
    {
        //The default name for the primary codeplug that appears in the Codeplug Manager.
        public const string NewCodeplugName = "My Codeplug";
        public const string EmptyCodeplugName = "Empty";
        /// <summary>
        /// The primary codeplug is always the first entry.
        /// </summary>
        public const int PrimaryCodeplugIndex = 0;
        /// <summary>
        /// With the primary at index 0, ten codeplugs use indexes 0 to 9.
        /// </summary>
        public const int MaximumCodeplugAmount = 10;
    }

    /// <summary>
    /// 20000 / 1000 gives 20 one-second waits before the limit is reached.
    /// </summary>
    internal static class MultiCodeplugTimeoutDefinitions
    {
        //Interval that instances of the wait events will occur at.
        public const int TimeoutInterval = 1000; //in milliseconds

        //Time that instances of the wait events will occur.
        public const int TimeoutLimit = 20000; //in milliseconds
    }

    /// <summary>
    /// Delegate to uninitialize the backend codeplug that is active.
    /// </summary>
    public delegate void UninitializeCodeplugDelegate();

    /// <summary>
    /// Initializes the backend codeplug that is active.
    /// </summary>
    public delegate void InitializeMultiCodeplugDelegate();
}
