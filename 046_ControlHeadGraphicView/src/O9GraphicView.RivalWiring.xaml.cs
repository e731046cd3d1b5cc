/*
 * Keeps references to the named parts of a WPF user control (keys, knobs, screen labels, popups
 * and callouts) and attaches event handlers to them when the control is initialized. The fields
 * repeat per key: a toggle button, title/value labels named for a tooltip, a Popup with a label
 * and an editor per setting, and a callout Rectangle and Viewbox of labels. OnInitialized calls
 * the base first and stores the control in MyO9GraphicView. It then subscribes popup editors on
 * GotFocus, callout titles on MouseDoubleClick, and scrolling callout values on mouse-down, size
 * and mouse-enter events. Every field it touches must be set beforehand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Interop;
using System.ComponentModel.Design;
using System.Windows.Markup;
using System.Windows.Shapes;
using SeldeTro;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using AcpBusinessLayer;
using ControlHeadGraphicView.acpcontrol;
using AcpUI;
using System.Windows.Automation.Peers;



namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for O9GraphicView.xaml
    /// </summary>
    public partial class O9GraphicView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Self-reference that stays null until OnInitialized assigns the control itself to it, so
        /// anything reading it before initialization finishes sees null.
        /// </summary>
        internal O9GraphicView MyO9GraphicView;
        internal Grid LayoutRoot;
        /// <summary>
        /// Static artwork holders; OnInitialized reads none of these grids, viewboxes or paths.
        /// </summary>
        internal Viewbox Control_Head_09;
        internal Grid Light_indicators;
        /// <summary>
        /// None of the buttons from here to PowerButton gets a handler in OnInitialized.
        /// Pursuit_Knob is a plain Button, distinct from the PursuitButton0 to PursuitButton3
        /// toggles declared later; only those toggles are attached to Pursuit_knob_Click.
        /// </summary>
        internal Button Brightness1;
        internal Button Contrast_Button;
        internal Viewbox channel_knob_graphics_shadow;
        internal Viewbox Channel_knob_graphics;
        internal Button Pursuit_Knob;
        internal Path Volume_knob_graphic_shadow;
        internal Path volume_knob_graphic;
        internal Button Siren_Control1;
        internal Button Siren_Control2;
        internal Button Siren_Control3;
        internal Button SirenControl_Manual;
        internal ToggleButton PowerButton;

        /// <summary>
        /// First bottom-row key group, repeated for P2 to P5 with the digit changed in every name.
        /// It holds the ToggleButton, title/value label pairs for feature and index named as
        /// tooltip labels, and a Popup with a label plus combo box for each of the same two
        /// settings. Both combo boxes get OnFieldNameDoubleClick on GotFocus, and the tooltip and
        /// popup labels get no handler. The matching callout labels are declared further down,
        /// under P1CallOuts.
        /// </summary>
        internal ToggleButton P1;
        internal AcpLabel LblBottomButton1FeatureToolTipTitle;
        internal AcpLabel LblBottomButton1FeatureToolTipValue;
        internal AcpLabel LblBottomButton1IndexToolTipTitle;
        internal AcpLabel LblBottomButton1IndexToolTipValue;
        /// <summary>
        /// OnInitialized never opens, closes or subscribes to the popup itself; it only subscribes
        /// the two combo boxes inside it.
        /// </summary>
        internal Popup P1ButtonPopup;
        internal AcpLabel LblBottomButton1FeaturePopup;
        internal AcpComboBox ComBoxBottomButton1FeaturePopup;
        internal AcpLabel LblBottomButton1IndexPopup;
        internal AcpComboBox ComBoxBottomButton1IndexPopup;

        /// <summary>
        /// Second bottom-row key; same companions as P1 with 2 in every name, and its two combo
        /// boxes are wired the same way.
        /// </summary>
        internal ToggleButton P2;
        internal AcpLabel LblBottomButton2FeatureToolTipTitle;
        internal AcpLabel LblBottomButton2FeatureToolTipValue;
        internal AcpLabel LblBottomButton2IndexToolTipTitle;
        internal AcpLabel LblBottomButton2IndexToolTipValue;
        internal Popup P2ButtonPopup;
        internal AcpLabel LblBottomButton2FeaturePopup;
        internal AcpComboBox ComBoxBottomButton2FeaturePopup;
        internal AcpLabel LblBottomButton2IndexPopup;
        internal AcpComboBox ComBoxBottomButton2IndexPopup;

        /// <summary>
        /// Third bottom-row key; same layout and combo-box wiring as P1, digit 3 in each name.
        /// </summary>
        internal ToggleButton P3;
        internal AcpLabel LblBottomButton3FeatureToolTipTitle;
        internal AcpLabel LblBottomButton3FeatureToolTipValue;
        internal AcpLabel LblBottomButton3IndexToolTipTitle;
        internal AcpLabel LblBottomButton3IndexToolTipValue;
        internal Popup P3ButtonPopup;
        internal AcpLabel LblBottomButton3FeaturePopup;
        internal AcpComboBox ComBoxBottomButton3FeaturePopup;
        internal AcpLabel LblBottomButton3IndexPopup;
        internal AcpComboBox ComBoxBottomButton3IndexPopup;

        /// <summary>
        /// Fourth bottom-row key; same layout and combo-box wiring as P1, digit 4 in each name.
        /// </summary>
        internal ToggleButton P4;
        internal AcpLabel LblBottomButton4FeatureToolTipTitle;
        internal AcpLabel LblBottomButton4FeatureToolTipValue;
        internal AcpLabel LblBottomButton4IndexToolTipTitle;
        internal AcpLabel LblBottomButton4IndexToolTipValue;
        internal Popup P4ButtonPopup;
        internal AcpLabel LblBottomButton4FeaturePopup;
        internal AcpComboBox ComBoxBottomButton4FeaturePopup;
        internal AcpLabel LblBottomButton4IndexPopup;
        internal AcpComboBox ComBoxBottomButton4IndexPopup;

        /// <summary>
        /// Fifth bottom-row key; same layout and combo-box wiring as P1, digit 5 in each name.
        /// </summary>
        internal ToggleButton P5;
        internal AcpLabel LblBottomButton5FeatureToolTipTitle;
        internal AcpLabel LblBottomButton5FeatureToolTipValue;
        internal AcpLabel LblBottomButton5IndexToolTipTitle;
        internal AcpLabel LblBottomButton5IndexToolTipValue;
        internal Popup P5ButtonPopup;
        internal AcpLabel LblBottomButton5FeaturePopup;
        internal AcpComboBox ComBoxBottomButton5FeaturePopup;
        internal AcpLabel LblBottomButton5IndexPopup;
        internal AcpComboBox ComBoxBottomButton5IndexPopup;

        /// <summary>
        /// Lightbar1 carries the labels and popup named Top, not 1, so
        /// LblLightbarTopIndexViewboxValue further down belongs to this key. Action and index each
        /// have a tooltip pair and a popup label with combo box, and both combo boxes are wired on
        /// GotFocus.
        /// </summary>
        internal ToggleButton Lightbar1;
        internal AcpLabel LblLightbarTopActionToolTipTitle;
        internal AcpLabel LblLightbarTopActionToolTipValue;
        internal AcpLabel LblLightbarTopIndexToolTipTitle;
        internal AcpLabel LblLightbarTopIndexToolTipValue;
        internal Popup Lightbar1Popup;
        internal AcpLabel LblLightbarTopActionPopup;
        internal AcpComboBox ComBoxLightbarTopActionPopup;
        internal AcpLabel LblLightbarTopIndexPopup;
        internal AcpComboBox ComBoxLightbarTopIndexPopup;

        /// <summary>
        /// Lightbar2 carries the Left-named labels and popup, with the same action/index pattern as
        /// Lightbar1.
        /// </summary>
        internal ToggleButton Lightbar2;
        internal AcpLabel LblLightbarLeftActionToolTipTitle;
        internal AcpLabel LblLightbarLeftActionToolTipValue;
        internal AcpLabel LblLightbarLeftIndexToolTipTitle;
        internal AcpLabel LblLightbarLeftIndexToolTipValue;
        internal Popup Lightbar2Popup;
        internal AcpLabel LblLightbarLeftActionPopup;
        internal AcpComboBox ComBoxLightbarLeftActionPopup;
        internal AcpLabel LblLightbarLeftIndexPopup;
        internal AcpComboBox ComBoxLightbarLeftIndexPopup;

        /// <summary>
        /// Lightbar3 carries the Right-named labels and popup. The digits 1, 2, 3 map to Top, Left,
        /// Right in that order, so trace a lightbar key by its word rather than its digit.
        /// </summary>
        internal ToggleButton Lightbar3;
        internal AcpLabel LblLightbarRightActionToolTipTitle;
        internal AcpLabel LblLightbarRightActionToolTipValue;
        internal AcpLabel LblLightbarRightIndexToolTipTitle;
        internal AcpLabel LblLightbarRightIndexToolTipValue;
        internal Popup Lightbar3Popup;
        internal AcpLabel LblLightbarRightActionPopup;
        internal AcpComboBox ComBoxLightbarRightActionPopup;
        internal AcpLabel LblLightbarRightIndexPopup;
        internal AcpComboBox ComBoxLightbarRightIndexPopup;

        /// <summary>
        /// Indent shapes and soft-menu buttons; OnInitialized attaches nothing to SoftMenu1 to
        /// SoftMenu5.
        /// </summary>
        internal Path Nav_indent;
        internal Path data_key_indent;
        internal Button SoftMenu1;
        internal Button SoftMenu2;
        internal Button SoftMenu3;
        internal Button SoftMenu4;
        internal Button SoftMenu5;

        /// <summary>
        /// First top-row key. Where a bottom key has two settings, this one has five: feature,
        /// index, status message index, zone and channel. Each has a tooltip title/value pair and a
        /// popup label plus editor. Four editors are AcpComboBox and get OnFieldNameDoubleClick on
        /// GotFocus. The status message index editor is an AcpTextBoxSpinner_G and gets no GotFocus
        /// handler here.
        /// </summary>
        internal ToggleButton Deck1;
        internal AcpLabel LblTopButton1FeatureToolTipTitle;
        internal AcpLabel LblTopButton1FeatureToolTipValue;
        internal AcpLabel LblTopButton1IndexToolTipTitle;
        internal AcpLabel LblTopButton1IndexToolTipValue;
        internal AcpLabel LblTopButton1StsMsgIndexToolTipTitle;
        internal AcpLabel LblTopButton1StsMsgIndexToolTipValue;
        internal AcpLabel LblTopButton1ZoneToolTipTitle;
        internal AcpLabel LblTopButton1ZoneToolTipValue;
        internal AcpLabel LblTopButton1ChannelToolTipTitle;
        internal AcpLabel LblTopButton1ChannelToolTipValue;
        internal Popup Deck1ButtonPopup;
        internal AcpLabel LblTopButton1FeaturePopup;
        internal AcpComboBox ComBoxTopButton1FeaturePopup;
        internal AcpLabel LblTopButton1IndexPopup;
        internal AcpComboBox ComBoxTopButton1IndexPopup;
        internal AcpLabel LblTopButton1StsMsgIndexPopup;
        /// <summary>
        /// Despite its ComBox prefix this is a spinner control, not an AcpComboBox. It is the one
        /// popup editor in each top-key group that OnInitialized leaves unsubscribed.
        /// </summary>
        internal AcpTextBoxSpinner_G ComBoxTopButton1StsMsgIndexPopup;
        internal AcpLabel LblTopButton1ZonePopup;
        internal AcpComboBox ComBoxTopButton1ZonePopup;
        internal AcpLabel LblTopButton1ChannelPopup;
        internal AcpComboBox ComBoxTopButton1ChannelPopup;

        /// <summary>
        /// Second top-row key; same tooltip labels, popup and editors as Deck1 with 2 in every
        /// name, including the unsubscribed spinner.
        /// </summary>
        internal ToggleButton Deck2;
        internal AcpLabel LblTopButton2FeatureToolTipTitle;
        internal AcpLabel LblTopButton2FeatureToolTipValue;
        internal AcpLabel LblTopButton2IndexToolTipTitle;
        internal AcpLabel LblTopButton2IndexToolTipValue;
        internal AcpLabel LblTopButton2StsMsgIndexToolTipTitle;
        internal AcpLabel LblTopButton2StsMsgIndexToolTipValue;
        internal AcpLabel LblTopButton2ZoneToolTipTitle;
        internal AcpLabel LblTopButton2ZoneToolTipValue;
        internal AcpLabel LblTopButton2ChannelToolTipTitle;
        internal AcpLabel LblTopButton2ChannelToolTipValue;
        internal Popup Deck2ButtonPopup;
        internal AcpLabel LblTopButton2FeaturePopup;
        internal AcpComboBox ComBoxTopButton2FeaturePopup;
        internal AcpLabel LblTopButton2IndexPopup;
        internal AcpComboBox ComBoxTopButton2IndexPopup;
        internal AcpLabel LblTopButton2StsMsgIndexPopup;
        internal AcpTextBoxSpinner_G ComBoxTopButton2StsMsgIndexPopup;
        internal AcpLabel LblTopButton2ZonePopup;
        internal AcpComboBox ComBoxTopButton2ZonePopup;
        internal AcpLabel LblTopButton2ChannelPopup;
        internal AcpComboBox ComBoxTopButton2ChannelPopup;

        /// <summary>
        /// Third top-row key; same structure and wiring as Deck1, digit 3 in each name.
        /// </summary>
        internal ToggleButton Deck3;
        internal AcpLabel LblTopButton3FeatureToolTipTitle;
        internal AcpLabel LblTopButton3FeatureToolTipValue;
        internal AcpLabel LblTopButton3IndexToolTipTitle;
        internal AcpLabel LblTopButton3IndexToolTipValue;
        internal AcpLabel LblTopButton3StsMsgIndexToolTipTitle;
        internal AcpLabel LblTopButton3StsMsgIndexToolTipValue;
        internal AcpLabel LblTopButton3ZoneToolTipTitle;
        internal AcpLabel LblTopButton3ZoneToolTipValue;
        internal AcpLabel LblTopButton3ChannelToolTipTitle;
        internal AcpLabel LblTopButton3ChannelToolTipValue;
        internal Popup Deck3ButtonPopup;
        internal AcpLabel LblTopButton3FeaturePopup;
        internal AcpComboBox ComBoxTopButton3FeaturePopup;
        internal AcpLabel LblTopButton3IndexPopup;
        internal AcpComboBox ComBoxTopButton3IndexPopup;
        internal AcpLabel LblTopButton3StsMsgIndexPopup;
        internal AcpTextBoxSpinner_G ComBoxTopButton3StsMsgIndexPopup;
        internal AcpLabel LblTopButton3ZonePopup;
        internal AcpComboBox ComBoxTopButton3ZonePopup;
        internal AcpLabel LblTopButton3ChannelPopup;
        internal AcpComboBox ComBoxTopButton3ChannelPopup;

        /// <summary>
        /// Fourth top-row key; same structure and wiring as Deck1, digit 4 in each name.
        /// </summary>
        internal ToggleButton Deck4;
        internal AcpLabel LblTopButton4FeatureToolTipTitle;
        internal AcpLabel LblTopButton4FeatureToolTipValue;
        internal AcpLabel LblTopButton4IndexToolTipTitle;
        internal AcpLabel LblTopButton4IndexToolTipValue;
        internal AcpLabel LblTopButton4StsMsgIndexToolTipTitle;
        internal AcpLabel LblTopButton4StsMsgIndexToolTipValue;
        internal AcpLabel LblTopButton4ZoneToolTipTitle;
        internal AcpLabel LblTopButton4ZoneToolTipValue;
        internal AcpLabel LblTopButton4ChannelToolTipTitle;
        internal AcpLabel LblTopButton4ChannelToolTipValue;
        internal Popup Deck4ButtonPopup;
        internal AcpLabel LblTopButton4FeaturePopup;
        internal AcpComboBox ComBoxTopButton4FeaturePopup;
        internal AcpLabel LblTopButton4IndexPopup;
        internal AcpComboBox ComBoxTopButton4IndexPopup;
        internal AcpLabel LblTopButton4StsMsgIndexPopup;
        internal AcpTextBoxSpinner_G ComBoxTopButton4StsMsgIndexPopup;
        internal AcpLabel LblTopButton4ZonePopup;
        internal AcpComboBox ComBoxTopButton4ZonePopup;
        internal AcpLabel LblTopButton4ChannelPopup;
        internal AcpComboBox ComBoxTopButton4ChannelPopup;

        /// <summary>
        /// Fifth top-row key; same structure and wiring as Deck1, digit 5 in each name.
        /// </summary>
        internal ToggleButton Deck5;
        internal AcpLabel LblTopButton5FeatureToolTipTitle;
        internal AcpLabel LblTopButton5FeatureToolTipValue;
        internal AcpLabel LblTopButton5IndexToolTipTitle;
        internal AcpLabel LblTopButton5IndexToolTipValue;
        internal AcpLabel LblTopButton5StsMsgIndexToolTipTitle;
        internal AcpLabel LblTopButton5StsMsgIndexToolTipValue;
        internal AcpLabel LblTopButton5ZoneToolTipTitle;
        internal AcpLabel LblTopButton5ZoneToolTipValue;
        internal AcpLabel LblTopButton5ChannelToolTipTitle;
        internal AcpLabel LblTopButton5ChannelToolTipValue;
        internal Popup Deck5ButtonPopup;
        internal AcpLabel LblTopButton5FeaturePopup;
        internal AcpComboBox ComBoxTopButton5FeaturePopup;
        internal AcpLabel LblTopButton5IndexPopup;
        internal AcpComboBox ComBoxTopButton5IndexPopup;
        internal AcpLabel LblTopButton5StsMsgIndexPopup;
        internal AcpTextBoxSpinner_G ComBoxTopButton5StsMsgIndexPopup;
        internal AcpLabel LblTopButton5ZonePopup;
        internal AcpComboBox ComBoxTopButton5ZonePopup;
        internal AcpLabel LblTopButton5ChannelPopup;
        internal AcpComboBox ComBoxTopButton5ChannelPopup;

        /// <summary>
        /// Data key with two settings named Cnv and Trk, each with a tooltip pair and a popup label
        /// plus combo box. Only the two combo boxes and, further down, the two callout title labels
        /// get handlers; none of its value labels has a Canvas or scroll handler.
        /// </summary>
        internal ToggleButton Data_key;
        internal AcpLabel LblDataButtonCnvToolTipTitle;
        internal AcpLabel LblDataButtonCnvToolTipValue;
        internal AcpLabel LblDataButtonTrkToolTipTitle;
        internal AcpLabel LblDataButtonTrkToolTipValue;
        internal Popup DataButtonPopup;
        internal AcpLabel LblDataButtonCnvPopup;
        internal AcpComboBox ComBoxDataButtonCnvPopup;
        internal AcpLabel LblDataButtonTrkPopup;
        internal AcpComboBox ComBoxDataButtonTrkPopup;

        /// <summary>
        /// Grids for the screen area and the five label slots above the top keys; OnInitialized
        /// leaves them untouched.
        /// </summary>
        internal Grid Screen_Text;
        internal Grid TopButtonLabel_1;
        internal Grid TopButtonLabel_2;
        internal Grid TopButtonLabel_3;
        internal Grid TopButtonLabel_4;
        internal Grid TopButtonLabel_5;
        /// <summary>
        /// Each screen label has a twin with a _Copy suffix, held as a separate field; neither set
        /// is wired in OnInitialized.
        /// </summary>
        internal Label bottom_screen_info_Copy;
        internal Label bottom_screen_scan_Copy;
        internal Label bottom_screen_zone_Copy;
        internal Label bottom_screen_status_Copy;
        internal Label bottom_screen_contacts_Copy;
        internal Label bottom_screen_info;
        internal Label bottom_screen_scan;
        internal Label bottom_screen_zone;
        internal Label bottom_screen_status;
        internal Label bottom_screen_contacts;

        /// <summary>
        /// Emergency key with a single feature setting: one tooltip pair and one popup combo box,
        /// wired on GotFocus like the others.
        /// </summary>
        internal ToggleButton Emergency_Key_Button;
        internal AcpLabel LblEmergencyButtonFeatureToolTipTitle;
        internal AcpLabel LblEmergencyButtonFeatureToolTipValue;
        internal Popup Emergency_Key_Button_Popup;
        internal AcpLabel LblEmergencyButtonFeaturePopup;
        internal AcpComboBox ComBoxEmergencyButtonFeaturePopup;

        /// <summary>
        /// First of four pursuit toggles, numbered from 0. Each has feature and index settings laid
        /// out like a bottom key. In OnInitialized its Click goes to Pursuit_knob_Click, and both
        /// popup combo boxes get GotFocus.
        /// </summary>
        internal ToggleButton PursuitButton0;
        internal AcpLabel LblPursuitButton0FeatureToolTipTitle;
        internal AcpLabel LblPursuitButton0FeatureToolTipValue;
        internal AcpLabel LblPursuitButton0IndexToolTipTitle;
        internal AcpLabel LblPursuitButton0IndexToolTipValue;
        internal Popup PursuitButton0Popup;
        internal AcpLabel LblPursuitButton0FeaturePopup;
        internal AcpComboBox ComBoxPursuitButton0FeaturePopup;
        internal AcpLabel LblPursuitButton0IndexPopup;
        internal AcpComboBox ComBoxPursuitButton0IndexPopup;

        /// <summary>
        /// Pursuit toggle 1; same layout and wiring as PursuitButton0.
        /// </summary>
        internal ToggleButton PursuitButton1;
        internal AcpLabel LblPursuitButton1FeatureToolTipTitle;
        internal AcpLabel LblPursuitButton1FeatureToolTipValue;
        internal AcpLabel LblPursuitButton1IndexToolTipTitle;
        internal AcpLabel LblPursuitButton1IndexToolTipValue;
        internal Popup PursuitButton1Popup;
        internal AcpLabel LblPursuitButton1FeaturePopup;
        internal AcpComboBox ComBoxPursuitButton1FeaturePopup;
        internal AcpLabel LblPursuitButton1IndexPopup;
        internal AcpComboBox ComBoxPursuitButton1IndexPopup;

        /// <summary>
        /// Pursuit toggle 2; same layout and wiring as PursuitButton0.
        /// </summary>
        internal ToggleButton PursuitButton2;
        internal AcpLabel LblPursuitButton2FeatureToolTipTitle;
        internal AcpLabel LblPursuitButton2FeatureToolTipValue;
        internal AcpLabel LblPursuitButton2IndexToolTipTitle;
        internal AcpLabel LblPursuitButton2IndexToolTipValue;
        internal Popup PursuitButton2Popup;
        internal AcpLabel LblPursuitButton2FeaturePopup;
        internal AcpComboBox ComBoxPursuitButton2FeaturePopup;
        internal AcpLabel LblPursuitButton2IndexPopup;
        internal AcpComboBox ComBoxPursuitButton2IndexPopup;

        /// <summary>
        /// Pursuit toggle 3; same layout and wiring as PursuitButton0, and the last of the four
        /// that share Pursuit_knob_Click.
        /// </summary>
        internal ToggleButton PursuitButton3;
        internal AcpLabel LblPursuitButton3FeatureToolTipTitle;
        internal AcpLabel LblPursuitButton3FeatureToolTipValue;
        internal AcpLabel LblPursuitButton3IndexToolTipTitle;
        internal AcpLabel LblPursuitButton3IndexToolTipValue;
        internal Popup PursuitButton3Popup;
        internal AcpLabel LblPursuitButton3FeaturePopup;
        internal AcpComboBox ComBoxPursuitButton3FeaturePopup;
        internal AcpLabel LblPursuitButton3IndexPopup;
        internal AcpComboBox ComBoxPursuitButton3IndexPopup;

        /// <summary>
        /// Logo, brightness button and assorted artwork; OnInitialized wires none of these.
        /// </summary>
        internal Grid Pritatro_Logo;
        internal Button Brightness_Control_button;
        /// <summary>
        /// ToggleButton, separate from the volume_knob_graphic Path declared earlier; OnInitialized
        /// attaches nothing to it.
        /// </summary>
        internal ToggleButton VolumeKnob;
        internal Path Knob_highlight;
        internal Grid Panel_graphics;
        internal Path Satelite_icon;
        internal Path H;
        internal Viewbox light_indicators;
        internal Rectangle screen_opaque;
        internal Path Outline_entire_control_head;
        internal Path Knob_highlight_Copy;
        internal Path Knob_highlight_Copy1;
        internal Path Knob_highlight_Copy2;
        internal Rectangle Beneath_nav_buttons;
        /// <summary>
        /// Four navigation buttons. Only Nav_left and Nav_right are wired, both to the single
        /// NavLeftRight_Click handler; Nav_up and Nav_down get nothing here.
        /// </summary>
        internal Button Nav_up;
        internal Button Nav_down;
        internal Button Nav_left;
        internal Button Nav_right;

        /// <summary>
        /// Callout for top key 1: a Rectangle and a Viewbox of title/value labels for the same five
        /// settings as the Deck1 popup. The index, zone and channel values each sit with a Canvas
        /// and a TranslateTransform, and those three value labels are the ones OnInitialized
        /// subscribes to mouse-down, size-change and mouse-enter. All five title labels share
        /// OnFieldNameDoubleClick on double-click.
        /// </summary>
        internal Rectangle TopButton1CallOuts;
        internal Viewbox TopButton1Viewbox;
        internal AcpLabel LblTopButton1FeatureViewboxTitle;
        internal AcpLabel LblTopButton1FeatureViewboxValue;
        internal AcpLabel LblTopButton1IndexViewboxTitle;
        internal Canvas TopButton1IndexCanvas;
        internal AcpLabel LblTopButton1IndexViewboxValue;
        /// <summary>
        /// Transform declared beside the index value label and its Canvas. OnInitialized never
        /// touches it directly, and the same Canvas-plus-transform trio repeats for zone and
        /// channel.
        /// </summary>
        internal TranslateTransform RenderTransformTopButton1IndexViewbox;
        /// <summary>
        /// Status message index has no Canvas or transform, and its value label gets no handler;
        /// only its title responds, to double-click.
        /// </summary>
        internal AcpLabel LblTopButton1StsMsgIndexViewboxTitle;
        internal AcpLabel LblTopButton1StsMsgIndexViewboxValue;
        internal AcpLabel LblTopButton1ZoneViewboxTitle;
        internal Canvas TopButton1ZoneCanvas;
        internal AcpLabel LblTopButton1ZoneViewboxValue;
        internal TranslateTransform RenderTransformTopButton1ZoneViewbox;
        internal AcpLabel LblTopButton1ChannelViewboxTitle;
        internal Canvas TopButton1ChannelCanvas;
        internal AcpLabel LblTopButton1ChannelViewboxValue;
        internal TranslateTransform RenderTransformTopButton1ChannelViewbox;

        /// <summary>
        /// Callout for top key 2; same labels, canvases and transforms as top key 1 with 2 in each
        /// name.
        /// </summary>
        internal Rectangle TopButton2CallOuts;
        internal Viewbox TopButton2Viewbox;
        internal AcpLabel LblTopButton2FeatureViewboxTitle;
        internal AcpLabel LblTopButton2FeatureViewboxValue;
        internal AcpLabel LblTopButton2IndexViewboxTitle;
        internal Canvas TopButton2IndexCanvas;
        internal AcpLabel LblTopButton2IndexViewboxValue;
        internal TranslateTransform RenderTransformTopButton2IndexViewbox;
        internal AcpLabel LblTopButton2StsMsgIndexViewboxTitle;
        internal AcpLabel LblTopButton2StsMsgIndexViewboxValue;
        internal AcpLabel LblTopButton2ZoneViewboxTitle;
        internal Canvas TopButton2ZoneCanvas;
        internal AcpLabel LblTopButton2ZoneViewboxValue;
        internal TranslateTransform RenderTransformTopButton2ZoneViewbox;
        internal AcpLabel LblTopButton2ChannelViewboxTitle;
        internal Canvas TopButton2ChannelCanvas;
        internal AcpLabel LblTopButton2ChannelViewboxValue;
        internal TranslateTransform RenderTransformTopButton2ChannelViewbox;

        /// <summary>
        /// Callout for top key 3; same structure as top key 1.
        /// </summary>
        internal Rectangle TopButton3CallOuts;
        internal Viewbox TopButton3Viewbox;
        internal AcpLabel LblTopButton3FeatureViewboxTitle;
        internal AcpLabel LblTopButton3FeatureViewboxValue;
        internal AcpLabel LblTopButton3IndexViewboxTitle;
        internal Canvas TopButton3IndexCanvas;
        internal AcpLabel LblTopButton3IndexViewboxValue;
        internal TranslateTransform RenderTransformTopButton3IndexViewbox;
        internal AcpLabel LblTopButton3StsMsgIndexViewboxTitle;
        internal AcpLabel LblTopButton3StsMsgIndexViewboxValue;
        internal AcpLabel LblTopButton3ZoneViewboxTitle;
        internal Canvas TopButton3ZoneCanvas;
        internal AcpLabel LblTopButton3ZoneViewboxValue;
        internal TranslateTransform RenderTransformTopButton3ZoneViewbox;
        internal AcpLabel LblTopButton3ChannelViewboxTitle;
        internal Canvas TopButton3ChannelCanvas;
        internal AcpLabel LblTopButton3ChannelViewboxValue;
        internal TranslateTransform RenderTransformTopButton3ChannelViewbox;

        /// <summary>
        /// Callout for top key 4; same structure as top key 1.
        /// </summary>
        internal Rectangle TopButton4CallOuts;
        internal Viewbox TopButton4Viewbox;
        internal AcpLabel LblTopButton4FeatureViewboxTitle;
        internal AcpLabel LblTopButton4FeatureViewboxValue;
        internal AcpLabel LblTopButton4IndexViewboxTitle;
        internal Canvas TopButton4IndexCanvas;
        internal AcpLabel LblTopButton4IndexViewboxValue;
        internal TranslateTransform RenderTransformTopButton4IndexViewbox;
        internal AcpLabel LblTopButton4StsMsgIndexViewboxTitle;
        internal AcpLabel LblTopButton4StsMsgIndexViewboxValue;
        internal AcpLabel LblTopButton4ZoneViewboxTitle;
        internal Canvas TopButton4ZoneCanvas;
        internal AcpLabel LblTopButton4ZoneViewboxValue;
        internal TranslateTransform RenderTransformTopButton4ZoneViewbox;
        internal AcpLabel LblTopButton4ChannelViewboxTitle;
        internal Canvas TopButton4ChannelCanvas;
        internal AcpLabel LblTopButton4ChannelViewboxValue;
        internal TranslateTransform RenderTransformTopButton4ChannelViewbox;

        /// <summary>
        /// Callout for top key 5; same structure as top key 1.
        /// </summary>
        internal Rectangle TopButton5CallOuts;
        internal Viewbox TopButton5Viewbox;
        internal AcpLabel LblTopButton5FeatureViewboxTitle;
        internal AcpLabel LblTopButton5FeatureViewboxValue;
        internal AcpLabel LblTopButton5IndexViewboxTitle;
        internal Canvas TopButton5IndexCanvas;
        internal AcpLabel LblTopButton5IndexViewboxValue;
        internal TranslateTransform RenderTransformTopButton5IndexViewbox;
        internal AcpLabel LblTopButton5StsMsgIndexViewboxTitle;
        internal AcpLabel LblTopButton5StsMsgIndexViewboxValue;
        internal AcpLabel LblTopButton5ZoneViewboxTitle;
        internal Canvas TopButton5ZoneCanvas;
        internal AcpLabel LblTopButton5ZoneViewboxValue;
        internal TranslateTransform RenderTransformTopButton5ZoneViewbox;
        internal AcpLabel LblTopButton5ChannelViewboxTitle;
        internal Canvas TopButton5ChannelCanvas;
        internal AcpLabel LblTopButton5ChannelViewboxValue;
        internal TranslateTransform RenderTransformTopButton5ChannelViewbox;

        /// <summary>
        /// Pursuit callout 0 holds feature and index title/value labels, and only the index value
        /// has a Canvas and TranslateTransform. The feature value still gets a SizeChanged handler,
        /// shared by all four pursuit callouts.
        /// </summary>
        internal Rectangle PursuitButton0CallOuts;
        internal Viewbox PursuitButton0Viewbox;
        internal AcpLabel LblPursuitButton0FeatureViewboxTitle;
        internal AcpLabel LblPursuitButton0FeatureViewboxValue;
        internal AcpLabel LblPursuitButton0IndexViewboxTitle;
        internal Canvas PursuitButton0IndexCanvas;
        internal AcpLabel LblPursuitButton0IndexViewboxValue;
        internal TranslateTransform RenderTransformPursuitButton0IndexViewbox;

        /// <summary>
        /// Pursuit callout 1; same structure as pursuit callout 0.
        /// </summary>
        internal Rectangle PursuitButton1CallOuts;
        internal Viewbox PursuitButton1Viewbox;
        internal AcpLabel LblPursuitButton1FeatureViewboxTitle;
        internal AcpLabel LblPursuitButton1FeatureViewboxValue;
        internal AcpLabel LblPursuitButton1IndexViewboxTitle;
        internal Canvas PursuitButton1IndexCanvas;
        internal AcpLabel LblPursuitButton1IndexViewboxValue;
        internal TranslateTransform RenderTransformPursuitButton1IndexViewbox;

        /// <summary>
        /// Pursuit callout 2; same structure as pursuit callout 0.
        /// </summary>
        internal Rectangle PursuitButton2CallOuts;
        internal Viewbox PursuitButton2Viewbox;
        internal AcpLabel LblPursuitButton2FeatureViewboxTitle;
        internal AcpLabel LblPursuitButton2FeatureViewboxValue;
        internal AcpLabel LblPursuitButton2IndexViewboxTitle;
        internal Canvas PursuitButton2IndexCanvas;
        internal AcpLabel LblPursuitButton2IndexViewboxValue;
        internal TranslateTransform RenderTransformPursuitButton2IndexViewbox;

        /// <summary>
        /// Pursuit callout 3; same structure as pursuit callout 0.
        /// </summary>
        internal Rectangle PursuitButton3CallOuts;
        internal Viewbox PursuitButton3Viewbox;
        internal AcpLabel LblPursuitButton3FeatureViewboxTitle;
        internal AcpLabel LblPursuitButton3FeatureViewboxValue;
        internal AcpLabel LblPursuitButton3IndexViewboxTitle;
        internal Canvas PursuitButton3IndexCanvas;
        internal AcpLabel LblPursuitButton3IndexViewboxValue;
        internal TranslateTransform RenderTransformPursuitButton3IndexViewbox;

        /// <summary>
        /// Emergency callout with two StackPanels of title/value labels for its one feature
        /// setting, one plain and one named Wrapping. Only the plain pair is wired: the title on
        /// double-click, and the value on SizeChanged through EmergencyButtonFeatureChanged.
        /// </summary>
        internal Rectangle EmergencyButtonCallOuts;
        internal Viewbox EmergencyButtonViewbox;
        internal StackPanel StackPanelEmergencyButtonFeatureViewbox;
        internal AcpLabel LblEmergencyButtonFeatureViewboxTitle;
        internal AcpLabel LblEmergencyButtonFeatureViewboxValue;
        /// <summary>
        /// Wrapping copies of the emergency title and value; OnInitialized attaches nothing to
        /// them.
        /// </summary>
        internal StackPanel StackPanelEmergencyButtonFeatureViewboxWrapping;
        internal AcpLabel LblEmergencyButtonFeatureViewboxTitleWrapping;
        internal AcpLabel LblEmergencyButtonFeatureViewboxValueWrapping;

        /// <summary>
        /// Twelve keypad viewboxes, the digits 0 to 9 plus the asterisk and pound keys, declared
        /// out of keypad order; none is wired here.
        /// </summary>
        internal Viewbox Keypad_1;
        internal Viewbox Keypad_2;
        internal Viewbox Keypad_3;
        internal Viewbox Keypad_4;
        internal Viewbox Keypad_5;
        internal Viewbox Keypad_6;
        internal Viewbox Keypad_astrick;
        internal Viewbox Keypad_7;
        internal Viewbox Keypad_0;
        internal Viewbox Keypad_8;
        internal Viewbox Keypad_pound;
        internal Viewbox Keypad_9;

        /// <summary>
        /// Callout for bottom key 1, paired with P1. Besides the feature and index label pairs it
        /// has a second, Wrapping StackPanel for the feature, whose labels keep ToolTip in their
        /// names although they sit in this callout group. The index value gets a Canvas and
        /// TranslateTransform, as in the top-key callouts.
        /// </summary>
        internal Rectangle P1CallOuts;
        internal Viewbox P1Viewbox;
        internal StackPanel StackPanelBottomButton1FeatureViewbox;
        internal AcpLabel LblBottomButton1FeatureViewboxTitle;
        internal AcpLabel LblBottomButton1FeatureViewboxValue;
        internal StackPanel StackPanelBottomButton1FeatureViewboxWrapping;
        /// <summary>
        /// This wrapping title label gets OnFieldNameDoubleClick for keys 1 to 3 only; the wrapping
        /// value label gets nothing for any key.
        /// </summary>
        internal AcpLabel LblBottomButton1FeatureToolTipTitleWrapping;
        internal AcpLabel LblBottomButton1FeatureToolTipValueWrapping;
        internal AcpLabel LblBottomButton1IndexViewboxTitle;
        internal Canvas BottomButton1IndexCanvas;
        internal AcpLabel LblBottomButton1IndexViewboxValue;
        internal TranslateTransform RenderTransformBottomButton1IndexViewbox;

        /// <summary>
        /// Callout for bottom key 2; same structure as P1CallOuts.
        /// </summary>
        internal Rectangle P2CallOuts;
        internal Viewbox P2Viewbox;
        internal StackPanel StackPanelBottomButton2FeatureViewbox;
        internal AcpLabel LblBottomButton2FeatureViewboxTitle;
        internal AcpLabel LblBottomButton2FeatureViewboxValue;
        internal StackPanel StackPanelBottomButton2FeatureViewboxWrapping;
        internal AcpLabel LblBottomButton2FeatureToolTipTitleWrapping;
        internal AcpLabel LblBottomButton2FeatureToolTipValueWrapping;
        internal AcpLabel LblBottomButton2IndexViewboxTitle;
        internal Canvas BottomButton2IndexCanvas;
        internal AcpLabel LblBottomButton2IndexViewboxValue;
        internal TranslateTransform RenderTransformBottomButton2IndexViewbox;

        /// <summary>
        /// Callout for bottom key 3; same structure as P1CallOuts.
        /// </summary>
        internal Rectangle P3CallOuts;
        internal Viewbox P3Viewbox;
        internal StackPanel StackPanelBottomButton3FeatureViewbox;
        internal AcpLabel LblBottomButton3FeatureViewboxTitle;
        internal AcpLabel LblBottomButton3FeatureViewboxValue;
        internal StackPanel StackPanelBottomButton3FeatureViewboxWrapping;
        internal AcpLabel LblBottomButton3FeatureToolTipTitleWrapping;
        internal AcpLabel LblBottomButton3FeatureToolTipValueWrapping;
        internal AcpLabel LblBottomButton3IndexViewboxTitle;
        internal Canvas BottomButton3IndexCanvas;
        internal AcpLabel LblBottomButton3IndexViewboxValue;
        internal TranslateTransform RenderTransformBottomButton3IndexViewbox;

        /// <summary>
        /// Callout for bottom key 4; same structure, but OnInitialized wires no double-click on its
        /// wrapping title label.
        /// </summary>
        internal Rectangle P4CallOuts;
        internal Viewbox P4Viewbox;
        internal StackPanel StackPanelBottomButton4FeatureViewbox;
        internal AcpLabel LblBottomButton4FeatureViewboxTitle;
        internal AcpLabel LblBottomButton4FeatureViewboxValue;
        internal StackPanel StackPanelBottomButton4FeatureViewboxWrapping;
        internal AcpLabel LblBottomButton4FeatureToolTipTitleWrapping;
        internal AcpLabel LblBottomButton4FeatureToolTipValueWrapping;
        internal AcpLabel LblBottomButton4IndexViewboxTitle;
        internal Canvas BottomButton4IndexCanvas;
        internal AcpLabel LblBottomButton4IndexViewboxValue;
        internal TranslateTransform RenderTransformBottomButton4IndexViewbox;

        /// <summary>
        /// Callout for bottom key 5; like key 4, its wrapping title label gets no handler in
        /// OnInitialized.
        /// </summary>
        internal Rectangle P5CallOuts;
        internal Viewbox P5Viewbox;
        internal StackPanel StackPanelBottomButton5FeatureViewbox;
        internal AcpLabel LblBottomButton5FeatureViewboxTitle;
        internal AcpLabel LblBottomButton5FeatureViewboxValue;
        internal StackPanel StackPanelBottomButton5FeatureViewboxWrapping;
        internal AcpLabel LblBottomButton5FeatureToolTipTitleWrapping;
        internal AcpLabel LblBottomButton5FeatureToolTipValueWrapping;
        internal AcpLabel LblBottomButton5IndexViewboxTitle;
        internal Canvas BottomButton5IndexCanvas;
        internal AcpLabel LblBottomButton5IndexViewboxValue;
        internal TranslateTransform RenderTransformBottomButton5IndexViewbox;

        /// <summary>
        /// Data key callout: Cnv and Trk pairs with no Canvas or transform. Only the two titles are
        /// wired, to double-click.
        /// </summary>
        internal Rectangle DataButtonCallOuts;
        internal Viewbox DataButtonViewbox;
        internal AcpLabel LblDataButtonCnvViewboxTitle;
        internal AcpLabel LblDataButtonCnvViewboxValue;
        internal AcpLabel LblDataButtonTrkViewboxTitle;
        internal AcpLabel LblDataButtonTrkViewboxValue;

        /// <summary>
        /// Lightbar Left callout: an action pair plus an index pair whose value sits in a Canvas
        /// with a TranslateTransform. The value label shares LightbarIndexLabelChanged and
        /// MouseEnterLightbarIndexLabel with the Right and Top callouts but has its own mouse-down
        /// handler.
        /// </summary>
        internal Rectangle LightbarLeftCallOuts;
        internal Viewbox LightbarLeftViewbox;
        internal AcpLabel LblLightbarLeftActionViewboxTitle;
        internal AcpLabel LblLightbarLeftActionViewboxValue;
        internal AcpLabel LblLightbarLeftIndexViewboxTitle;
        internal Canvas LightbarLeftIndexCanvas;
        internal AcpLabel LblLightbarLeftIndexViewboxValue;
        internal TranslateTransform RenderTransformLightbarLeftIndexViewbox;

        /// <summary>
        /// Lightbar Right callout; same structure as the Left one.
        /// </summary>
        internal Rectangle LightbarRightCallOuts;
        internal Viewbox LightbarRightViewbox;
        internal AcpLabel LblLightbarRightActionViewboxTitle;
        internal AcpLabel LblLightbarRightActionViewboxValue;
        internal AcpLabel LblLightbarRightIndexViewboxTitle;
        internal Canvas LightbarRightIndexCanvas;
        internal AcpLabel LblLightbarRightIndexViewboxValue;
        internal TranslateTransform RenderTransformLightbarRightIndexViewbox;

        /// <summary>
        /// Lightbar Top callout, belonging to the Lightbar1 toggle; same structure as the Left one.
        /// </summary>
        internal Rectangle LightbarTopCallOuts;
        internal Viewbox LightbarTopViewbox;
        internal AcpLabel LblLightbarTopActionViewboxTitle;
        internal AcpLabel LblLightbarTopActionViewboxValue;
        internal AcpLabel LblLightbarTopIndexViewboxTitle;
        internal Canvas LightbarTopIndexCanvas;
        internal AcpLabel LblLightbarTopIndexViewboxValue;
        internal TranslateTransform RenderTransformLightbarTopIndexViewbox;

        /// <summary>
        /// PA viewbox plus the show-all grid, header and ToggleButton; OnInitialized subscribes
        /// none of them.
        /// </summary>
        internal Viewbox PA;
        internal Grid Show_all_button;
        internal Viewbox ShowAllHeader_ViewBox;
        internal ToggleButton ShowAllButton;

        /// <summary>
        /// WPF calls this once the control is marked initialized, after its markup has been
        /// applied. It dereferences many of the fields above without null checks, so each must
        /// already be set. A null field throws a NullReferenceException and leaves every
        /// subscription after it unattached, while those before it stay attached. Because += never
        /// checks for an existing subscription, running this body a second time would attach each
        /// handler twice.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            // The base call comes first. FrameworkElement's implementation raises the Initialized
            // event, so Initialized listeners run before MyO9GraphicView is set and before any
            // handler below is attached.
            base.OnInitialized(e);

            // From here on MyO9GraphicView is non-null; code that ran during the base call above
            // still saw it unset.
            MyO9GraphicView = this;

            // Bottom keys 1 to 5: both popup combo boxes of each key share OnFieldNameDoubleClick
            // on GotFocus. The same method group is attached to MouseDoubleClick further down, so
            // it must bind to both RoutedEventHandler and MouseButtonEventHandler. Shared this
            // widely, it can tell its source apart only through the sender or event arguments.
            ComBoxBottomButton1FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton1IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton2FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton2IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton3FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton3IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton4FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton4IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton5FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxBottomButton5IndexPopup.GotFocus += OnFieldNameDoubleClick;

            // Lightbar Top, Left and Right popups: action and index combo boxes, same shared
            // handler.
            ComBoxLightbarTopActionPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxLightbarTopIndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxLightbarLeftActionPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxLightbarLeftIndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxLightbarRightActionPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxLightbarRightIndexPopup.GotFocus += OnFieldNameDoubleClick;

            // Top keys 1 to 5: the feature, index, zone and channel combo boxes. The status
            // message index spinners are not in this list, so focusing them does not reach
            // OnFieldNameDoubleClick through this wiring.
            ComBoxTopButton1FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton1IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton1ZonePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton1ChannelPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton2FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton2IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton2ZonePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton2ChannelPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton3FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton3IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton3ZonePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton3ChannelPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton4FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton4IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton4ZonePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton4ChannelPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton5FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton5IndexPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton5ZonePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxTopButton5ChannelPopup.GotFocus += OnFieldNameDoubleClick;

            // Data key popup: the Cnv and Trk combo boxes.
            ComBoxDataButtonCnvPopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxDataButtonTrkPopup.GotFocus += OnFieldNameDoubleClick;

            // Emergency key popup: its single feature combo box.
            ComBoxEmergencyButtonFeaturePopup.GotFocus += OnFieldNameDoubleClick;

            // Each pursuit toggle gets Click to Pursuit_knob_Click plus GotFocus on its two popup
            // combo boxes. All four toggles share the one click handler, so any per-toggle
            // behaviour has to come from its sender argument.
            PursuitButton0.Click += Pursuit_knob_Click;
            ComBoxPursuitButton0FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxPursuitButton0IndexPopup.GotFocus += OnFieldNameDoubleClick;
            PursuitButton1.Click += Pursuit_knob_Click;
            ComBoxPursuitButton1FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxPursuitButton1IndexPopup.GotFocus += OnFieldNameDoubleClick;
            PursuitButton2.Click += Pursuit_knob_Click;
            ComBoxPursuitButton2FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxPursuitButton2IndexPopup.GotFocus += OnFieldNameDoubleClick;
            PursuitButton3.Click += Pursuit_knob_Click;
            ComBoxPursuitButton3FeaturePopup.GotFocus += OnFieldNameDoubleClick;
            ComBoxPursuitButton3IndexPopup.GotFocus += OnFieldNameDoubleClick;

            // Only left and right navigation are wired, both to one handler; up and down are not
            // subscribed anywhere in this method.
            Nav_left.Click += NavLeftRight_Click;
            Nav_right.Click += NavLeftRight_Click;

            // Top key 1 callout. Each title label (feature, index, status message index, zone,
            // channel) reuses OnFieldNameDoubleClick on double-click. Each scrolling value (index,
            // zone, channel) gets three handlers: a mouse-down handler unique to this key and
            // setting, plus SizeChanged and MouseEnter handlers shared by all five top keys for
            // that setting.
            LblTopButton1FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton1IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            // Mouse-down handlers are named per key and setting, so a new top key would need new
            // handler methods as well as new fields, whereas size-change and mouse-enter can reuse
            // the shared methods.
            LblTopButton1IndexViewboxValue.MouseLeftButtonDown += ScrollingTopButton1IndexLabel;
            // SizeChanged is raised whenever the rendered size changes, including the first layout
            // that gives the label a size, not only when its text changes.
            LblTopButton1IndexViewboxValue.SizeChanged += TopButtonIndexLabelChanged;
            LblTopButton1IndexViewboxValue.MouseEnter += MouseEnterTopButtonIndexLabel;
            // The status message index title is wired like the others, but its value label gets no
            // handler at all.
            LblTopButton1StsMsgIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton1ZoneViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton1ZoneViewboxValue.MouseLeftButtonDown += ScrollingTopButton1ZoneLabel;
            LblTopButton1ZoneViewboxValue.SizeChanged += TopButtonZoneLabelChanged;
            LblTopButton1ZoneViewboxValue.MouseEnter += MouseEnterTopButtonZoneLabel;
            LblTopButton1ChannelViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton1ChannelViewboxValue.MouseLeftButtonDown += ScrollingTopButton1ChannelLabel;
            LblTopButton1ChannelViewboxValue.SizeChanged += TopButtonChannelLabelChanged;
            LblTopButton1ChannelViewboxValue.MouseEnter += MouseEnterTopButtonChannelLabel;

            // Top key 2: identical wiring to key 1 except for the per-key mouse-down handlers.
            LblTopButton2FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton2IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton2IndexViewboxValue.MouseLeftButtonDown += ScrollingTopButton2IndexLabel;
            LblTopButton2IndexViewboxValue.SizeChanged += TopButtonIndexLabelChanged;
            LblTopButton2IndexViewboxValue.MouseEnter += MouseEnterTopButtonIndexLabel;
            LblTopButton2StsMsgIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton2ZoneViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton2ZoneViewboxValue.MouseLeftButtonDown += ScrollingTopButton2ZoneLabel;
            LblTopButton2ZoneViewboxValue.SizeChanged += TopButtonZoneLabelChanged;
            LblTopButton2ZoneViewboxValue.MouseEnter += MouseEnterTopButtonZoneLabel;
            LblTopButton2ChannelViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton2ChannelViewboxValue.MouseLeftButtonDown += ScrollingTopButton2ChannelLabel;
            LblTopButton2ChannelViewboxValue.SizeChanged += TopButtonChannelLabelChanged;
            LblTopButton2ChannelViewboxValue.MouseEnter += MouseEnterTopButtonChannelLabel;

            // Top key 3: identical wiring to key 1 except for the per-key mouse-down handlers.
            LblTopButton3FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton3IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton3IndexViewboxValue.MouseLeftButtonDown += ScrollingTopButton3IndexLabel;
            LblTopButton3IndexViewboxValue.SizeChanged += TopButtonIndexLabelChanged;
            LblTopButton3IndexViewboxValue.MouseEnter += MouseEnterTopButtonIndexLabel;
            LblTopButton3StsMsgIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton3ZoneViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton3ZoneViewboxValue.MouseLeftButtonDown += ScrollingTopButton3ZoneLabel;
            LblTopButton3ZoneViewboxValue.SizeChanged += TopButtonZoneLabelChanged;
            LblTopButton3ZoneViewboxValue.MouseEnter += MouseEnterTopButtonZoneLabel;
            LblTopButton3ChannelViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton3ChannelViewboxValue.MouseLeftButtonDown += ScrollingTopButton3ChannelLabel;
            LblTopButton3ChannelViewboxValue.SizeChanged += TopButtonChannelLabelChanged;
            LblTopButton3ChannelViewboxValue.MouseEnter += MouseEnterTopButtonChannelLabel;

            // Top key 4: identical wiring to key 1 except for the per-key mouse-down handlers.
            LblTopButton4FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton4IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton4IndexViewboxValue.MouseLeftButtonDown += ScrollingTopButton4IndexLabel;
            LblTopButton4IndexViewboxValue.SizeChanged += TopButtonIndexLabelChanged;
            LblTopButton4IndexViewboxValue.MouseEnter += MouseEnterTopButtonIndexLabel;
            LblTopButton4StsMsgIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton4ZoneViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton4ZoneViewboxValue.MouseLeftButtonDown += ScrollingTopButton4ZoneLabel;
            LblTopButton4ZoneViewboxValue.SizeChanged += TopButtonZoneLabelChanged;
            LblTopButton4ZoneViewboxValue.MouseEnter += MouseEnterTopButtonZoneLabel;
            LblTopButton4ChannelViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton4ChannelViewboxValue.MouseLeftButtonDown += ScrollingTopButton4ChannelLabel;
            LblTopButton4ChannelViewboxValue.SizeChanged += TopButtonChannelLabelChanged;
            LblTopButton4ChannelViewboxValue.MouseEnter += MouseEnterTopButtonChannelLabel;

            // Top key 5: identical wiring to key 1 except for the per-key mouse-down handlers.
            LblTopButton5FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton5IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton5IndexViewboxValue.MouseLeftButtonDown += ScrollingTopButton5IndexLabel;
            LblTopButton5IndexViewboxValue.SizeChanged += TopButtonIndexLabelChanged;
            LblTopButton5IndexViewboxValue.MouseEnter += MouseEnterTopButtonIndexLabel;
            LblTopButton5StsMsgIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton5ZoneViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton5ZoneViewboxValue.MouseLeftButtonDown += ScrollingTopButton5ZoneLabel;
            LblTopButton5ZoneViewboxValue.SizeChanged += TopButtonZoneLabelChanged;
            LblTopButton5ZoneViewboxValue.MouseEnter += MouseEnterTopButtonZoneLabel;
            LblTopButton5ChannelViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblTopButton5ChannelViewboxValue.MouseLeftButtonDown += ScrollingTopButton5ChannelLabel;
            LblTopButton5ChannelViewboxValue.SizeChanged += TopButtonChannelLabelChanged;
            LblTopButton5ChannelViewboxValue.MouseEnter += MouseEnterTopButtonChannelLabel;

            // Pursuit callouts 0 to 3: each feature value gets PursuitButtonFeatureChanged on
            // SizeChanged, shared by all four. Only the index value scrolls, with a per-button
            // mouse-down handler.
            LblPursuitButton0FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton0FeatureViewboxValue.SizeChanged += PursuitButtonFeatureChanged;
            LblPursuitButton0IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            // Per-button mouse-down for index 0; the size and mouse-enter handlers are the shared
            // pursuit ones, reused by buttons 1 to 3.
            LblPursuitButton0IndexViewboxValue.MouseLeftButtonDown += ScrollingPursuitButton0IndexLabel;
            LblPursuitButton0IndexViewboxValue.SizeChanged += PursuitButtonIndexLabelChanged;
            LblPursuitButton0IndexViewboxValue.MouseEnter += MouseEnterPursuitButtonIndexLabel;

            LblPursuitButton1FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton1FeatureViewboxValue.SizeChanged += PursuitButtonFeatureChanged;
            LblPursuitButton1IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton1IndexViewboxValue.MouseLeftButtonDown += ScrollingPursuitButton1IndexLabel;
            LblPursuitButton1IndexViewboxValue.SizeChanged += PursuitButtonIndexLabelChanged;
            LblPursuitButton1IndexViewboxValue.MouseEnter += MouseEnterPursuitButtonIndexLabel;

            LblPursuitButton2FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton2FeatureViewboxValue.SizeChanged += PursuitButtonFeatureChanged;
            LblPursuitButton2IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton2IndexViewboxValue.MouseLeftButtonDown += ScrollingPursuitButton2IndexLabel;
            LblPursuitButton2IndexViewboxValue.SizeChanged += PursuitButtonIndexLabelChanged;
            LblPursuitButton2IndexViewboxValue.MouseEnter += MouseEnterPursuitButtonIndexLabel;

            LblPursuitButton3FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton3FeatureViewboxValue.SizeChanged += PursuitButtonFeatureChanged;
            LblPursuitButton3IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblPursuitButton3IndexViewboxValue.MouseLeftButtonDown += ScrollingPursuitButton3IndexLabel;
            LblPursuitButton3IndexViewboxValue.SizeChanged += PursuitButtonIndexLabelChanged;
            LblPursuitButton3IndexViewboxValue.MouseEnter += MouseEnterPursuitButtonIndexLabel;

            // Emergency callout: only the plain title and value labels are wired, not the Wrapping
            // pair declared with them.
            LblEmergencyButtonFeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblEmergencyButtonFeatureViewboxValue.SizeChanged += EmergencyButtonFeatureChanged;

            // Bottom key 1 callout. Its feature value uses a size-change handler specific to this
            // key, BottomButton1FeatureChanged, whereas the pursuit callouts share one. The index
            // value follows the pattern of shared size and mouse-enter handlers with a per-key
            // mouse-down handler.
            LblBottomButton1FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton1FeatureViewboxValue.SizeChanged += BottomButton1FeatureChanged;
            // The wrapping feature title for key 1 gets the shared double-click handler. Keys 2
            // and 3 have the same line; keys 4 and 5 do not.
            LblBottomButton1FeatureToolTipTitleWrapping.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton1IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton1IndexViewboxValue.MouseLeftButtonDown += ScrollingBottomButton1IndexLabel;
            LblBottomButton1IndexViewboxValue.SizeChanged += BottomButtonIndexLabelChanged;
            LblBottomButton1IndexViewboxValue.MouseEnter += MouseEnterBottomButtonIndexLabel;

            LblBottomButton2FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton2FeatureViewboxValue.SizeChanged += BottomButton2FeatureChanged;
            LblBottomButton2FeatureToolTipTitleWrapping.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton2IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton2IndexViewboxValue.MouseLeftButtonDown += ScrollingBottomButton2IndexLabel;
            LblBottomButton2IndexViewboxValue.SizeChanged += BottomButtonIndexLabelChanged;
            LblBottomButton2IndexViewboxValue.MouseEnter += MouseEnterBottomButtonIndexLabel;

            LblBottomButton3FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton3FeatureViewboxValue.SizeChanged += BottomButton3FeatureChanged;
            LblBottomButton3FeatureToolTipTitleWrapping.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton3IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton3IndexViewboxValue.MouseLeftButtonDown += ScrollingBottomButton3IndexLabel;
            LblBottomButton3IndexViewboxValue.SizeChanged += BottomButtonIndexLabelChanged;
            LblBottomButton3IndexViewboxValue.MouseEnter += MouseEnterBottomButtonIndexLabel;

            // Bottom key 4: same as keys 1 to 3 but without a handler for the wrapping title
            // label, and key 5 below matches it.
            LblBottomButton4FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton4FeatureViewboxValue.SizeChanged += BottomButton4FeatureChanged;
            LblBottomButton4IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton4IndexViewboxValue.MouseLeftButtonDown += ScrollingBottomButton4IndexLabel;
            LblBottomButton4IndexViewboxValue.SizeChanged += BottomButtonIndexLabelChanged;
            LblBottomButton4IndexViewboxValue.MouseEnter += MouseEnterBottomButtonIndexLabel;

            LblBottomButton5FeatureViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton5FeatureViewboxValue.SizeChanged += BottomButton5FeatureChanged;
            LblBottomButton5IndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblBottomButton5IndexViewboxValue.MouseLeftButtonDown += ScrollingBottomButton5IndexLabel;
            LblBottomButton5IndexViewboxValue.SizeChanged += BottomButtonIndexLabelChanged;
            LblBottomButton5IndexViewboxValue.MouseEnter += MouseEnterBottomButtonIndexLabel;

            // Data key callout: only the titles are wired; the Cnv and Trk value labels get
            // nothing.
            LblDataButtonCnvViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblDataButtonTrkViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;

            // Lightbar callouts Left, Right and Top. The titles share the double-click handler,
            // each index value has its own mouse-down handler, and all three share
            // LightbarIndexLabelChanged and MouseEnterLightbarIndexLabel.
            LblLightbarLeftActionViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblLightbarLeftIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblLightbarLeftIndexViewboxValue.MouseLeftButtonDown += ScrollingLightbarLeftIndexLabel;
            LblLightbarLeftIndexViewboxValue.SizeChanged += LightbarIndexLabelChanged;
            LblLightbarLeftIndexViewboxValue.MouseEnter += MouseEnterLightbarIndexLabel;

            LblLightbarRightActionViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblLightbarRightIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblLightbarRightIndexViewboxValue.MouseLeftButtonDown += ScrollingLightbarRightIndexLabel;
            LblLightbarRightIndexViewboxValue.SizeChanged += LightbarIndexLabelChanged;
            LblLightbarRightIndexViewboxValue.MouseEnter += MouseEnterLightbarIndexLabel;

            // The Top lightbar, belonging to the Lightbar1 toggle, comes last; these are the final
            // subscriptions, and the method does no further setup after them.
            LblLightbarTopActionViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblLightbarTopIndexViewboxTitle.MouseDoubleClick += OnFieldNameDoubleClick;
            LblLightbarTopIndexViewboxValue.MouseLeftButtonDown += ScrollingLightbarTopIndexLabel;
            LblLightbarTopIndexViewboxValue.SizeChanged += LightbarIndexLabelChanged;
            LblLightbarTopIndexViewboxValue.MouseEnter += MouseEnterLightbarIndexLabel;
        }
    }
}
