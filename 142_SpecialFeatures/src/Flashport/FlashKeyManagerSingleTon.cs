/*
 * Provides one lazily created FlashkeyManager shared through Instance; ReleaseFlashKeyManager
 * drops it so the next Instance read builds a new one.
 */
using SpecialFeatures.Flashport.FlashkeyLib;
namespace SpecialFeatures.Flashport
{
    /// <summary>
    /// Created this class for providing thread safe singleton for flash key manager
    /// </summary>
    public static class FlashKeyManagerSingleTon
    {
        private static FlashkeyManager _flashKeyManager = null;
        private static object lockObj = new object();
        public static FlashkeyManager Instance
        {
            get
            {
                if (_flashKeyManager == null)
                {
                    lock (lockObj)
                    {
                        // Rechecked under the lock so a thread that waited while another created
                        // the manager returns that one instead of making a second.
                        if (_flashKeyManager == null)
                        {
                            _flashKeyManager = new FlashkeyManager();
                        }
                    }
                }
                return _flashKeyManager;
            }
        }
        public static void ReleaseFlashKeyManager()
        {
            _flashKeyManager = null;
        }
    }
}
