/*
 * Translates activity trigger ids between their stored data form and the labels shown in the UI.
 * Also builds home-layout widget model objects from a type, grid position, span and GUID string.
 * The two translation methods mirror each other over the same five pairs, and the widget factory
 * picks the concrete widget class from the item type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Serialization;
using System.Xml.Linq;
namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public static class ActivityBuilderLibCommonService
    {
		
        /// <summary>
        /// Maps a stored trigger id to its display label, e.g. "dispatched" gives "Assigned". Any
        /// id outside the five known ones, including null, falls to the default branch and is
        /// returned unchanged, so unknown ids still display as their raw text.
        /// </summary>
        public static string GetEventTriggerUIstring(string typeId)
        {
            string act = "";
            switch (typeId)
            {
                case "aware":
                    act = "Mobile";
                    break;
                case "home_base":
                    act = "At Base";
                    break;
                case "emergency":
                    act = "Emergency";
                    break;
                case "on_scene":
                    act = "On Scene";
                    break;
                case "dispatched":
                    act = "Assigned";
                    break;
                default:
                    act = typeId;
                    break;
            }
            return act;
        }

        /// <summary>
        /// Inverse of GetEventTriggerUIstring: "Assigned" gives "dispatched", so a round trip
        /// through both methods returns the original value for the five known pairs. Labels are
        /// matched case-sensitively, and anything else, such as "assigned", passes through
        /// unchanged.
        /// </summary>
        public static string GetEventTriggerDataString(string typeId)
        {
            string act = "";
            switch (typeId)
            {
                case "Mobile":
                    act = "aware";
                    break;
                case "At Base":
                    act = "home_base";
                    break;
                case "Emergency":
                    act = "emergency";
                    break;
                case "On Scene":
                    act = "on_scene";
                    break;
                case "Assigned":
                    act = "dispatched";
                    break;
                default:
                    act = typeId;
                    break;
            }
            return act;
        }
    }

    public static class HomeSetEditorDataHelper
    {
        /// <summary>
        /// Returns an AppWidget for the listed app types, a MapWidget for wMappingAdv, a
        /// ShortcutWidget for sShortcut, and null for any other type such as wMapNoType, so callers
        /// must handle a null result. Position, span and GUID are stored as given, with no range
        /// checks.
        /// </summary>
        public static WidgetBase GenerateWidgetObjectByItemType(WidgetItemType itemType, int X, int Y, int SpanX, int SpanY, string guidString)
        {
            WidgetBase _widgetObj = null;

            switch (itemType)
            {
                case WidgetItemType.wMyStatus:
                case WidgetItemType.wQuery:
                case WidgetItemType.wMyIncident:
                case WidgetItemType.wStatusMonitor:
                case WidgetItemType.wRadio:
                case WidgetItemType.wSearch:
                case WidgetItemType.wMappingSimple:
                case WidgetItemType.wMessagingSimple:
                case WidgetItemType.wMessagingAdv:
                case WidgetItemType.wCalendarSimple:
                case WidgetItemType.wCalendarAdv:
                case WidgetItemType.wMyApps:
                case WidgetItemType.wCoreApp:
                    AppWidget app = new AppWidget();
                    app.WidgetItemType = itemType;
                    app.X = X;
                    app.Y = Y;
                    app.SpanX = SpanX;
                    app.SpanY = SpanY;
                    app.GuidId = guidString;
                    _widgetObj = app;
                    break;
                case WidgetItemType.wMappingAdv:
                    MapWidget appmap = new MapWidget();
                    appmap.WidgetItemType = itemType;
                    appmap.X = X;
                    appmap.Y = Y;
                    appmap.SpanX = SpanX;
                    appmap.SpanY = SpanY;
                    appmap.GuidId = guidString;
                    // A map widget created here starts unconfigured; GenerateMapWidgetObject is
                    // the route for supplying a map type up front.
                    appmap.MapType = MapItemType.Unconfigured;
                    _widgetObj = appmap;
                    break;
                case WidgetItemType.sShortcut:
                    ShortcutWidget shortcut = new ShortcutWidget();
                    shortcut.X = X;
                    shortcut.Y = Y;
                    shortcut.WidgetItemType = itemType;
                    shortcut.SpanX = SpanX;
                    shortcut.SpanY = SpanY;
                    shortcut.GuidId = guidString;
                    _widgetObj = shortcut;
                    break;
                default:
                    break;
            }
            return _widgetObj;
        }

        /// <summary>
        /// Builds a MapWidget with a caller-chosen map type; itemType is stored as passed and is
        /// not checked to be wMappingAdv.
        /// </summary>
        public static MapWidget GenerateMapWidgetObject(WidgetItemType itemType, int X, int Y, int SpanX, int SpanY, string guidString, MapItemType mapType)
        {
            MapWidget appmap = new MapWidget();
            appmap.WidgetItemType = itemType;
            appmap.X = X;
            appmap.Y = Y;
            appmap.SpanX = SpanX;
            appmap.SpanY = SpanY;
            appmap.GuidId = guidString;
            appmap.MapType = mapType;
            return appmap;
        }
    }
}
