/*
 * Reads and summarizes home set SCXML files and maps widget and map enum values to display text,
 * package names and class names. GetHomeLayoutAndActivities and GetActivitySet both load the same
 * layout: a root holding screen elements for the home layout and top-level state elements for
 * activities, each with its own screen. Both use GetPanelAndWidgetCounts or GetScreen, and neither
 * keeps any state between calls. FileSignature reads a file and a PEM private key and writes the
 * result of the Sign extension to a separate file.
 */
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.IO;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
   public class ScxmlParser
   {
      /// <summary>
      /// Gives the display label for a widget type. wMapNoType and wMappingSimple share "Map
      /// Simple", and any value not listed gives "unknown".
      /// </summary>
      public string GetWidgetTypeStrByWidgetType(WidgetItemType type)
      {
         switch ( type )
         {
            case WidgetItemType.wCalendarAdv:
               return "Calendar Advanced";
            case WidgetItemType.wCalendarSimple:
               return "Calendar Simple";
            case WidgetItemType.wCoreApp:
               return "Core App";
            case WidgetItemType.wMapNoType:
               return "Map Simple";
            case WidgetItemType.wMappingAdv:
               return "Map Advanced";
            case WidgetItemType.wMappingSimple:
               return "Map Simple";
            case WidgetItemType.wMessagingAdv:
               return "Messaging Advanced";
            case WidgetItemType.wMessagingSimple:
               return "Messaging Simple";
            case WidgetItemType.wMyApps:
               return "My Apps";
            case WidgetItemType.wMyIncident:
               return "My Incident";
            case WidgetItemType.wMyStatus:
               return "Status";
            case WidgetItemType.wQuery:
               return "Query";
            case WidgetItemType.wRadio:
               return "Radio";
            case WidgetItemType.wSearch:
               return "Search";
            case WidgetItemType.wStatusMonitor:
               return "Status Monitor";
            default:
               return "unknown";
         }
      }

      /// <summary>
      /// Counts at every depth below the element, excluding the element itself. Index 0 holds the
      /// number of screen elements, and index 1 holds appwidget plus mapwidget elements. For
      /// example, a state with one screen holding two appwidgets and one mapwidget gives {1, 3}.
      /// </summary>
      public int[] GetPanelAndWidgetCounts(XElement state)
      {
         int[] retVal = { 0, 0 };

         if ( state.Descendants("screen") != null )
         {
            retVal[0] = state.Descendants("screen").Count();
         }

         if ( state.Descendants("appwidget") != null )
         {
            retVal[1] = state.Descendants("appwidget").Count();
         }

         if ( state.Descendants("mapwidget") != null )
         {
            retVal[1] += state.Descendants("mapwidget").Count();
         }

         return retVal;
      }

      /// <summary>
      /// What a home set's scxml file holds, as the home set lists show it: its home layout (the
      /// panels and widgets outside the activity states), its activities (those of all its states),
      /// each as "2 Panels, 5 Widgets", and the description the root carries.
      /// </summary>
      public string[] GetHomeLayoutAndActivities( string scxmlFile )
      {
         // The root count covers the whole file, including every widget inside states. The home
         // layout is found by subtracting the activity counts from it.
         XElement root = XElement.Load(scxmlFile);
         int[] all = GetPanelAndWidgetCounts(root);
         int[] activities = { 0, 0 };
         foreach ( XElement state in root.Descendants("state") )
         {
            // Descendants("state") also returns nested states, which the outer state's count
            // already includes. Skipping any state with a state ancestor stops them being counted
            // twice. For example, a root with 3 screens and 7 widgets, whose top-level states hold
            // 2 and 5, gives "1 Panels, 2 Widgets" and "2 Panels, 5 Widgets".
            if ( !state.Ancestors("state").Any() )
            {
               int[] counts = GetPanelAndWidgetCounts(state);
               activities[0] += counts[0];
               activities[1] += counts[1];
            }
         }

         return new string[]
         {
            String.Format("{0} Panels, {1} Widgets", all[0] - activities[0], all[1] - activities[1]),
            String.Format("{0} Panels, {1} Widgets", activities[0], activities[1]),
            (string)root.Attribute("description") ?? String.Empty
         };
      }

      /// <summary>
      /// The activity set a home set's scxml file holds, as the home set editor writes it: the
      /// home layout's panels, one activity per state with its transitions, and the events.
      /// </summary>
      public ActivitySet GetActivitySet( XElement root )
      {
         // A missing homelayout becomes an empty element, so the layout gets a null Name and an
         // empty panel list instead of throwing.
         XElement layout = root.Element("homelayout") ?? new XElement("homelayout");
         XElement eventset = root.Element("eventset");
         return new ActivitySet
         {
            Name = (string)root.Attribute("name"),
            Description = (string)root.Attribute("description"),
            HomeLayout = new HomeLayout
            {
               Name = (string)layout.Attribute("name"),
               LstHLPanel = layout.Elements("screen").Select(screen => GetScreen(new HLPanel
               {
                  height = (string)screen.Attribute("height"),
                  pagenum = (string)screen.Attribute("pagenum")
               }, screen)).ToList()
            },
            Activities = new Activities
            {
               Initial = (string)root.Attribute("initial"),
               LstActivity = root.Elements("state").Select(state => GetScreen(new Activity
               {
                  state_id = (string)state.Attribute("id"),
                  screen_locked = (string)state.Element("screen").Attribute("locked"),
                  screen_focused = (string)state.Element("screen").Attribute("focused"),
                  screen_show = (string)state.Element("screen").Attribute("show"),
                  screen_priority = (string)state.Element("screen").Attribute("priority"),
                  Transitions = state.Elements("transition").Select(transition => new Transition
                  {
                     _Event = (string)transition.Attribute("event"),
                     Target = (string)transition.Attribute("target")
                  }).ToList()
               }, state.Element("screen"))).ToList()
            },
            Eventsets = eventset == null ? null : new Eventset { Contents = eventset.Value }
         };
      }

      /// <summary>
      /// A panel's name, description and widgets, from its screen: a "mapwidget" is a map, an
      /// "appwidget" a shortcut, web page or application by the attributes it has.
      /// </summary>
      private T GetScreen<T>( T panel, XElement screen ) where T : ActivityBase
      {
         // Sets fields on the object passed in and returns that same instance. This lets
         // GetActivitySet build an HLPanel or Activity inline and finish it here.
         panel.Name = (string)screen.Attribute("name");
         panel.Description = (string)screen.Attribute("description");
         // Every child element of the screen becomes a widget, whatever its name. Only the checks
         // below decide its kind.
         panel.Widgets = screen.Elements().Select(element =>
         {
            WidgetBase widget;
            MapItemType mapType;
            // The order matters. A mapwidget is chosen by element name before any attribute is
            // looked at. After that, a shortcut attribute beats url, and an element with neither
            // becomes an AppWidget.
            if ( element.Name == "mapwidget" )
            {
               // When maptype is missing or does not match a member name, TryParse leaves mapType
               // at the enum's default value.
               Enum.TryParse((string)element.Attribute("maptype"), out mapType);
               widget = new MapWidget { MapType = mapType };
            }
            else if ( element.Attribute("shortcut") != null )
            {
               widget = new ShortcutWidget { ShortcutName = (string)element.Attribute("shortcut"), PackageName = (string)element.Attribute("packname") };
            }
            else if ( element.Attribute("url") != null )
            {
               widget = new WebKitWidget { Url = (string)element.Attribute("url") };
            }
            else
            {
               widget = new AppWidget { ClassName = (string)element.Attribute("classname"), PackageName = (string)element.Attribute("packname") };
            }
            WidgetItemType type;
            // A missing or unknown type attribute likewise leaves the enum default instead of
            // failing.
            Enum.TryParse((string)element.Attribute("type"), out type);
            widget.Name = (string)element.Attribute("name");
            widget.WidgetItemType = type;
            // Missing position or span attributes become 0. A present but non-integer value makes
            // the cast throw FormatException.
            widget.X = (int?)element.Attribute("x") ?? 0;
            widget.Y = (int?)element.Attribute("y") ?? 0;
            widget.SpanX = (int?)element.Attribute("spanx") ?? 0;
            widget.SpanY = (int?)element.Attribute("spany") ?? 0;
            return widget;
         }).ToList();
         return panel;
      }

      /// <summary>
      /// Picks the package by widget type alone, ignoring the span arguments. wMappingAdv and
      /// wMapNoType have no case and fall to the default "com.ralromex.mhx".
      /// </summary>
      public string GetPackageNameByWidgetItemTypeAndSize( WidgetItemType itemType, int XSpan, int YSpan )
      {
         switch ( itemType )
         {
            case WidgetItemType.wMessagingSimple:
            case WidgetItemType.wMessagingAdv:
               return "com.ralromex.messaging";
            case WidgetItemType.wMyStatus:
            case WidgetItemType.wSearch:
            case WidgetItemType.wCalendarSimple:
            case WidgetItemType.wCalendarAdv:
               return "com.ralromex.mhx";
            case WidgetItemType.wMyApps:
               return "com.ralromex.mhx";
            case WidgetItemType.wQuery:
            case WidgetItemType.wMyIncident:
            case WidgetItemType.wStatusMonitor:
               return "com.pritatro.p1hh";
            case WidgetItemType.wRadio:
               return "com.ralromex.radioservices";
            case WidgetItemType.wCoreApp:
               return "com.ralromex.mhx";
            case WidgetItemType.wMappingSimple:
               return "com.ralromex.mapping";
            default:
               return "com.ralromex.mhx";
         }
      }

      /// <summary>
      /// Gives the provider class for a widget type. Types without a case, such as wMappingAdv and
      /// wMapNoType, get an empty string. The span arguments do not affect the result.
      /// </summary>
      public string GetClassNameByWidgetItemTypeAndSize( WidgetItemType itemType, int XSpan, int YSpan )
      {
         switch ( itemType )
         {
            case WidgetItemType.wMessagingSimple:
               return "com.ralromex.messaging.widget.SimpleMessagingWidgetProvider";
            case WidgetItemType.wMessagingAdv:
               return "com.ralromex.messaging.widget.AdvancedMessagingWidgetProvider";

            case WidgetItemType.wSearch:
               return "com.ralromex.mhx.search.widget.SearchWidgetProvider";

            case WidgetItemType.wMyApps:
               return "com.ralromex.mhx.myapps.widget.MyAppsWidgetProvider";

            case WidgetItemType.wMyStatus:
               return "com.ralromex.mhx.mystatuswidget.MyStatusWidget";

            case WidgetItemType.wCalendarAdv:
               return "com.ralromex.mhx.calendarwidget.CalendarListWidgetProvider";
            case WidgetItemType.wCalendarSimple:
               return "com.ralromex.mhx.calendarwidget.simpleWidget.CalendarWidgetProvider";

            case WidgetItemType.wQuery:
               return "com.pritatro.p1hhwidgets.provider.QueryProvider";
            case WidgetItemType.wMyIncident:
               return "com.pritatro.p1hhwidgets.provider.MyIncidentProvider";
            case WidgetItemType.wStatusMonitor:
               return "com.pritatro.p1hhwidgets.provider.IncidentMonitorProvider";
            case WidgetItemType.wRadio:
               return "com.msi.rrc.RRCTalkGroupDisplayWidgetProvider";
            case WidgetItemType.wCoreApp:
               return "com.ralromex.mhx.myapps.widget.CoreAppsWidgetProvider";
            case WidgetItemType.wMappingSimple:
               return "com.ralromex.mapping.io.widget.MappingWidgetProvider";
            default:
               return String.Empty;
         }
      }

      /// <summary>
      /// Returns the member name for the three listed map types and an empty string for any other
      /// value.
      /// </summary>
      public string GetMapTypeByMapItemType( MapItemType mapItemType )
      {
         switch ( mapItemType )
         {
            case MapItemType.MyLocation:
               return @"MyLocation";
            case MapItemType.MapView:
               return @"MapView";
            case MapItemType.IncidentLocation:
               return @"IncidentLocation";
            default:
               return String.Empty;
         }
      }

      public void FileSignature(string filePath, string signaturePath, string cerfilePath)
      {
         // The whole file is read into memory before signing.
         byte[] input = File.ReadAllBytes(filePath);
         // The key file is opened by a relative path, so it is found in the process's current
         // working directory, not beside filePath.
         string pkey = File.ReadAllText(@"privkey.pem");
         // The key password comes from the PrivateKeyPassword app setting. A missing setting
         // passes null to Sign.
         byte[] sign = input.Sign(pkey, ConfigurationManager.AppSettings["PrivateKeyPassword"]);
         // The signature goes to its own file, and filePath itself is left unchanged.
         File.WriteAllBytes(signaturePath, sign);
      }

   }
}
