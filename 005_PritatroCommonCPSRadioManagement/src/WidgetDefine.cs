/*
 * Maps a documentconfig XML file through XmlSerializer. It defines widget types with their sizes,
 * home-layout panel settings, activity settings and transitions. Each list is wrapped in its own
 * element, such as widgetslist containing widgetitem entries, and scalar values are read from
 * attributes. A list whose wrapper element is missing stays null, and a missing attribute leaves a
 * string null or an int at 0. The Serializable attribute plays no part in XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib
{
    [Serializable]
    [XmlRoot("documentconfig")]
    public class WidgetsDefine
    {
        /// <summary>
        /// The element names come from the attributes, not from the property names, so the XML uses
        /// widgetslist even though the property is named wigetslist.
        /// </summary>
        [XmlArray("widgetslist")]
        [XmlArrayItem("widgetitem")]
        public List<WidgetTypeItem> wigetslist { get; set; }

        [XmlArray("homelayout")]
        [XmlArrayItem("panelsetting")]
        public List<HLPanelSetting> homelayout { get; set; }

        [XmlArray("activities")]
        [XmlArrayItem("activity")]
        public List<ActivityPanelSetting> activities { get; set; }

        [XmlArray("transitionlist")]
        [XmlArrayItem("transition")]
        public List<TransitionSetting> transitionlist { get; set; }

    }

    [Serializable]
    [XmlRoot("widgetitem")]
    public class WidgetTypeItem
    {
        /// <summary>
        /// For example, a widgetitem element with type and name attributes fills Type and Name,
        /// while a missing classname leaves Classname null.
        /// </summary>
        [XmlAttribute("type")]
        public string Type { get; set; }
        [XmlAttribute("name")]
        public string Name { get; set; }
        [XmlAttribute("classname")]
        public string Classname { get; set; }
        [XmlAttribute("packname")]
        public string Packname { get; set; }

        /// <summary>
        /// These are child elements; for example, a defaultsize element with spanx 2 and spany 1
        /// gives SpanX 2 and SpanY 1.
        /// </summary>
        [XmlElement("defaultsize")]
        public WidgetDefaultSize Defaultsize { get; set; }

        [XmlElement("minsize")]
        public WidgetMinSize Minsize { get; set; }

        [XmlElement("maxsize")]
        public WidgetMaxSize Maxsize { get; set; }

    }

    [Serializable]
    [XmlRoot("panelsetting")]
    public class HLPanelSetting
    {
        [XmlAttribute("height")]
        public string Height { get; set; }
    }

    [Serializable]
    [XmlRoot("activity")]
    public class ActivityPanelSetting
    {
        /// <summary>
        /// These attribute names match the DisplayName labels on Activity's properties.
        /// </summary>
        [XmlAttribute("state_id")]
        public string State_id { get; set; }

        [XmlAttribute("screen_locked")]
        public string Screen_locked { get; set; }

        [XmlAttribute("screen_focused")]
        public string Screen_focused { get; set; }

        [XmlAttribute("screen_show")]
        public string Screen_show { get; set; }
    }

    [Serializable]
    [XmlRoot("transition")]
    public class TransitionSetting
    {
        [XmlAttribute("event")]
        public string _Event { get; set; }

        [XmlAttribute("target")]
        public string Target { get; set; }
    }

    [Serializable]
    public class WidgetDefaultSize
    {
        /// <summary>
        /// A non-numeric spanx value makes deserialization throw InvalidOperationException, because
        /// the value is parsed as an int.
        /// </summary>
        [XmlAttribute("spanx")]
        public int SpanX { get; set; }

        [XmlAttribute("spany")]
        public int SpanY { get; set; }
    }

    [Serializable]
    public class WidgetMinSize
    {
        [XmlAttribute("spanx")]
        public int SpanX { get; set; }

        [XmlAttribute("spany")]
        public int SpanY { get; set; }
    }

    [Serializable]
    public class WidgetMaxSize
    {
        [XmlAttribute("spanx")]
        public int SpanX { get; set; }

        [XmlAttribute("spany")]
        public int SpanY { get; set; }
    }
}
