/*
 * Declares the delegate signature for path navigator section click handlers.
 */
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public delegate void SectionClickEventHandler(object sender,
        PathNavigatorSectionClickEventArgs e);
}
