/*
 * Job model for batch operation jobs; it only hands its BatchOpJobViewSummary to JobBase and adds
 * nothing.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Windows;
using System.Windows.Threading;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class OpJob : JobBase
    {
        public OpJob(BatchOpJobViewSummary emJobSum) : base(emJobSum) { }
    }
}
