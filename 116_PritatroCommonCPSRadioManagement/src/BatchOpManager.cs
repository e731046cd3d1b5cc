/*
 * Runs batch operations through one shared scheduler that starts them one after another. Run
 * queues an operation in the pending list, adds it to the public BatchOpList and hooks its
 * completion. StartNextBatchOp then moves the head of the pending list into the running list and
 * starts it, unless that head is not IsSafe while something is still running. Each completion
 * removes the operation from the running or pending list, queues it as finished in legacyOpList
 * and tries to start the next one. ClearOldBatchOp later drops finished operations from
 * BatchOpList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Pritatro.CommonCPS.Common.CommonUtility.CSV;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.Operation.RadioConversion;
using System.Data;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.Common.CustomException;
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Common.CommonUtility;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class BatchOpManager : IBatchOpManager
    {
        #region Singleton
        /// <summary>
        /// Created eagerly when the type is initialised, and the private constructor keeps Instance
        /// the only object.
        /// </summary>
        private static readonly BatchOpManager _instance = new BatchOpManager();

        private BatchOpManager()
        {
            BatchOpList = new ObservableCollection<IBatchOp>();
        }

        public static IBatchOpManager Instance
        {
            get
            {
                return _instance;
            }
        }

        #endregion

        /// <summary>
        /// Holds every operation given to Run, whether pending, running or finished, until
        /// ClearOldBatchOp removes the finished ones. Find and FindByJbcId search it.
        /// </summary>
        public ObservableCollection<IBatchOp> BatchOpList { get; private set; }

        /// <summary>
        /// True only while an operation is in the running list; queued operations that have not
        /// started yet do not count.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                lock (batchOpList)
                {
                    return batchOpList.Count > 0;
                }
            }
        }

        /// <summary>
        /// Returns null when no listed operation has the id.
        /// </summary>
        public IBatchOp Find(Guid id)
        {
            return BatchOpList.Where(rc => rc.ID == id).FirstOrDefault();
        }
        public IBatchOp FindByJbcId(Guid jbcId)
        {
            return BatchOpList.Where(rc => rc.JobContainerGuid == jbcId).FirstOrDefault();
        }
        public void Run(IBatchOp batchOp)
        {
            lock (pendingOpList)
            {
                pendingOpList.Add(batchOp);
                BatchOpList.Add(batchOp);
                // This handler is what pulls the next pending operation, so without it the queue
                // stalls after the first start.
                batchOp.RunWorkerCompleted += batchOp_RunWorkerCompleted;
            }

            StartNextBatchOp();
        }

        /// <summary>
        /// Removes only operations that have completed, so pending and running ones stay visible.
        /// </summary>
        public void ClearOldBatchOp()
        {
            lock (legacyOpList)
            {
                foreach (IBatchOp batchOp in legacyOpList)
                {
                    BatchOpList.Remove(batchOp);
                }

                legacyOpList.Clear();
            }
        }
        /// <summary>
        /// The bookkeeping runs on a thread-pool task, so the completing operation's event returns
        /// without waiting for the locks or for the next start.
        /// </summary>
        void batchOp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Task.Run(() =>
                    {
                        var batchOp = (IBatchOp)sender;
                        lock (batchOpList)
                        {
                            // An operation not in the running list completed while still pending,
                            // so it is taken out of the pending list instead.
                            if (batchOpList.Contains(batchOp))
                            {
                                batchOpList.Remove(batchOp);
                            }
                            else
                            {
                                lock (pendingOpList)
                                {
                                    pendingOpList.Remove(batchOp);
                                }
                            }

                            lock (legacyOpList)
                            {
                                legacyOpList.Enqueue(batchOp);
                            }
                        }

                        StartNextBatchOp();
                    });
                    
        }

        /// <summary>
        /// Locks batchOpList before pendingOpList, the same order as the completion handler, and
        /// starts at most one operation per call.
        /// </summary>
        private void StartNextBatchOp()
        {
            lock (batchOpList)
            {
                lock (pendingOpList)
                {
                    if (pendingOpList.Count == 0)
                    {
                        return;
                    }

                    var batchOp = pendingOpList.ElementAt(0);

                    // Example: A is running and B heads the pending list. If B is not IsSafe, the
                    // call returns and B starts when A completes; if B is IsSafe, it starts at
                    // once beside A.
                    if (!batchOp.IsSafe && batchOpList.Count >= 1)
                    {
                        //batchOpList.ElementAt(0) is still running.
                        return;
                    }

                    pendingOpList.RemoveAt(0);
                    batchOpList.Add(batchOp);
                    batchOp.RunWorkerAsync();
                }
            }
        }

        private readonly List<IBatchOp> batchOpList = new List<IBatchOp>();

        /// <summary>
        /// Completed operations waiting for ClearOldBatchOp.
        /// </summary>
        private readonly Queue<IBatchOp> legacyOpList = new Queue<IBatchOp>();
        /// <summary>
        /// Operations given to Run but not yet started, in call order.
        /// </summary>
        private readonly List<IBatchOp> pendingOpList = new List<IBatchOp>();
    }
}
