using System;
using System.Collections.Generic;
using System.Data.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ViewCache
{
    /// <summary>
    /// interface of view cache
    /// </summary>
    public interface IViewCache
    {
        /// <summary>
        /// Loaded view instance count.
        /// </summary>
        int LoadedCount { get; }

        /// <summary>
        /// Total objects number which must be loaded.
        /// </summary>
        int TotalCount { get; }

        /// <summary>
        /// Remain time.
        /// The time span of remain time should not more than about one year,not less than sencond.
        /// </summary>
        TimeSpan? RemainTime { get; }

        /// <summary>
        /// Cache loading state
        /// </summary>
        int LoadingState { get; }

        /// <summary>
        /// Loading speed.
        /// </summary>
        int Speed { get; }

        /// <summary>
        /// Loading error when the cache data was got wrong.
        /// </summary>
        string LoadingError { get; }

        /// <summary>
        /// Stop downloading.
        /// </summary>
        void StopDownloading();

        /// <summary>
        /// Whether support stop downloading.
        /// </summary>
        /// <returns>True:Support</returns>
        bool CanStopDownloading();

        /// <summary>
        /// Item changed, it is the callback method after the DB operation done.
        /// </summary>
        /// <typeparam name="V">UI model type</typeparam>
        /// <param name="operationType">DB operation type</param>
        /// <param name="changedItem">Item that changed to.</param>
        /// <param name="legacyGuidList">the list of legacy Id</param>
        /// <param name="otherParameters"> Other params. </param>
        void ItemChanged<V>(ChangeAction operationType, List<V> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
            where V : UIModelBase;
        
        /// <summary>
        ///  Close cache gracefully.
        /// </summary>
        void Close();

        /// <summary>
        /// ProcessingCompleted.
        /// </summary>
        event EventHandler ProcessingCompleted;

        /// <summary>
        /// To judge whether the type is uimodel cache, the type can be entity type or uimodel.
        /// </summary>
        /// <param name="type">doest the type is.</param>
        bool IsTypeMatchViewCache(Type type);
    }
}
