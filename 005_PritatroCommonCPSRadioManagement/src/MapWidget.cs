/*
 * A widget that adds a MapItemType setting.
 */
namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class MapWidget : WidgetBase
    {
        public MapItemType MapType { get; set; }
    }
}
