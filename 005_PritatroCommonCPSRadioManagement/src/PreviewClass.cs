/*
 * Declares the enumerations for tree nodes, widget kinds, map items and preview panels;
 * ScxmlParser parses widget type and maptype attributes into WidgetItemType and MapItemType by
 * member name.
 */
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
   public enum TreeRootNodeType
   {
      TRN_HomeLayout = 0,
      TRN_Activities
   };
   public enum TreeNodeDataType
   {
      ActivitySet = 0,
      HomeLayout,
      Activities,
      Activity,
      Widget
   };
   public enum WidgetType
   {
      AppWidget = 0,
      WebKitWidget,
      MapWidget,
      ShortcutWidget
   };

   public enum MapItemType
   {
      Unconfigured = 0,
      /// <summary>
      /// The explicit values also let a numeric maptype attribute parse, since Enum.TryParse
      /// accepts numbers as well as names.
      /// </summary>
      MapView = 1,
      MyLocation = 2,
      IncidentLocation = 3
   }

   public enum WidgetItemType
   {
      /// <summary>
      /// Zero, so a widget whose type attribute fails to parse gets none.
      /// </summary>
      none = 0,
      unknown,
      sShortcut,
      wMyStatus,
      wQuery,
      wMyIncident,
      wStatusMonitor,
      wRadio,
      wSearch,
      wMappingSimple,
      wMappingAdv,
      wMessagingSimple,
      wMessagingAdv,
      wCalendarSimple,
      wCalendarAdv,
      wMyApps,
      wMapNoType,
      wCoreApp
   };

   public enum PreviewPanelType
   {
      Unknown = 0,
      HomeLayout = 1,
      Activities = 2,
      // The whole home set is being previewed.
      HomeSetPreview = 3
   };
}
