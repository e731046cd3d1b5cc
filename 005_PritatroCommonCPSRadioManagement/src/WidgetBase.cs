/*
 * Base for all widget kinds. It holds a name, shortcut details, a type, and integer position and
 * span values. These auto-properties raise no PropertyChanged events.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    public class WidgetBase : ItemBase
    {
        public string Name { get; set; }
        public BitmapImage ShortcutIcon { get; set; }
        public String ShortcutID { get; set; }
        public String ShortcutPackageName { get; set; }
        public WidgetItemType WidgetItemType { get; set; }


        /// <summary>
        /// SpanX and SpanY share their names with the spanx and spany attributes of the size
        /// elements in WidgetsDefine.
        /// </summary>
        public int SpanX { get; set; }
        public int SpanY { get; set; }

        public int X { get; set; }
        public int Y { get; set; }
        
    }
}
