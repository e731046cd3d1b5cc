/*
 * Stops background loading of the view cache behind the active collection view. CanExecute allows
 * this only when the active data context is an ICollectionView whose source collection is an
 * IViewCache that reports it can stop. Execution asks the cache to stop and, if the single boolean
 * parameter is true, blocks until the cache reaches a settled loading state.
 */
using System.ComponentModel;
using System.Threading;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Stop Loading Command.
    /// </summary>
    internal class StopLoadingCommand : CommandBase
    {
        #region Overrides

        protected override object ExecuteCmd(params object[] paras)
        {
            bool waitingForStopped = false;
            // A parameter list other than one boolean means the call does not wait.
            if (paras.Length == 1 && paras[0] is bool)
            {
                waitingForStopped = (bool)paras[0];
            }
            if (RuntimeInfo.ActiveDataContext is ICollectionView)
            {
                var viewCache = (RuntimeInfo.ActiveDataContext as ICollectionView).SourceCollection as IViewCache;

                viewCache.StopDownloading();

                if (waitingForStopped)
                {
                    // DeepFetched, Stopped and Initial end the wait; the state is polled every 100
                    // ms with no time limit until one of them is reached.
                    while (viewCache.LoadingState != ViewCacheLoadingState.DeepFetched
                        && viewCache.LoadingState != ViewCacheLoadingState.Stopped
                        && viewCache.LoadingState != ViewCacheLoadingState.Initial)
                    {
                        Thread.Sleep(100);
                    }
                }

                return null;
            }
            else
            {
                // Executing while the active context is not a collection view throws, naming the
                // context's actual type.
                throw new System.NotSupportedException("Not support stop loading for collection type:" + RuntimeInfo.ActiveDataContext.GetType().FullName);
            }
        }


        public override bool CanExecute(params object[] paras)
        {
            if (RuntimeInfo.ActiveDataContext is ICollectionView)
            {
                var viewCache = (RuntimeInfo.ActiveDataContext as ICollectionView).SourceCollection as IViewCache;
                if (viewCache == null)
                    return false;
                return viewCache.CanStopDownloading();
            }
            else
            {
                return false;
            }
        }


        #endregion
    }

}
