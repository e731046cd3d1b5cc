/*
 * Returns a new ObservableCollection holding the entries of SecurityManager.LoadedASKs in their
 * original order, leaving out every entry whose SystemID is 1. When LoadedASKs is null the result
 * is null, not an empty collection.
 */
using System.Collections.ObjectModel;

using CommonASK;
using AcpSecurityLib;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// MyDataSource
    /// </summary>
    public class MyDataSource
    {
        #region Methods
        /// <summary>
        /// GetLoadedASKWithoutDefault
        /// </summary>
        public static ObservableCollection<SystemKeyData> GetLoadedASKWithoutDefault()
        {
            // Stays null unless LoadedASKs exists, so callers must check for null before binding
            // or iterating.
            ObservableCollection<SystemKeyData> askExceptDefaultAsk = null;

            if (SecurityManager.LoadedASKs != null)
            {
                askExceptDefaultAsk = new ObservableCollection<SystemKeyData>();
                foreach (SystemKeyData askData in SecurityManager.LoadedASKs)
                {
                    // Only SystemID 1 is filtered out. For example, loaded IDs 1, 3 and 7 give a
                    // collection holding 3 and 7.
                    if (askData.SystemID != 1)
                    {
                        askExceptDefaultAsk.Add(askData);
                    }
                }
            }

            return askExceptDefaultAsk;
        }
        #endregion
    }
}
