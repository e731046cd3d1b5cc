/*
 * Moves a batch of radios into a target group by wrapping them in a MoveDeviceBatchOp and running
 * it through the base class's batch execution. CanExecute only checks that a context with a target
 * group is passed. ExecuteCmd checks the list of radios and decides whether the group is passed on
 * or replaced by null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Pritatro.CommonCPS.Common;
using Pritatro.CommonCPS.RadioManagement.BatchOp;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class MoveDeviceBatchCommand : CommandBase
    {
        #region Overrides of CommandBase
        /// <summary>
        /// Check if the command associated with some parameter can be executed
        /// </summary>
        /// <param name="paras">The parameters Can be null</param>
        /// <returns>The status if the command can be executed</returns>
        public override bool CanExecute(params object[] paras)
        {
            // Returns false instead of throwing when no parameters are given, so the command is
            // simply disabled.
            if (paras == null || paras.Count() < 1)
                return false;

            MoveDeviceContext _context = paras[0] as MoveDeviceContext;

            if (_context.TargetGroup == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Implementation of CommandBase

        /// <summary>
        /// Template of Execute
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() < 1)
                throw new ArgumentNullException();

            MoveDeviceContext _context = paras[0] as MoveDeviceContext;

            if (_context == null)
                throw new ArgumentNullException();

            IList<RadioBase> radios = _context.Radios;
            Group newParent = _context.TargetGroup;

            // An empty radio list is reported with the same ArgumentNullException as a missing
            // context.
            if (radios.Count() == 0)
                throw new ArgumentNullException();

            MoveDeviceBatchOp operation = null;

            if (newParent != null)
            {
                // A group whose ID is unset or Guid.Empty is not handed to the batch operation,
                // and null is passed as the target instead; for example, a group with ID
                // Guid.Empty yields MoveDeviceBatchOp(radios, null).
                if (newParent.ID != null && newParent.ID != Guid.Empty)
                {
                    operation = new MoveDeviceBatchOp(radios, newParent);
                }
                else
                {
                    operation = new MoveDeviceBatchOp(radios, null);
                }
            }

            ExecuteBatchOp(operation);

            return null;
        }
        #endregion        
    }
}
