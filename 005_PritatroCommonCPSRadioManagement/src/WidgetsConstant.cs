/*
 * Holds the static constants and lookups for the home-layout editor: widget definitions read from
 * an XML file, default pixel sizes for a 4-column by 6-row grid, the XAML template each widget
 * type shows, and the row-span and resize rules per type. The definitions are deserialized once,
 * when the class is first used, into a static field. WD exposes that field, and the activity and
 * transition lookups search it. Sizes are multiples of a 120-pixel cell, so the heights in
 * GetItemDefaultSizeByType and the spans in GetSpanYByTypeSize describe the same row counts.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class WidgetsConstant
    {
        /// <summary>
        /// Widget definitions searched by GetAPSByActivityType and GetActivityEventByActivityType.
        /// Because the backing field is shared static state, the setter replaces the definitions
        /// for every later lookup.
        /// </summary>
        public static WidgetsDefine WD
        {
            get { return _wd; }
            set { _wd = value; }
        }
        /// <summary>
        /// Deserializes WidgetsDefine from WidgetsDefine.xml in the process's current working
        /// directory. FileShare.ReadWrite lets the file be read while another process has it open
        /// for writing, and the finally block closes the stream on success and failure alike.
        /// Exceptions are rethrown. Since this runs from a static field initializer, a failure
        /// reaches callers as a TypeInitializationException on first use of WidgetsConstant.
        /// </summary>
        private static WidgetsDefine ReadWidgetsDefine()
        {
            string filePath = "./WidgetsDefine.xml";
            WidgetsDefine ret = new WidgetsDefine();
            FileStream fs = null;
            try
            {
                
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                System.Xml.Serialization.XmlSerializer xSerializer = new System.Xml.Serialization.XmlSerializer(typeof(WidgetsDefine));
                ret = (WidgetsDefine)xSerializer.Deserialize(fs);

            }
            catch (Exception ex)
            {
                throw ex;
                
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
                
            }

            return ret;
        }

        /// <summary>
        /// Loads the default XAML content for a widget of the given type and span, and catches
        /// every exception. If the template file cannot be opened, the empty Canvas created
        /// beforehand is returned. If the XAML loads but its root is not a Canvas, the as-cast
        /// yields null.
        /// </summary>
        public static System.Windows.Controls.Canvas GetItemDefatulContentByTypeSize(WidgetItemType itemType, int _XSpan, int _YSpan)
        {
            System.Windows.Controls.Canvas itemContent = null;
            try
            {
                string xamlFilePath = WidgetsConstant.GetItemDefaultXamlFileByTypeSize(itemType, _XSpan, _YSpan);
                itemContent = new Canvas();
                using (FileStream xamlStream = new FileStream(xamlFilePath, FileMode.Open, FileAccess.Read))
                {
                    itemContent = System.Windows.Markup.XamlReader.Load(xamlStream) as Canvas;
                }
            }
            catch (Exception)
            {
            }
            return itemContent;
        }
        
        /// <summary>
        /// Converts a stored activity id to the ActivityType enum, using the same five ids as the
        /// trigger translation methods. Unmatched strings and null yield AT_Aware, the same result
        /// as "aware", which is also the value GetDefaultActivityType returns.
        /// </summary>
        public static ActivityType GetActivityTypeByString(string activityType)
        {
            ActivityType _fromtAT=ActivityType.AT_Aware ;
            switch (activityType)
            {
                case "aware":
                    _fromtAT = ActivityType.AT_Aware;
                    break;
                case "home_base":
                    _fromtAT = ActivityType.AT_Homebase;
                    break;
                case "emergency":
                    _fromtAT =ActivityType.AT_Emergency ;
                    break;
                case "on_scene":
                    _fromtAT = ActivityType.AT_Onsence;
                    break;
                case "dispatched":
                    _fromtAT =ActivityType.AT_Dispatched ;
                    break;
            }
            return _fromtAT;
        }

        public static string GetDefaultActivityType()
        {
            return "aware";
        }

        public static ActivityPanelSetting GetAPSByActivityType(string at)
        {
            ActivityPanelSetting ret = null;
            // Scans every entry without stopping at the first hit, so if several panel settings
            // share a State_id the last one wins; no match returns null.
            foreach (ActivityPanelSetting aps in WD.activities)
            {
                if (aps.State_id == at)
                {
                    ret = aps;
                }
            }
            return ret;
        }
        public static string GetActivityEventByActivityType(string at)
        {
            string ret = "";
            // The same last-match scan over the transition list, keyed on Target; returns the
            // empty string when no transition leads to the activity.
            foreach (TransitionSetting ts in WD.transitionlist)
            {
                if (ts.Target == at)
                {
                    ret = ts._Event;
                }
            }
            return ret;
        }


        //DefaultHomelayoutItemWidth = 480 px
        public static double _defaultItemWidth = 480;

        // default item layout height 120px
        public static double _defaultItemHeight = 120;

        // default cell with 120px
        public static double _defaultCellSize = 120;

        //item min size, for viewer
        public static double _defaultMinWidth = 480;

        //default home layout canvas width/height
        public static double _canvasMaxWidth = 480;
        /// <summary>
        /// 720 is _homelayoutMaxRow (6) times _defaultCellSize (120), just as the 480 widths are
        /// _maxColumn (4) times the cell size. These fields are public, static and writable, so a
        /// change made anywhere affects every later size computed here.
        /// </summary>
        public static double _defaultcanvasHeight = 720;


        //39A homelayout grid 4X6
        public static int _maxColumn = 4;
        /// <summary>
        /// Column limit for shortcuts, one fewer than the widget grid's _maxColumn.
        /// </summary>
        public static int _shortcutsMaxColumn = 3;
        //39A homelayout IxL 4X6
        public static int _homelayoutMaxRow = 6;

        public static bool _couldDrop = true;

        /// <summary>
        /// Picks a template path from the item type, starting from mapping_4x1.xaml, so any
        /// unlisted type, including sShortcut, gets that template. For the three Adv types YSpan
        /// selects the file: 3, 4 and 5 map directly, 6 or more uses the 4x6 file, and anything
        /// below 3 falls back to 4x3. For example, YSpan 8 gives calendar_4x6.xaml and YSpan 1
        /// gives calendar_4x3.xaml. Paths are relative to the current working directory.
        /// </summary>
        public static string GetItemDefaultXamlFileByTypeSize(WidgetItemType itemType, int _XSpan, int _YSpan)
        {
            string filepath = "./WidgetItems/mapping_4x1.xaml";
            switch (itemType)
            {
                case WidgetItemType.wCalendarAdv:
                    if (_YSpan == 3)
                    {
                        filepath = "./WidgetItems/calendar_4x3.xaml";
                    }
                    else if (_YSpan == 4)
                    {
                        filepath = "./WidgetItems/calendar_4x4.xaml";
                    }
                    else if (_YSpan == 5)
                    {
                        filepath = "./WidgetItems/calendar_4x5.xaml";
                    }
                    else if (_YSpan >= 6)
                    {
                        filepath = "./WidgetItems/calendar_4x6.xaml";
                    }
                    else
                    {
                        filepath = "./WidgetItems/calendar_4x3.xaml";
                    }
                    break;
                case WidgetItemType.wCalendarSimple:
                    filepath = "./WidgetItems/calendar-simple_4x2.xaml";
                    break;
                case WidgetItemType.wCoreApp:
                    filepath = "./WidgetItems/coreapp_4x1.xaml";
                    break;
                case WidgetItemType.wMapNoType:
                    filepath = "./WidgetItems/mapping_4x1.xaml";
                    break;
                case WidgetItemType.wMappingAdv:
                    if (_YSpan == 3)
                    {
                        filepath = "./WidgetItems/mapping_4x3.xaml";
                    }
                    else if (_YSpan == 4)
                    {
                        filepath = "./WidgetItems/mapping_4x4.xaml";
                    }
                    else if (_YSpan == 5)
                    {
                        filepath = "./WidgetItems/mapping_4x5.xaml";
                    }
                    else if (_YSpan >= 6)
                    {
                        filepath = "./WidgetItems/mapping_4x6.xaml";
                    }
                    else
                    {
                        filepath = "./WidgetItems/mapping_4x3.xaml";
                    }
                    break;
                case WidgetItemType.wMappingSimple:
                    filepath = "./WidgetItems/mapping_4x1.xaml";
                    break;
                case WidgetItemType.wMessagingAdv:
                    if (_YSpan == 3)
                    {
                        filepath = "./WidgetItems/messaging_4x3.xaml";
                    }
                    else if (_YSpan == 4)
                    {
                        filepath = "./WidgetItems/messaging_4x4.xaml";
                    }
                    else if (_YSpan == 5)
                    {
                        filepath = "./WidgetItems/messaging_4x5.xaml";
                    }
                    else if (_YSpan >= 6)
                    {
                        filepath = "./WidgetItems/messaging_4x6.xaml";
                    }
                    else
                    {
                        filepath = "./WidgetItems/messaging_4x3.xaml";
                    }
                    break;
                case WidgetItemType.wMessagingSimple:
                    filepath = "./WidgetItems/messaging-simple_4x1.xaml";
                    break;
                case WidgetItemType.wMyApps:
                    filepath = "./WidgetItems/myapp_4x1.xaml";
                    break;
                case WidgetItemType.wMyIncident:
                    filepath = "./WidgetItems/myincident_4x2.xaml";
                    break;
                case WidgetItemType.wMyStatus:
                    filepath = "./WidgetItems/status_4x1.xaml";
                    break;
                case WidgetItemType.wQuery:
                    filepath = "./WidgetItems/query_4x1.xaml";
                    break;
                case WidgetItemType.wSearch:
                    filepath = "./WidgetItems/search_4x1.xaml";
                    break;
                case WidgetItemType.wStatusMonitor:
                    filepath = "./WidgetItems/statusmonitor_4x4.xaml";
                    break;
                case WidgetItemType.wRadio:
                    filepath = "./WidgetItems/radio_4x1.xaml";
                    break;
                default:
                    break;
            }

            return filepath;
        }


        /// <summary>
        /// Starts every type at 480 by 120 pixels and then sets the height by row count. A shortcut
        /// becomes a 120 by 120 square, Adv types become 480 by 360, wMyIncident and
        /// wCalendarSimple become 480 by 240, and wStatusMonitor becomes 480 by 480. Unlisted types
        /// keep the starting size.
        /// </summary>
        public static Size GetItemDefaultSizeByType(WidgetItemType itemType)
        {
            Size s=new Size();
            s.Width = _defaultItemWidth;
            s.Height = _defaultCellSize;
            switch (itemType)
            {
                case WidgetItemType.sShortcut:
                    s.Height = 1 * _defaultCellSize;
                    s.Width = 1 * _defaultCellSize;
                    break;
                case WidgetItemType.wMappingAdv:
                case WidgetItemType.wMessagingAdv:
                case WidgetItemType.wCalendarAdv:
                    s.Height = 3 * _defaultCellSize;
                    break;
                case WidgetItemType.wMyStatus:
                case WidgetItemType.wQuery:
                case WidgetItemType.wRadio:
                case WidgetItemType.wSearch:
                case WidgetItemType.wMappingSimple:
                case WidgetItemType.wMessagingSimple:
                case WidgetItemType.wMyApps:
                case WidgetItemType.wMapNoType:
                case WidgetItemType.wCoreApp:
                    s.Height = 1 * _defaultCellSize;
                    break;
                case WidgetItemType.wMyIncident:
                case WidgetItemType.wCalendarSimple:
                    s.Height = 2 * _defaultCellSize;
                    break;
                case WidgetItemType.wStatusMonitor:
                    s.Height = 4 * _defaultCellSize;
                    break;
                default:
                    break;
            }

            return s;
        }


        /// <summary>
        /// Only the three Adv types can be resized. Their minimum height from
        /// WidgetCouldResizeMinHeight is three cells (360 pixels), which matches their default
        /// height and the smallest span GetSpanYByTypeSize keeps for them.
        /// </summary>
        public static bool WidgetCouldResize(WidgetItemType itemType)
        {
            bool _ret = false;
            switch (itemType)
            {
            
                case WidgetItemType.wMappingAdv:
                case WidgetItemType.wMessagingAdv:
                case WidgetItemType.wCalendarAdv:
                    _ret = true;
                    break;
                default:
                    break;
            }

            return _ret;
        }

        /// <summary>
        /// Types that cannot resize report one cell, 120 pixels.
        /// </summary>
        public static double WidgetCouldResizeMinHeight(WidgetItemType itemType)
        {
            double _ret = WidgetsConstant._defaultCellSize;
            switch (itemType)
            {

                case WidgetItemType.wMappingAdv:
                case WidgetItemType.wMessagingAdv:
                case WidgetItemType.wCalendarAdv:
                    _ret = 3 * WidgetsConstant._defaultCellSize;
                    break;
                default:
                    break;
            }

            return _ret;
        }

        /// <summary>
        /// Normalizes a requested row span for a type. Adv types keep a span from 3 to 6 and reset
        /// anything else to 3, so YSpan 7 yields 3, while GetItemDefaultXamlFileByTypeSize picks
        /// the 4x6 template for the same value. Other listed types get fixed spans matching their
        /// default heights, and any unlisted type gets 1.
        /// </summary>
        public static int GetSpanYByTypeSize(WidgetItemType itemType,int YSpan)
        {
            int _ret = 1;
            switch (itemType)
            {              
                case WidgetItemType.sShortcut:
                    _ret = 1;
                    break;
                case WidgetItemType.wMappingAdv:
                case WidgetItemType.wMessagingAdv:
                case WidgetItemType.wCalendarAdv:
                    if (YSpan >= 3 && YSpan <= 6)
                    {
                        _ret = YSpan;
                    }
                    else
                    {
                        _ret = 3;
                    }
                    break;
                case WidgetItemType.wMyIncident:
                case WidgetItemType.wCalendarSimple:
                    _ret = 2;
                    break;
                case WidgetItemType.wMyStatus:
                case WidgetItemType.wQuery:
                case WidgetItemType.wRadio:
                case WidgetItemType.wSearch:
                case WidgetItemType.wMappingSimple:
                case WidgetItemType.wMessagingSimple:
                case WidgetItemType.wMyApps:
                case WidgetItemType.wCoreApp:
                    _ret = 1;
                    break;
                case WidgetItemType.wStatusMonitor:
                    _ret = 4;
                    break;
                default:
                    break;
            }

            return _ret;
        }
        
            
        /// <summary>
        /// Assigned when the class is first used, so the XML file is read once per application
        /// domain. Static initializers run in textual order, so this happens after the size
        /// constants above are set.
        /// </summary>
        private static WidgetsDefine _wd = ReadWidgetsDefine();
        
    }
}
