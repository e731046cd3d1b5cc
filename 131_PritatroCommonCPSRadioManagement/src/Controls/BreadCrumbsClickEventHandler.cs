/*
 * Delegate signature for breadcrumb click handlers, receiving sender and click details.
 */
namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob.Controls
{
    public delegate void BreadCrumbsClickEventHandler(object sender, BreadCrumbsClickEventArgs e);
}
