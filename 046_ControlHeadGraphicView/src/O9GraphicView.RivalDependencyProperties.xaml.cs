using System;
using System.Windows;
using System.Windows.Controls;

using AcpUI;
using AcpUILib;
using SeldeTro;
using AcpBusinessLayer;

namespace ControlHeadGraphicView
{
    /// <summary>
    /// Interaction logic for O9GraphicView.xaml
    /// </summary>
    public partial class O9GraphicView : UserControl
    {
        #region BottomButton1

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 1 feature ACP specification availability dependency property (BottomButton1FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton1FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 1 feature ACP specification control property (BottomButton1FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton1FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 1 feature ACP specification visibility property (BottomButton1FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton1FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 1 feature ACP specification editability property (BottomButton1FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton1FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton1FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 1 feature ACP specification value property (BottomButton1FeatureUIValue)
        /// </summary>
        public static DependencyProperty BottomButton1FeatureUIValueProperty = DependencyProperty.Register(
            "BottomButton1FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 1 feature ACP specification list property (BottomButton1FeatureList)
        /// </summary>
        public static DependencyProperty BottomButton1FeatureListProperty = DependencyProperty.Register(
            "BottomButton1FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 1 index ACP specification availability dependency property (BottomButton1IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton1IndexIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton1IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 1 index ACP specification control property (BottomButton1IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton1IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton1IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 1 index ACP specification visibility property (BottomButton1IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton1IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton1IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 1 index ACP specification editability property (BottomButton1IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton1IndexIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton1IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 1 index ACP specification value property (BottomButton1IndexUIValue)
        /// </summary>
        public static DependencyProperty BottomButton1IndexUIValueProperty = DependencyProperty.Register(
            "BottomButton1IndexUIValue",
            typeof(string),
            typeof(O9GraphicView),
            new FrameworkPropertyMetadata(
            string.Empty,
            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 1 index ACP specification list property (BottomButton1IndexList)
        /// </summary>
        public static DependencyProperty BottomButton1IndexListProperty = DependencyProperty.Register(
            "BottomButton1IndexList",
            typeof(AcpRecRefField),
            typeof(O9GraphicView),
            new FrameworkPropertyMetadata(
            null,
            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #endregion

        #endregion

        #endregion

        #region BottomButton2

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 2 feature ACP specification availability dependency property (BottomButton2FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton2FeatureIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton2FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 2 feature ACP specification control property (BottomButton2FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton2FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 2 feature ACP specification visibility property (BottomButton2FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton2FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 2 feature ACP specification editability property (BottomButton2FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton2FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton2FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 2 feature ACP specification value property (BottomButton2FeatureUIValue)
        /// </summary>
        public static DependencyProperty BottomButton2FeatureUIValueProperty = DependencyProperty.Register(
            "BottomButton2FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 2 feature ACP specification list property (BottomButton2FeatureList)
        /// </summary>
        public static DependencyProperty BottomButton2FeatureListProperty = DependencyProperty.Register(
            "BottomButton2FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 2 index ACP specification availability dependency property (BottomButton2IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton2IndexIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton2IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 2 index ACP specification control property (BottomButton2IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton2IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton2IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 2 index ACP specification visibility property (BottomButton2IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton2IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton2IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 2 index ACP specification editability property (BottomButton2IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton2IndexIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton2IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 2 index ACP specification value property (BottomButton2IndexUIValue)
        /// </summary>
        public static DependencyProperty BottomButton2IndexUIValueProperty = DependencyProperty.Register(
            "BottomButton2IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 2 index ACP specification list property (BottomButton2IndexList)
        /// </summary>
        public static DependencyProperty BottomButton2IndexListProperty = DependencyProperty.Register(
            "BottomButton2IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region BottomButton3

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 3 feature ACP specification availability dependency property (BottomButton3FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton3FeatureIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton3FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 3 feature ACP specification control property (BottomButton3FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton3FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 3 feature ACP specification visibility property (BottomButton3FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton3FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 3 feature ACP specification editability property (BottomButton3FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton3FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton3FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 3 feature ACP specification value property (BottomButton3FeatureUIValue)
        /// </summary>
        public static DependencyProperty BottomButton3FeatureUIValueProperty = DependencyProperty.Register(
            "BottomButton3FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 3 feature ACP specification list property (BottomButton3FeatureList)
        /// </summary>
        public static DependencyProperty BottomButton3FeatureListProperty = DependencyProperty.Register(
            "BottomButton3FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 3 index ACP specification availability dependency property (BottomButton3IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton3IndexIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton3IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 3 index ACP specification control property (BottomButton3IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton3IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton3IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 3 index ACP specification visibility property (BottomButton3IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton3IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton3IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 3 index ACP specification editability property (BottomButton3IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton3IndexIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton3IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 3 index ACP specification value property (BottomButton3IndexUIValue)
        /// </summary>
        public static DependencyProperty BottomButton3IndexUIValueProperty = DependencyProperty.Register(
            "BottomButton3IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 3 index ACP specification list property (BottomButton3IndexList)
        /// </summary>
        public static DependencyProperty BottomButton3IndexListProperty = DependencyProperty.Register(
            "BottomButton3IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region BottomButton4

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 4 feature ACP specification availability dependency property (BottomButton4FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton4FeatureIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton4FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 4 feature ACP specification control property (BottomButton4FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton4FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton4FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 4 feature ACP specification visibility property (BottomButton4FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton4FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton4FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 4 feature ACP specification editability property (BottomButton4FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton4FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton4FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 4 feature ACP specification value property (BottomButton4FeatureUIValue)
        /// </summary>
        public static DependencyProperty BottomButton4FeatureUIValueProperty = DependencyProperty.Register(
            "BottomButton4FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 4 feature ACP specification list property (BottomButton4FeatureList)
        /// </summary>
        public static DependencyProperty BottomButton4FeatureListProperty = DependencyProperty.Register(
            "BottomButton4FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 4 index ACP specification availability dependency property (BottomButton4IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton4IndexIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton4IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 4 index ACP specification control property (BottomButton4IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton4IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton4IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 4 index ACP specification visibility property (BottomButton4IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton4IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton4IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 4 index ACP specification editability property (BottomButton4IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton4IndexIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton4IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 4 index ACP specification value property (BottomButton4IndexUIValue)
        /// </summary>
        public static DependencyProperty BottomButton4IndexUIValueProperty = DependencyProperty.Register(
            "BottomButton4IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 4 index ACP specification list property (BottomButton4IndexList)
        /// </summary>
        public static DependencyProperty BottomButton4IndexListProperty = DependencyProperty.Register(
            "BottomButton4IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region BottomButton5

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 5 feature ACP specification availability dependency property (BottomButton5FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton5FeatureIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton5FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 5 feature ACP specification control property (BottomButton5FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton5FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton5FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 5 feature ACP specification visibility property (BottomButton5FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton5FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton5FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 5 feature ACP specification editability property (BottomButton5FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton5FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton5FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 5 feature ACP specification value property (BottomButton5FeatureUIValue)
        /// </summary>
        public static DependencyProperty BottomButton5FeatureUIValueProperty = DependencyProperty.Register(
            "BottomButton5FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 5 feature ACP specification list property (BottomButton5FeatureList)
        /// </summary>
        public static DependencyProperty BottomButton5FeatureListProperty = DependencyProperty.Register(
            "BottomButton5FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Bottom button 5 index ACP specification availability dependency property (BottomButton5IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty BottomButton5IndexIsAcpValidProperty = DependencyProperty.Register(
            "BottomButton5IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Bottom button 5 index ACP specification control property (BottomButton5IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty BottomButton5IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "BottomButton5IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Bottom button 5 index ACP specification visibility property (BottomButton5IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty BottomButton5IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "BottomButton5IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Bottom button 5 index ACP specification editability property (BottomButton5IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty BottomButton5IndexIsAcpEditableProperty = DependencyProperty.Register(
            "BottomButton5IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Bottom button 5 index ACP specification value property (BottomButton5IndexUIValue)
        /// </summary>
        public static DependencyProperty BottomButton5IndexUIValueProperty = DependencyProperty.Register(
            "BottomButton5IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Bottom button 5 index ACP specification list property (BottomButton5IndexList)
        /// </summary>
        public static DependencyProperty BottomButton5IndexListProperty = DependencyProperty.Register(
            "BottomButton5IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton1

        #region Label

        #region Line1

        #region AcpValue
        /// <summary>
        /// Top button 1 label line 1 value dependency property (TopButton1LabelLine1Value)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1ValueProperty = DependencyProperty.Register(
            "TopButton1LabelLine1Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 1 label line 1 availablility dependency property (TopButton1LabelLine1IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1IsAcpValidProperty = DependencyProperty.Register(
            "TopButton1LabelLine1IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 1 label line 1 applicability property (TopButton1LabelLine1IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1LabelLine1IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 1 label line 1 visibility property (TopButton1LabelLine1IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1LabelLine1IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 1 label line 1 editability property (TopButton1LabelLine1IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1LabelLine1IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 1 label line 1 text property (TopButton1LabelLine1Text)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine1TextProperty = DependencyProperty.Register(
            "TopButton1LabelLine1Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #region Line2
        #region AcpValue
        /// <summary>
        /// Top button 1 label line 2 value dependency property (TopButton1LabelLine2Value)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine2ValueProperty = DependencyProperty.Register(
            "TopButton1LabelLine2Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 1 label line 2 availablility dependency property (TopButton1LabelLine2IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine2IsAcpValidProperty = DependencyProperty.Register(
            "TopButton1LabelLine2IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 1 label line 2 applicability property (TopButton1LabelLine2IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine2IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1LabelLine2IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 1 label line 2 visibility property (TopButton1LabelLine2IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine2IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1LabelLine2IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 1 label line 2 editability property (TopButton1LabelLine2IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine2IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1LabelLine2IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 1 label line 2 text property (TopButton1LabelLine2Text)
        /// </summary>
        public static DependencyProperty TopButton1LabelLine2TextProperty = DependencyProperty.Register(
            "TopButton1LabelLine2Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #endregion

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 1 feature ACP specification availability dependency property (TopButton1FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1FeatureIsAcpValidProperty = DependencyProperty.Register(
            "TopButton1FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 1 feature ACP specification control property (TopButton1FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 1 feature ACP specification visibility property (TopButton1FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 1 feature ACP specification editability property (TopButton1FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 1 feature ACP specification value property (TopButton1FeatureUIValue)
        /// </summary>
        public static DependencyProperty TopButton1FeatureUIValueProperty = DependencyProperty.Register(
            "TopButton1FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 1 feature ACP specification list property (TopButton1FeatureList)
        /// </summary>
        public static DependencyProperty TopButton1FeatureListProperty = DependencyProperty.Register(
            "TopButton1FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 1 index ACP specification availability dependency property (TopButton1IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1IndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton1IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 1 index ACP specification control property (TopButton1IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 1 index ACP specification visibility property (TopButton1IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 1 index ACP specification editability property (TopButton1IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1IndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 1 index ACP specification value property (TopButton1IndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton1IndexUIValueProperty = DependencyProperty.Register(
            "TopButton1IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 1 index ACP specification list property (TopButton1IndexList)
        /// </summary>
        public static DependencyProperty TopButton1IndexListProperty = DependencyProperty.Register(
            "TopButton1IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton2

        #region Label

        #region Line1

        #region AcpValue
        /// <summary>
        /// Top button 2 label line 1 value dependency property (TopButton2LabelLine1Value)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1ValueProperty = DependencyProperty.Register(
            "TopButton2LabelLine1Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 2 label line 1 availablility dependency property (TopButton2LabelLine1IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1IsAcpValidProperty = DependencyProperty.Register(
            "TopButton2LabelLine1IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 2 label line 1 applicability property (TopButton2LabelLine1IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2LabelLine1IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 2 label line 1 visibility property (TopButton2LabelLine1IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2LabelLine1IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 2 label line 1 editability property (TopButton2LabelLine1IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2LabelLine1IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 2 label line 1 text property (TopButton2LabelLine1Text)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine1TextProperty = DependencyProperty.Register(
            "TopButton2LabelLine1Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #region Line2
        #region AcpValue
        /// <summary>
        /// Top button 2 label line 2 value dependency property (TopButton2LabelLine2Value)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2ValueProperty = DependencyProperty.Register(
            "TopButton2LabelLine2Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 2 label line 2 availablility dependency property (TopButton2LabelLine2IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2IsAcpValidProperty = DependencyProperty.Register(
            "TopButton2LabelLine2IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 2 label line 2 applicability property (TopButton2LabelLine2IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2LabelLine2IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 2 label line 2 visibility property (TopButton2LabelLine2IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2LabelLine2IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 2 label line 2 editability property (TopButton2LabelLine2IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2LabelLine2IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 2 label line 2 text property (TopButton2LabelLine2Text)
        /// </summary>
        public static DependencyProperty TopButton2LabelLine2TextProperty = DependencyProperty.Register(
            "TopButton2LabelLine2Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #endregion

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 2 feature ACP specification availability dependency property (TopButton2FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2FeatureIsAcpValidProperty = DependencyProperty.Register(
            "TopButton2FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 2 feature ACP specification control property (TopButton2FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 2 feature ACP specification visibility property (TopButton2FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 2 feature ACP specification editability property (TopButton2FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 2 feature ACP specification value property (TopButton2FeatureUIValue)
        /// </summary>
        public static DependencyProperty TopButton2FeatureUIValueProperty = DependencyProperty.Register(
            "TopButton2FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 2 feature ACP specification list property (TopButton2FeatureList)
        /// </summary>
        public static DependencyProperty TopButton2FeatureListProperty = DependencyProperty.Register(
            "TopButton2FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 2 index ACP specification availability dependency property (TopButton2IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2IndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton2IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 2 index ACP specification control property (TopButton2IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 2 index ACP specification visibility property (TopButton2IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 2 index ACP specification editability property (TopButton2IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2IndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 2 index ACP specification value property (TopButton2IndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton2IndexUIValueProperty = DependencyProperty.Register(
            "TopButton2IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 2 index ACP specification list property (TopButton2IndexList)
        /// </summary>
        public static DependencyProperty TopButton2IndexListProperty = DependencyProperty.Register(
            "TopButton2IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton3

        #region Label

        #region Line1

        #region AcpValue
        /// <summary>
        /// Top button 3 label line 1 value dependency property (TopButton3LabelLine1Value)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine1ValueProperty = DependencyProperty.Register(
            "TopButton3LabelLine1Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 3 label line 1 availablility dependency property (TopButton3LabelLine1IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine1IsAcpValidProperty = DependencyProperty.Register(
            "TopButton3LabelLine1IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 3 label line 1 applicability property (TopButton3LabelLine1IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine1IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3LabelLine1IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 3 label line 1 visibility property (TopButton3LabelLine1IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine1IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3LabelLine1IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 3 label line 1 editability property (TopButton3LabelLine1IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine1IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3LabelLine1IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 3 label line 1 text property (TopButton3LabelLine1Text)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine1TextProperty = DependencyProperty.Register(
            "TopButton3LabelLine1Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #region Line2
        #region AcpValue
        /// <summary>
        /// Top button 3 label line 2 value dependency property (TopButton3LabelLine2Value)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine2ValueProperty = DependencyProperty.Register(
            "TopButton3LabelLine2Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 3 label line 2 availablility dependency property (TopButton3LabelLine2IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine2IsAcpValidProperty = DependencyProperty.Register(
            "TopButton3LabelLine2IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 3 label line 2 applicability property (TopButton3LabelLine2IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine2IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3LabelLine2IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 3 label line 2 visibility property (TopButton3LabelLine2IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine2IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3LabelLine2IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 3 label line 2 editability property (TopButton3LabelLine2IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine2IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3LabelLine2IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 3 label line 2 text property (TopButton3LabelLine2Text)
        /// </summary>
        public static DependencyProperty TopButton3LabelLine2TextProperty = DependencyProperty.Register(
            "TopButton3LabelLine2Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #endregion

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 3 feature ACP specification availability dependency property (TopButton3FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3FeatureIsAcpValidProperty = DependencyProperty.Register(
            "TopButton3FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 3 feature ACP specification control property (TopButton3FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 3 feature ACP specification visibility property (TopButton3FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 3 feature ACP specification editability property (TopButton3FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 3 feature ACP specification value property (TopButton3FeatureUIValue)
        /// </summary>
        public static DependencyProperty TopButton3FeatureUIValueProperty = DependencyProperty.Register(
            "TopButton3FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 3 feature ACP specification list property (TopButton3FeatureList)
        /// </summary>
        public static DependencyProperty TopButton3FeatureListProperty = DependencyProperty.Register(
            "TopButton3FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 3 index ACP specification availability dependency property (TopButton3IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3IndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton3IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 3 index ACP specification control property (TopButton3IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 3 index ACP specification visibility property (TopButton3IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 3 index ACP specification editability property (TopButton3IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3IndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 3 index ACP specification value property (TopButton3IndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton3IndexUIValueProperty = DependencyProperty.Register(
            "TopButton3IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 3 index ACP specification list property (TopButton3IndexList)
        /// </summary>
        public static DependencyProperty TopButton3IndexListProperty = DependencyProperty.Register(
            "TopButton3IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton4

        #region Label

        #region Line1

        #region AcpValue
        /// <summary>
        /// Top button 4 label line 1 value dependency property (TopButton4LabelLine1Value)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1ValueProperty = DependencyProperty.Register(
            "TopButton4LabelLine1Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 4 label line 1 availablility dependency property (TopButton4LabelLine1IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1IsAcpValidProperty = DependencyProperty.Register(
            "TopButton4LabelLine1IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 4 label line 1 applicability property (TopButton4LabelLine1IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4LabelLine1IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 4 label line 1 visibility property (TopButton4LabelLine1IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4LabelLine1IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 4 label line 1 editability property (TopButton4LabelLine1IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4LabelLine1IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 4 label line 1 text property (TopButton4LabelLine1Text)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine1TextProperty = DependencyProperty.Register(
            "TopButton4LabelLine1Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #region Line2
        #region AcpValue
        /// <summary>
        /// Top button 4 label line 2 value dependency property (TopButton4LabelLine2Value)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine2ValueProperty = DependencyProperty.Register(
            "TopButton4LabelLine2Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 4 label line 2 availablility dependency property (TopButton4LabelLine2IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine2IsAcpValidProperty = DependencyProperty.Register(
            "TopButton4LabelLine2IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 4 label line 2 applicability property (TopButton4LabelLine2IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine2IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4LabelLine2IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 4 label line 2 visibility property (TopButton4LabelLine2IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine2IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4LabelLine2IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 4 label line 2 editability property (TopButton4LabelLine2IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine2IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4LabelLine2IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 4 label line 2 text property (TopButton4LabelLine2Text)
        /// </summary>
        public static DependencyProperty TopButton4LabelLine2TextProperty = DependencyProperty.Register(
            "TopButton4LabelLine2Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #endregion

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 4 feature ACP specification availability dependency property (TopButton4FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4FeatureIsAcpValidProperty = DependencyProperty.Register(
            "TopButton4FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 4 feature ACP specification control property (TopButton4FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 4 feature ACP specification visibility property (TopButton4FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 4 feature ACP specification editability property (TopButton4FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 4 feature ACP specification value property (TopButton4FeatureUIValue)
        /// </summary>
        public static DependencyProperty TopButton4FeatureUIValueProperty = DependencyProperty.Register(
            "TopButton4FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 4 feature ACP specification list property (TopButton4FeatureList)
        /// </summary>
        public static DependencyProperty TopButton4FeatureListProperty = DependencyProperty.Register(
            "TopButton4FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 4 index ACP specification availability dependency property (TopButton4IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4IndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton4IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 4 index ACP specification control property (TopButton4IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 4 index ACP specification visibility property (TopButton4IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 4 index ACP specification editability property (TopButton4IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4IndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 4 index ACP specification value property (TopButton4IndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton4IndexUIValueProperty = DependencyProperty.Register(
            "TopButton4IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 4 index ACP specification list property (TopButton4IndexList)
        /// </summary>
        public static DependencyProperty TopButton4IndexListProperty = DependencyProperty.Register(
            "TopButton4IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton5

        #region Label

        #region Line1

        #region AcpValue
        /// <summary>
        /// Top button 5 label line 1 value dependency property (TopButton5LabelLine1Value)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1ValueProperty = DependencyProperty.Register(
            "TopButton5LabelLine1Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 5 label line 1 availablility dependency property (TopButton5LabelLine1IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1IsAcpValidProperty = DependencyProperty.Register(
            "TopButton5LabelLine1IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 5 label line 1 applicability property (TopButton5LabelLine1IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5LabelLine1IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 5 label line 1 visibility property (TopButton5LabelLine1IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5LabelLine1IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 5 label line 1 editability property (TopButton5LabelLine1IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5LabelLine1IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 5 label line 1 text property (TopButton5LabelLine1Text)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine1TextProperty = DependencyProperty.Register(
            "TopButton5LabelLine1Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #region Line2
        #region AcpValue
        /// <summary>
        /// Top button 5 label line 2 value dependency property (TopButton5LabelLine2Value)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine2ValueProperty = DependencyProperty.Register(
            "TopButton5LabelLine2Value",
            typeof(string),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsValid
        /// <summary>
        /// Top button 5 label line 2 availablility dependency property (TopButton5LabelLine2IsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine2IsAcpValidProperty = DependencyProperty.Register(
            "TopButton5LabelLine2IsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsApplicable
        /// <summary>
        /// Top button 5 label line 2 applicability property (TopButton5LabelLine2IsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine2IsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5LabelLine2IsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible
        /// <summary>
        /// Top button 5 label line 2 visibility property (TopButton5LabelLine2IsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine2IsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5LabelLine2IsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsEditable
        /// <summary>
        /// Top button 5 label line 2 editability property (TopButton5LabelLine2IsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine2IsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5LabelLine2IsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region TextValue
        /// <summary>
        /// Top button 5 label line 2 text property (TopButton5LabelLine2Text)
        /// </summary>
        public static DependencyProperty TopButton5LabelLine2TextProperty = DependencyProperty.Register(
            "TopButton5LabelLine2Text",
            typeof(AcpTextBox),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #endregion

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 5 feature ACP specification availability dependency property (TopButton5FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5FeatureIsAcpValidProperty = DependencyProperty.Register(
            "TopButton5FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 5 feature ACP specification control property (TopButton5FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 5 feature ACP specification visibility property (TopButton5FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 5 feature ACP specification editability property (TopButton5FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 5 feature ACP specification value property (TopButton5FeatureUIValue)
        /// </summary>
        public static DependencyProperty TopButton5FeatureUIValueProperty = DependencyProperty.Register(
            "TopButton5FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 5 feature ACP specification list property (TopButton5FeatureList)
        /// </summary>
        public static DependencyProperty TopButton5FeatureListProperty = DependencyProperty.Register(
            "TopButton5FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 5 index ACP specification availability dependency property (TopButton5IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5IndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton5IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 5 index ACP specification control property (TopButton5IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 5 index ACP specification visibility property (TopButton5IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 5 index ACP specification editability property (TopButton5IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5IndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 5 index ACP specification value property (TopButton5IndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton5IndexUIValueProperty = DependencyProperty.Register(
            "TopButton5IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 5 index ACP specification list property (TopButton5IndexList)
        /// </summary>
        public static DependencyProperty TopButton5IndexListProperty = DependencyProperty.Register(
            "TopButton5IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton1 Msg

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 1 index message ACP specification availability dependency property (TopButton1StsMsgIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton1StsMsgIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 1 index message ACP specification control property (TopButton1StsMsgIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1StsMsgIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 1 index message ACP specification visibility property (TopButton1StsMsgIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1StsMsgIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 1 index message ACP specification editability property (TopButton1StsMsgIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1StsMsgIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 1 index message ACP specification value property (TopButton1StsMsgIndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexUIValueProperty = DependencyProperty.Register(
            "TopButton1StsMsgIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpRange

        /// <summary>
        /// Top button 1 index message ACP specification range property (TopButton1StsMsgIndexRange)
        /// </summary>
        public static DependencyProperty TopButton1StsMsgIndexRangeProperty = DependencyProperty.Register(
            "TopButton1StsMsgIndexRange",
            typeof(AcpRangeField<int, string>),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton2 Msg

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 2 index message ACP specification availability dependency property (TopButton2StsMsgIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton2StsMsgIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 2 index message ACP specification control property (TopButton2StsMsgIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2StsMsgIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 2 index message ACP specification visibility property (TopButton2StsMsgIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2StsMsgIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 2 index message ACP specification editability property (TopButton2StsMsgIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2StsMsgIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 2 index message ACP specification value property (TopButton2StsMsgIndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexUIValueProperty = DependencyProperty.Register(
            "TopButton2StsMsgIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpRange

        /// <summary>
        /// Top button 2 index message ACP specification range property (TopButton2StsMsgIndexRange)
        /// </summary>
        public static DependencyProperty TopButton2StsMsgIndexRangeProperty = DependencyProperty.Register(
            "TopButton2StsMsgIndexRange",
            typeof(AcpRangeField<int, string>),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton3 Msg

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 3 index message ACP specification availability dependency property (TopButton3StsMsgIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3StsMsgIndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton3StsMsgIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 3 index message ACP specification control property (TopButton3StsMsgIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3StsMsgIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 3 index message ACP specification visibility property (TopButton3StsMsgIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3StsMsgIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 3 index message ACP specification editability property (TopButton3StsMsgIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3StsMsgIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 3 index message ACP specification value property (TopButton3StsMsgIndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton3StsMsgIndexUIValueProperty = DependencyProperty.Register(
            "TopButton3StsMsgIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpRange

        /// <summary>
        /// Top button 3 index message ACP specification range property (TopButton3StsMsgIndexRange)
        /// </summary>
        public static DependencyProperty TopButton3StsMsgIndexRangeProperty = DependencyProperty.Register(
            "TopButton3StsMsgIndexRange",
            typeof(AcpRangeField<int, string>),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton4 Msg

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 4 index message ACP specification availability dependency property (TopButton4StsMsgIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4StsMsgIndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton4StsMsgIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 4 index message ACP specification control property (TopButton4StsMsgIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4StsMsgIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 4 index message ACP specification visibility property (TopButton4StsMsgIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4StsMsgIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 4 index message ACP specification editability property (TopButton4StsMsgIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4StsMsgIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 4 index message ACP specification value property (TopButton4StsMsgIndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton4StsMsgIndexUIValueProperty = DependencyProperty.Register(
            "TopButton4StsMsgIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpRange

        /// <summary>
        /// Top button 4 index message ACP specification range property (TopButton4StsMsgIndexRange)
        /// </summary>
        public static DependencyProperty TopButton4StsMsgIndexRangeProperty = DependencyProperty.Register(
            "TopButton4StsMsgIndexRange",
            typeof(AcpRangeField<int, string>),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton5 Msg

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 5 index message ACP specification availability dependency property (TopButton5StsMsgIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexIsAcpValidProperty = DependencyProperty.Register(
            "TopButton5StsMsgIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 5 index message ACP specification control property (TopButton5StsMsgIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5StsMsgIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 5 index message ACP specification visibility property (TopButton5StsMsgIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5StsMsgIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 5 index message ACP specification editability property (TopButton5StsMsgIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5StsMsgIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 5 index message ACP specification value property (TopButton5StsMsgIndexUIValue)
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexUIValueProperty = DependencyProperty.Register(
            "TopButton5StsMsgIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpRange

        /// <summary>
        /// Top button 5 index message ACP specification range property (TopButton5StsMsgIndexRange)
        /// </summary>
        public static DependencyProperty TopButton5StsMsgIndexRangeProperty = DependencyProperty.Register(
            "TopButton5StsMsgIndexRange",
            typeof(AcpRangeField<int, string>),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton1 Zone

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 1 feature zone ACP specification availability dependency property (TopButton1ZoneIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1ZoneIsAcpValidProperty = DependencyProperty.Register(
            "TopButton1ZoneIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 1 feature zone ACP specification control property (TopButton1ZoneIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1ZoneIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1ZoneIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 1 feature zone ACP specification visibility property (TopButton1ZoneIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1ZoneIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1ZoneIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 1 feature zone ACP specification editability property (TopButton1ZoneIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1ZoneIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1ZoneIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 1 feature zone ACP specification value property (TopButton1ZoneUIValue)
        /// </summary>
        public static DependencyProperty TopButton1ZoneUIValueProperty = DependencyProperty.Register(
            "TopButton1ZoneUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 1 feature zone ACP specification list property (TopButton1ZoneList)
        /// </summary>
        public static DependencyProperty TopButton1ZoneListProperty = DependencyProperty.Register(
            "TopButton1ZoneList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton2 Zone

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 2 feature zone ACP specification availability dependency property (TopButton2ZoneIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2ZoneIsAcpValidProperty = DependencyProperty.Register(
            "TopButton2ZoneIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 2 feature zone ACP specification control property (TopButton2ZoneIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2ZoneIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2ZoneIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 2 feature zone ACP specification visibility property (TopButton2ZoneIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2ZoneIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2ZoneIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 2 feature zone ACP specification editability property (TopButton2ZoneIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2ZoneIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2ZoneIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 2 feature zone ACP specification value property (TopButton2ZoneUIValue)
        /// </summary>
        public static DependencyProperty TopButton2ZoneUIValueProperty = DependencyProperty.Register(
            "TopButton2ZoneUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 2 feature zone ACP specification list property (TopButton2ZoneList)
        /// </summary>
        public static DependencyProperty TopButton2ZoneListProperty = DependencyProperty.Register(
            "TopButton2ZoneList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton3 Zone

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 3 feature zone ACP specification availability dependency property (TopButton3ZoneIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3ZoneIsAcpValidProperty = DependencyProperty.Register(
            "TopButton3ZoneIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 3 feature zone ACP specification control property (TopButton3ZoneIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3ZoneIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3ZoneIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 3 feature zone ACP specification visibility property (TopButton3ZoneIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3ZoneIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3ZoneIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 3 feature zone ACP specification editability property (TopButton3ZoneIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3ZoneIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3ZoneIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 3 feature zone ACP specification value property (TopButton3ZoneUIValue)
        /// </summary>
        public static DependencyProperty TopButton3ZoneUIValueProperty = DependencyProperty.Register(
            "TopButton3ZoneUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 3 feature zone ACP specification list property (TopButton3ZoneList)
        /// </summary>
        public static DependencyProperty TopButton3ZoneListProperty = DependencyProperty.Register(
            "TopButton3ZoneList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton4 Zone

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 4 feature zone ACP specification availability dependency property (TopButton4ZoneIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4ZoneIsAcpValidProperty = DependencyProperty.Register(
            "TopButton4ZoneIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 4 feature zone ACP specification control property (TopButton4ZoneIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4ZoneIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4ZoneIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 4 feature zone ACP specification visibility property (TopButton4ZoneIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4ZoneIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4ZoneIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 4 feature zone ACP specification editability property (TopButton4ZoneIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4ZoneIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4ZoneIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 4 feature zone ACP specification value property (TopButton4ZoneUIValue)
        /// </summary>
        public static DependencyProperty TopButton4ZoneUIValueProperty = DependencyProperty.Register(
            "TopButton4ZoneUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 4 feature zone ACP specification list property (TopButton4ZoneList)
        /// </summary>
        public static DependencyProperty TopButton4ZoneListProperty = DependencyProperty.Register(
            "TopButton4ZoneList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton5 Zone

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 5 feature zone ACP specification availability dependency property (TopButton5ZoneIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5ZoneIsAcpValidProperty = DependencyProperty.Register(
            "TopButton5ZoneIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 5 feature zone ACP specification control property (TopButton5ZoneIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5ZoneIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5ZoneIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 5 feature zone ACP specification visibility property (TopButton5ZoneIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5ZoneIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5ZoneIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 5 feature zone ACP specification editability property (TopButton5ZoneIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5ZoneIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5ZoneIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 5 feature zone ACP specification value property (TopButton5ZoneUIValue)
        /// </summary>
        public static DependencyProperty TopButton5ZoneUIValueProperty = DependencyProperty.Register(
            "TopButton5ZoneUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 5 feature zone ACP specification list property (TopButton5ZoneList)
        /// </summary>
        public static DependencyProperty TopButton5ZoneListProperty = DependencyProperty.Register(
            "TopButton5ZoneList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton1 Channel

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 1 feature channel ACP specification availability dependency property (TopButton1ChannelIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton1ChannelIsAcpValidProperty = DependencyProperty.Register(
            "TopButton1ChannelIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 1 feature channel ACP specification control property (TopButton1ChannelIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton1ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton1ChannelIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 1 feature channel ACP specification visibility property (TopButton1ChannelIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton1ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton1ChannelIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 1 feature channel ACP specification editability property (TopButton1ChannelIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton1ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton1ChannelIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 1 feature channel ACP specification value property (TopButton1ChannelUIValue)
        /// </summary>
        public static DependencyProperty TopButton1ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton1ChannelUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 1 feature channel ACP specification list property (TopButton1ChannelList)
        /// </summary>
        public static DependencyProperty TopButton1ChannelListProperty = DependencyProperty.Register(
            "TopButton1ChannelList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton2 Channel

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 2 feature channel ACP specification availability dependency property (TopButton2ChannelIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton2ChannelIsAcpValidProperty = DependencyProperty.Register(
            "TopButton2ChannelIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 2 feature channel ACP specification control property (TopButton2ChannelIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton2ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton2ChannelIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 2 feature channel ACP specification visibility property (TopButton2ChannelIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton2ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton2ChannelIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 2 feature channel ACP specification editability property (TopButton2ChannelIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton2ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton2ChannelIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 2 feature channel ACP specification value property (TopButton2ChannelUIValue)
        /// </summary>
        public static DependencyProperty TopButton2ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton2ChannelUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 2 feature channel ACP specification list property (TopButton2ChannelList)
        /// </summary>
        public static DependencyProperty TopButton2ChannelListProperty = DependencyProperty.Register(
            "TopButton2ChannelList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton3 Channel

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 3 feature channel ACP specification availability dependency property (TopButton3ChannelIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton3ChannelIsAcpValidProperty = DependencyProperty.Register(
            "TopButton3ChannelIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 3 feature channel ACP specification control property (TopButton3ChannelIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton3ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton3ChannelIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 3 feature channel ACP specification visibility property (TopButton3ChannelIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton3ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton3ChannelIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 3 feature channel ACP specification editability property (TopButton3ChannelIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton3ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton3ChannelIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 3 feature channel ACP specification value property (TopButton3ChannelUIValue)
        /// </summary>
        public static DependencyProperty TopButton3ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton3ChannelUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 3 feature channel ACP specification list property (TopButton3ChannelList)
        /// </summary>
        public static DependencyProperty TopButton3ChannelListProperty = DependencyProperty.Register(
            "TopButton3ChannelList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton4 Channel

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 4 feature channel ACP specification availability dependency property (TopButton4ChannelIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton4ChannelIsAcpValidProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 4 feature channel ACP specification control property (TopButton4ChannelIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton4ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 4 feature channel ACP specification visibility property (TopButton4ChannelIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton4ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 4 feature channel ACP specification editability property (TopButton4ChannelIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton4ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton4ChannelIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 4 feature channel ACP specification value property (TopButton4ChannelUIValue)
        /// </summary>
        public static DependencyProperty TopButton4ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton4ChannelUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 4 feature channel ACP specification list property (TopButton4ChannelList)
        /// </summary>
        public static DependencyProperty TopButton4ChannelListProperty = DependencyProperty.Register(
            "TopButton4ChannelList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region TopButton5 Channel

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Top button 5 feature channel ACP specification availability dependency property (TopButton5ChannelIsAcpValid)
        /// </summary>
        public static DependencyProperty TopButton5ChannelIsAcpValidProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Top button 5 feature channel ACP specification control property (TopButton5ChannelIsAcpApplicable)
        /// </summary>
        public static DependencyProperty TopButton5ChannelIsAcpApplicableProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Top button 5 feature channel ACP specification visibility property (TopButton5ChannelIsAcpVisible)
        /// </summary>
        public static DependencyProperty TopButton5ChannelIsAcpVisibleProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Top button 5 feature channel ACP specification editability property (TopButton5ChannelIsAcpEditable)
        /// </summary>
        public static DependencyProperty TopButton5ChannelIsAcpEditableProperty = DependencyProperty.Register(
            "TopButton5ChannelIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Top button 5 feature channel ACP specification value property (TopButton5ChannelUIValue)
        /// </summary>
        public static DependencyProperty TopButton5ChannelUIValueProperty = DependencyProperty.Register(
            "TopButton5ChannelUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Top button 5 feature channel ACP specification list property (TopButton5ChannelList)
        /// </summary>
        public static DependencyProperty TopButton5ChannelListProperty = DependencyProperty.Register(
            "TopButton5ChannelList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region LightBar

        #region Top
        #region Index
        #region IsValid
        /// <summary>
        /// Lightbar top index ACP specification availability dependency property (LightBarTopIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty LightBarTopIndexIsAcpValidProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsApplicable
        /// <summary>
        /// Lightbar top index ACP applicability property (LightBarTopIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty LightBarTopIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsVisible
        /// <summary>
        /// Lightbar top index ACP visibility property (LightBarTopIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty LightBarTopIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsEditable
        /// <summary>
        /// Lightbar top index ACP editability property (LightBarTopIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty LightBarTopIndexIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarTopIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region UIValue
        /// <summary>
        /// Lightbar top index ACP UI value property (LightBarTopIndexUIValue)
        /// </summary>
        public static DependencyProperty LightBarTopIndexUIValueProperty = DependencyProperty.Register(
            "LightBarTopIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));
        #endregion
        #region List
        /// <summary>
        /// Lightbar top index ACP list property (LightBarTopIndexList)
        /// </summary>
        public static DependencyProperty LightBarTopIndexListProperty = DependencyProperty.Register(
            "LightBarTopIndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));
        #endregion
        #endregion
        #endregion

        #region Left
        #region Index
        #region IsValid
        /// <summary>
        /// Lightbar left index ACP specification availability dependency property (LightBarLeftIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty LightBarLeftIndexIsAcpValidProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsApplicable
        /// <summary>
        /// Lightbar left index ACP applicability property (LightBarLeftIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty LightBarLeftIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsVisible
        /// <summary>
        /// Lightbar left index ACP visibility property (LightBarLeftIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty LightBarLeftIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsEditable
        /// <summary>
        /// Lightbar left index ACP editability property (LightBarLeftIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty LightBarLeftIndexIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarLeftIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region UIValue
        /// <summary>
        /// Lightbar left index ACP UI value property (LightBarLeftIndexUIValue)
        /// </summary>
        public static DependencyProperty LightBarLeftIndexUIValueProperty = DependencyProperty.Register(
            "LightBarLeftIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));
        #endregion
        #region List
        /// <summary>
        /// Lightbar left index ACP list property (LightBarLeftIndexList)
        /// </summary>
        public static DependencyProperty LightBarLeftIndexListProperty = DependencyProperty.Register(
            "LightBarLeftIndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));
        #endregion
        #endregion
        #endregion 

        #region Right
        #region Index
        #region IsValid
        /// <summary>
        /// Lightbar right index ACP specification availability dependency property (LightBarRightIndexIsAcpValid)
        /// </summary>
        public static DependencyProperty LightBarRightIndexIsAcpValidProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsApplicable
        /// <summary>
        /// Lightbar right index ACP applicability property (LightBarRightIndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty LightBarRightIndexIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsVisible
        /// <summary>
        /// Lightbar right index ACP visibility property (LightBarRightIndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty LightBarRightIndexIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsEditable
        /// <summary>
        /// Lightbar right index ACP editability property (LightBarRightIndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty LightBarRightIndexIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarRightIndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region UIValue
        /// <summary>
        /// Lightbar right index ACP UI value property (LightBarRightIndexUIValue)
        /// </summary>
        public static DependencyProperty LightBarRightIndexUIValueProperty = DependencyProperty.Register(
            "LightBarRightIndexUIValue",
            typeof(string),
            typeof(O9GraphicView));
        #endregion
        #region List
        /// <summary>
        /// Lightbar right index ACP list property (LightBarRightIndexList)
        /// </summary>
        public static DependencyProperty LightBarRightIndexListProperty = DependencyProperty.Register(
            "LightBarRightIndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));
        #endregion
        #endregion
        #endregion
        #endregion

        #region LightBar Action

        #region Top
        #region IsValid
        /// <summary>
        /// Lightbar top action ACP specification availability dependency property (LightBarTopActionIsAcpValid)
        /// </summary>
        public static DependencyProperty LightBarTopActionIsAcpValidProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsApplicable
        /// <summary>
        /// Lightbar top action ACP applicability property (LightBarTopActionIsAcpApplicable)
        /// </summary>
        public static DependencyProperty LightBarTopActionIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsVisible
        /// <summary>
        /// Lightbar top action ACP visibility property (LightBarTopActionIsAcpVisible)
        /// </summary>
        public static DependencyProperty LightBarTopActionIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsEditable
        /// <summary>
        /// Lightbar top action ACP editability property (LightBarTopActionIsAcpEditable)
        /// </summary>
        public static DependencyProperty LightBarTopActionIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarTopActionIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region UIValue
        /// <summary>
        /// Lightbar top action ACP UI value property (LightBarTopActionUIValue)
        /// </summary>
        public static DependencyProperty LightBarTopActionUIValueProperty = DependencyProperty.Register(
            "LightBarTopActionUIValue",
            typeof(string),
            typeof(O9GraphicView));
        #endregion
        #region List
        /// <summary>
        /// Lightbar top action ACP list property (LightBarTopActionList)
        /// </summary>
        public static DependencyProperty LightBarTopActionListProperty = DependencyProperty.Register(
            "LightBarTopActionList",
            typeof(AcpListField),
            typeof(O9GraphicView));
        #endregion
        #endregion
        #region Left
        #region IsValid
        /// <summary>
        /// Lightbar left action ACP specification availability dependency property (LightBarLeftActionIsAcpValid)
        /// </summary>
        public static DependencyProperty LightBarLeftActionIsAcpValidProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsApplicable
        /// <summary>
        /// Lightbar left action ACP applicability property (LightBarLeftActionIsAcpApplicable)
        /// </summary>
        public static DependencyProperty LightBarLeftActionIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsVisible
        /// <summary>
        /// Lightbar left action ACP visibility property (LightBarLeftActionIsAcpVisible)
        /// </summary>
        public static DependencyProperty LightBarLeftActionIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsEditable
        /// <summary>
        /// Lightbar left action ACP editability property (LightBarLeftActionIsAcpEditable)
        /// </summary>
        public static DependencyProperty LightBarLeftActionIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarLeftActionIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region UIValue
        /// <summary>
        /// Lightbar left action ACP UI value property (LightBarLeftActionUIValue)
        /// </summary>
        public static DependencyProperty LightBarLeftActionUIValueProperty = DependencyProperty.Register(
            "LightBarLeftActionUIValue",
            typeof(string),
            typeof(O9GraphicView));
        #endregion
        #region List
        /// <summary>
        /// Lightbar left action ACP list property (LightBarLeftActionList)
        /// </summary>
        public static DependencyProperty LightBarLeftActionListProperty = DependencyProperty.Register(
            "LightBarLeftActionList",
            typeof(AcpListField),
            typeof(O9GraphicView));
        #endregion

        #endregion

        #region Right
        #region IsValid
        /// <summary>
        /// Lightbar right action ACP specification availability dependency property (LightBarRightActionIsAcpValid)
        /// </summary>
        public static DependencyProperty LightBarRightActionIsAcpValidProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsApplicable
        /// <summary>
        /// Lightbar right action ACP applicability property (LightBarRightActionIsAcpApplicable)
        /// </summary>
        public static DependencyProperty LightBarRightActionIsAcpApplicableProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsVisible
        /// <summary>
        /// Lightbar right action ACP visibility property (LightBarRightActionIsAcpVisible)
        /// </summary>
        public static DependencyProperty LightBarRightActionIsAcpVisibleProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region IsEditable
        /// <summary>
        /// Lightbar right action ACP editability property (LightBarRightActionIsAcpEditable)
        /// </summary>
        public static DependencyProperty LightBarRightActionIsAcpEditableProperty = DependencyProperty.Register(
            "LightBarRightActionIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion
        #region UIValue
        /// <summary>
        /// Lightbar right action ACP UI value property (LightBarRightActionUIValue)
        /// </summary>
        public static DependencyProperty LightBarRightActionUIValueProperty = DependencyProperty.Register(
            "LightBarRightActionUIValue",
            typeof(string),
            typeof(O9GraphicView));
        #endregion
        #region List
        /// <summary>
        /// Lightbar right action ACP list property (LightBarRightActionList)
        /// </summary>
        public static DependencyProperty LightBarRightActionListProperty = DependencyProperty.Register(
            "LightBarRightActionList",
            typeof(AcpListField),
            typeof(O9GraphicView));
        #endregion
        #endregion
        #endregion

        #region Data Button

        #region DataButtonCnv Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Data feature cnv button ACP specification availability dependency property (DataButtonCnvIsAcpValid)
        /// </summary>
        public static DependencyProperty DataButtonCnvIsAcpValidProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Data feature cnv button ACP specification control property (DataButtonCnvIsAcpApplicable)
        /// </summary>
        public static DependencyProperty DataButtonCnvIsAcpApplicableProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Data feature cnv button ACP specification visibility property (DataButtonCnvIsAcpVisible)
        /// </summary>
        public static DependencyProperty DataButtonCnvIsAcpVisibleProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Data feature cnv button ACP specification editability property (DataButtonCnvIsAcpEditable)
        /// </summary>
        public static DependencyProperty DataButtonCnvIsAcpEditableProperty = DependencyProperty.Register(
            "DataButtonCnvIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Data feature cnv button ACP specification value property (DataButtonCnvUIValue)
        /// </summary>
        public static DependencyProperty DataButtonCnvUIValueProperty = DependencyProperty.Register(
            "DataButtonCnvUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Data feature cnv button ACP specification list property (DataButtonCnvList)
        /// </summary>
        public static DependencyProperty DataButtonCnvListProperty = DependencyProperty.Register(
            "DataButtonCnvList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region DataButtonTrk Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Data feature trk button ACP specification availability dependency property (DataButtonTrkIsAcpValid)
        /// </summary>
        public static DependencyProperty DataButtonTrkIsAcpValidProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Data feature trk button ACP specification control property (DataButtonTrkIsAcpApplicable)
        /// </summary>
        public static DependencyProperty DataButtonTrkIsAcpApplicableProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Data feature trk button ACP specification visibility property (DataButtonTrkIsAcpVisible)
        /// </summary>
        public static DependencyProperty DataButtonTrkIsAcpVisibleProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Data feature trk button ACP specification editability property (DataButtonTrkIsAcpEditable)
        /// </summary>
        public static DependencyProperty DataButtonTrkIsAcpEditableProperty = DependencyProperty.Register(
            "DataButtonTrkIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Data feature trk button ACP specification value property (DataButtonTrkUIValue)
        /// </summary>
        public static DependencyProperty DataButtonTrkUIValueProperty = DependencyProperty.Register(
            "DataButtonTrkUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Data feature trk button ACP specification list property (DataButtonTrkList)
        /// </summary>
        public static DependencyProperty DataButtonTrkListProperty = DependencyProperty.Register(
            "DataButtonTrkList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region Emergency Button

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Emergency button feature ACP specification availability dependency property (EmergencyButtonFeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureIsAcpValidProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Emergency button feature ACP specification control property (EmergencyButtonFeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Emergency button feature ACP specification visibility property (EmergencyButtonFeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Emergency button feature ACP specification editability property (EmergencyButtonFeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureIsAcpEditableProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Emergency button feature ACP specification value property (EmergencyButtonFeatureUIValue)
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureUIValueProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Emergency button feature ACP specification list property (EmergencyButtonFeatureList)
        /// </summary>
        public static DependencyProperty EmergencyButtonFeatureListProperty = DependencyProperty.Register(
            "EmergencyButtonFeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region Pursuit Button

        #region Pursuit Button 0

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 0 feature ACP specification availability dependency property (PursuitButton0FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 0 feature ACP specification control property (PursuitButton0FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 0 feature ACP specification visibility property (PursuitButton0FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 0 feature ACP specification editability property (PursuitButton0FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton0FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 0 feature ACP specification value property (PursuitButton0FeatureUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton0FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 0 feature ACP specification list property (PursuitButton0FeatureList)
        /// </summary>
        public static DependencyProperty PursuitButton0FeatureListProperty = DependencyProperty.Register(
            "PursuitButton0FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 0 index ACP specification availability dependency property (PursuitButton0IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton0IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 0 index ACP specification control property (PursuitButton0IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton0IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 0 index ACP specification visibility property (PursuitButton0IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton0IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 0 index ACP specification editability property (PursuitButton0IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton0IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton0IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 0 index ACP specification value property (PursuitButton0IndexUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton0IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton0IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 0 index ACP specification list property (PursuitButton0IndexList)
        /// </summary>
        public static DependencyProperty PursuitButton0IndexListProperty = DependencyProperty.Register(
            "PursuitButton0IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region Pursuit Button 1

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 1 feature ACP specification availability dependency property (PursuitButton1FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 1 feature ACP specification control property (PursuitButton1FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 1 feature ACP specification visibility property (PursuitButton1FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 1 feature ACP specification editability property (PursuitButton1FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton1FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 1 feature ACP specification value property (PursuitButton1FeatureUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton1FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 1 feature ACP specification list property (PursuitButton1FeatureList)
        /// </summary>
        public static DependencyProperty PursuitButton1FeatureListProperty = DependencyProperty.Register(
            "PursuitButton1FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 1 index ACP specification availability dependency property (PursuitButton1IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton1IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 1 index ACP specification control property (PursuitButton1IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton1IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 1 index ACP specification visibility property (PursuitButton1IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton1IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 1 index ACP specification editability property (PursuitButton1IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton1IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton1IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 1 index ACP specification value property (PursuitButton1IndexUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton1IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton1IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 1 index ACP specification list property (PursuitButton1IndexList)
        /// </summary>
        public static DependencyProperty PursuitButton1IndexListProperty = DependencyProperty.Register(
            "PursuitButton1IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region Pursuit Button 2

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 2 feature ACP specification availability dependency property (PursuitButton2FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 2 feature ACP specification control property (PursuitButton2FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 2 feature ACP specification visibility property (PursuitButton2FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 2 feature ACP specification editability property (PursuitButton2FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton2FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 2 feature ACP specification value property (PursuitButton2FeatureUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton2FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 2 feature ACP specification list property (PursuitButton2FeatureList)
        /// </summary>
        public static DependencyProperty PursuitButton2FeatureListProperty = DependencyProperty.Register(
            "PursuitButton2FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 2 index ACP specification availability dependency property (PursuitButton2IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton2IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 2 index ACP specification control property (PursuitButton2IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton2IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 2 index ACP specification visibility property (PursuitButton2IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton2IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 2 index ACP specification editability property (PursuitButton2IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton2IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton2IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 2 index ACP specification value property (PursuitButton2IndexUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton2IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton2IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 2 index ACP specification list property (PursuitButton2IndexList)
        /// </summary>
        public static DependencyProperty PursuitButton2IndexListProperty = DependencyProperty.Register(
            "PursuitButton2IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region Pursuit Button 3

        #region Feature

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 3 feature ACP specification availability dependency property (PursuitButton3FeatureIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 3 feature ACP specification control property (PursuitButton3FeatureIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 3 feature ACP specification visibility property (PursuitButton3FeatureIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 3 feature ACP specification editability property (PursuitButton3FeatureIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton3FeatureIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 3 feature ACP specification value property (PursuitButton3FeatureUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureUIValueProperty = DependencyProperty.Register(
            "PursuitButton3FeatureUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 3 feature ACP specification list property (PursuitButton3FeatureList)
        /// </summary>
        public static DependencyProperty PursuitButton3FeatureListProperty = DependencyProperty.Register(
            "PursuitButton3FeatureList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Index

        #region AcpSpecificationIsValid

        /// <summary>
        /// Pursuit Button 3 index ACP specification availability dependency property (PursuitButton3IndexIsAcpValid)
        /// </summary>
        public static DependencyProperty PursuitButton3IndexIsAcpValidProperty = DependencyProperty.Register(
            "PursuitButton3IndexIsAcpValid",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpSpecificationIsApplicable

        /// <summary>
        /// Pursuit Button 3 index ACP specification control property (PursuitButton3IndexIsAcpApplicable)
        /// </summary>
        public static DependencyProperty PursuitButton3IndexIsAcpApplicableProperty = DependencyProperty.Register(
            "PursuitButton3IndexIsAcpApplicable",
            typeof(bool),
            typeof(O9GraphicView));
        #endregion

        #region AcpIsVisible

        /// <summary>
        /// Pursuit Button 3 index ACP specification visibility property (PursuitButton3IndexIsAcpVisible)
        /// </summary>
        public static DependencyProperty PursuitButton3IndexIsAcpVisibleProperty = DependencyProperty.Register(
            "PursuitButton3IndexIsAcpVisible",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpIsEditable

        /// <summary>
        /// Pursuit Button 3 index ACP specification editability property (PursuitButton3IndexIsAcpEditable)
        /// </summary>
        public static DependencyProperty PursuitButton3IndexIsAcpEditableProperty = DependencyProperty.Register(
            "PursuitButton3IndexIsAcpEditable",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #region AcpUIValue

        /// <summary>
        /// Pursuit Button 3 index ACP specification value property (PursuitButton3IndexUIValue)
        /// </summary>
        public static DependencyProperty PursuitButton3IndexUIValueProperty = DependencyProperty.Register(
            "PursuitButton3IndexUIValue",
            typeof(string),
            typeof(O9GraphicView));

        #endregion

        #region AcpList

        /// <summary>
        /// Pursuit Button 3 index ACP specification list property (PursuitButton3IndexList)
        /// </summary>
        public static DependencyProperty PursuitButton3IndexListProperty = DependencyProperty.Register(
            "PursuitButton3IndexList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #endregion

        #region MenuItems

        #region Selected List

        #region Conventional

        #region AcpList

        /// <summary>
        /// Bottom menu items conventional button ACP specification list property
        /// (MenuItemsConventionalSelectedList)
        /// </summary>
        public static DependencyProperty MenuItemsConventionalSelectedListProperty = DependencyProperty.Register(
            "MenuItemsConventionalSelectedList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Trunking

        #region AcpList

        /// <summary>
        /// Bottom menu items trunking button ACP specification list property
        /// (MenuItemsTrunkingSelectedList)
        /// </summary>
        public static DependencyProperty MenuItemsTrunkingSelectedListProperty = DependencyProperty.Register(
            "MenuItemsTrunkingSelectedList",
            typeof(AcpListField),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion

        #region Visibility

        #region Conventional

        #region AcpIsVisible

        /// <summary>
        /// Bottom menu items conventional button ACP specification visibility property
        /// (MenuItemsConventionalSelectedListVisibility)
        /// </summary>
        public static DependencyProperty MenuItemsConventionalSelectedListVisibilityProperty = DependencyProperty.Register(
            "MenuItemsConventionalSelectedListVisibility",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #region Trunking

        #region AcpIsVisible

        /// <summary>
        /// Bottom menu items trunking button ACP specification visibility property
        /// (MenuItemsTrunkingSelectedListVisibility)
        /// </summary>
        public static DependencyProperty MenuItemsTrunkingSelectedListVisibilityProperty = DependencyProperty.Register(
            "MenuItemsTrunkingSelectedListVisibility",
            typeof(bool),
            typeof(O9GraphicView));

        #endregion

        #endregion

        #endregion
        #endregion
    }
}
