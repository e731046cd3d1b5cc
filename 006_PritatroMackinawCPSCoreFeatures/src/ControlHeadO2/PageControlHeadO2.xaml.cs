#pragma warning disable CS1591

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2 {
    
    
    /// <summary>
    /// PageControlHeadO2
    /// </summary>
    public class PageControlHeadO2 : AcpUI.AcpPageFeature, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        private bool isLoaded = false;
        
        
        #line 83 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.Common.AcpThemeBase ThemeBaseObj;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Documents.Hyperlink HLinkControlHeadO2GraphicalView;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Documents.Hyperlink HLinkO2GeneralExpander;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Documents.Hyperlink HLinkO2MultiFunctionKnob;
        
        #line default
        #line hidden
        
        
        #line 114 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Documents.Hyperlink HLinkO2NavigationControlsExpander;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.StackPanel MyStackPanel;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpExpander ExpanderControlHeadO2GraphicalView;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal ControlHeadGraphicView.O2GraphicView myO2GraphicView;
        
        #line default
        #line hidden
        
        
        #line 134 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpExpander ExpanderControlHeadO2O2GeneralExpander;
        
        #line default
        #line hidden
        
        
        #line 135 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRecNavToolbar RecNavToolbarExpanderControlHeadO2O2;
        
        #line default
        #line hidden
        
        
        #line 137 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid ExpanderControlHeadO2O2GeneralExpanderGrid;
        
        #line default
        #line hidden
        
        
        #line 140 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid ExpanderControlHeadO2O2Grid;
        
        #line default
        #line hidden
        
        
        #line 152 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox ExpanderControlHeadO2O2TableView;
        
        #line default
        #line hidden
        
        
        #line 158 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpXamDataPresenter ExpanderControlHeadO2O2;
        
        #line default
        #line hidden
        
        
        #line 167 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField CHO2EmergencyButtonName_A41270_Col;
        
        #line default
        #line hidden
        
        
        #line 168 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField CHO2EmergencyButtonBCO_A41271_Col;
        
        #line default
        #line hidden
        
        
        #line 169 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField CHO2EmergencyButtonFeature_A41272_Col;
        
        #line default
        #line hidden
        
        
        #line 183 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox ExpanderControlHeadO2O2SRecView;
        
        #line default
        #line hidden
        
        
        #line 191 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid gridExpanderControlHeadO2O2SRecView;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel CHO2EmergencyButtonName_A41270;
        
        #line default
        #line hidden
        
        
        #line 220 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnCHO2EmergencyButtonName_A41270;
        
        #line default
        #line hidden
        
        
        #line 226 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblCHO2EmergencyButtonName_A41270;
        
        #line default
        #line hidden
        
        
        #line 238 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnCHO2EmergencyButtonName_A41270;
        
        #line default
        #line hidden
        
        
        #line 245 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnCHO2EmergencyButtonName_A41270;
        
        #line default
        #line hidden
        
        
        #line 253 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel CHO2EmergencyButtonName_A41270Comp;
        
        #line default
        #line hidden
        
        
        #line 263 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpComboBox CHO2EmergencyButtonBCO_A41271;
        
        #line default
        #line hidden
        
        
        #line 279 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnCHO2EmergencyButtonBCO_A41271;
        
        #line default
        #line hidden
        
        
        #line 285 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblCHO2EmergencyButtonBCO_A41271;
        
        #line default
        #line hidden
        
        
        #line 297 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnCHO2EmergencyButtonBCO_A41271;
        
        #line default
        #line hidden
        
        
        #line 304 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnCHO2EmergencyButtonBCO_A41271;
        
        #line default
        #line hidden
        
        
        #line 312 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel CHO2EmergencyButtonBCO_A41271Comp;
        
        #line default
        #line hidden
        
        
        #line 322 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpComboBox CHO2EmergencyButtonFeature_A41272;
        
        #line default
        #line hidden
        
        
        #line 338 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnCHO2EmergencyButtonFeature_A41272;
        
        #line default
        #line hidden
        
        
        #line 344 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblCHO2EmergencyButtonFeature_A41272;
        
        #line default
        #line hidden
        
        
        #line 356 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnCHO2EmergencyButtonFeature_A41272;
        
        #line default
        #line hidden
        
        
        #line 363 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnCHO2EmergencyButtonFeature_A41272;
        
        #line default
        #line hidden
        
        
        #line 371 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel CHO2EmergencyButtonFeature_A41272Comp;
        
        #line default
        #line hidden
        
        
        #line 388 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpExpander ExpanderControlHeadO2O2MultiFunctionKnob;
        
        #line default
        #line hidden
        
        
        #line 390 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRecNavToolbar RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl;
        
        #line default
        #line hidden
        
        
        #line 402 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox GrpBoxExpanderControlHeadO2O2MultiFunctionKnobPseudo0;
        
        #line default
        #line hidden
        
        
        #line 412 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnRadErgoControlO2MFKButtonPress_A42217;
        
        #line default
        #line hidden
        
        
        #line 418 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblRadErgoControlO2MFKButtonPress_A42217;
        
        #line default
        #line hidden
        
        
        #line 431 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpComboBox RadErgoControlO2MFKButtonPress_A42217;
        
        #line default
        #line hidden
        
        
        #line 445 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnRadErgoControlO2MFKButtonPress_A42217;
        
        #line default
        #line hidden
        
        
        #line 452 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnRadErgoControlO2MFKButtonPress_A42217;
        
        #line default
        #line hidden
        
        
        #line 460 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel RadErgoControlO2MFKButtonPress_A42217Comp;
        
        #line default
        #line hidden
        
        
        #line 469 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid ExpanderControlHeadO2O2MultiFunctionKnobGrid;
        
        #line default
        #line hidden
        
        
        #line 476 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid ExpanderControlHeadO2O2MFKAssignmentControlGrid;
        
        #line default
        #line hidden
        
        
        #line 487 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox ExpanderControlHeadO2O2MFKAssignmentControlTableView;
        
        #line default
        #line hidden
        
        
        #line 491 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpXamDataPresenter ExpanderControlHeadO2O2MFKAssignmentControl;
        
        #line default
        #line hidden
        
        
        #line 500 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField O2MFKAssignmentControlName_A41274_Col;
        
        #line default
        #line hidden
        
        
        #line 501 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField RadErgoControlO2MFKFeatureAssignment_A41275_Col;
        
        #line default
        #line hidden
        
        
        #line 515 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox ExpanderControlHeadO2O2MFKAssignmentControlSRecView;
        
        #line default
        #line hidden
        
        
        #line 523 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid gridExpanderControlHeadO2O2MFKAssignmentControlSRecView;
        
        #line default
        #line hidden
        
        
        #line 536 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel O2MFKAssignmentControlName_A41274;
        
        #line default
        #line hidden
        
        
        #line 552 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnO2MFKAssignmentControlName_A41274;
        
        #line default
        #line hidden
        
        
        #line 558 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblO2MFKAssignmentControlName_A41274;
        
        #line default
        #line hidden
        
        
        #line 570 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnO2MFKAssignmentControlName_A41274;
        
        #line default
        #line hidden
        
        
        #line 577 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnO2MFKAssignmentControlName_A41274;
        
        #line default
        #line hidden
        
        
        #line 585 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel O2MFKAssignmentControlName_A41274Comp;
        
        #line default
        #line hidden
        
        
        #line 595 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpComboBox RadErgoControlO2MFKFeatureAssignment_A41275;
        
        #line default
        #line hidden
        
        
        #line 611 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnRadErgoControlO2MFKFeatureAssignment_A41275;
        
        #line default
        #line hidden
        
        
        #line 617 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblRadErgoControlO2MFKFeatureAssignment_A41275;
        
        #line default
        #line hidden
        
        
        #line 629 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnRadErgoControlO2MFKFeatureAssignment_A41275;
        
        #line default
        #line hidden
        
        
        #line 636 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnRadErgoControlO2MFKFeatureAssignment_A41275;
        
        #line default
        #line hidden
        
        
        #line 644 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel RadErgoControlO2MFKFeatureAssignment_A41275Comp;
        
        #line default
        #line hidden
        
        
        #line 661 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpExpander ExpanderControlHeadO2O2NavigationControlsExpander;
        
        #line default
        #line hidden
        
        
        #line 663 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRecNavToolbar RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable;
        
        #line default
        #line hidden
        
        
        #line 676 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid ExpanderControlHeadO2O2NavigationControlsExpanderGrid;
        
        #line default
        #line hidden
        
        
        #line 679 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid ExpanderControlHeadO2O2NavigationControlsTableGrid;
        
        #line default
        #line hidden
        
        
        #line 691 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox ExpanderControlHeadO2O2NavigationControlsTableTableView;
        
        #line default
        #line hidden
        
        
        #line 697 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpXamDataPresenter ExpanderControlHeadO2O2NavigationControlsTable;
        
        #line default
        #line hidden
        
        
        #line 706 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField O2UpDownButtonName_A41277_Col;
        
        #line default
        #line hidden
        
        
        #line 707 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal Infragistics.Windows.DataPresenter.UnboundField RadErgoControlO2UpDownButton_A41278_Col;
        
        #line default
        #line hidden
        
        
        #line 721 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpGroupBox ExpanderControlHeadO2O2NavigationControlsTableSRecView;
        
        #line default
        #line hidden
        
        
        #line 729 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal System.Windows.Controls.Grid gridExpanderControlHeadO2O2NavigationControlsTableSRecView;
        
        #line default
        #line hidden
        
        
        #line 742 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel O2UpDownButtonName_A41277;
        
        #line default
        #line hidden
        
        
        #line 758 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnO2UpDownButtonName_A41277;
        
        #line default
        #line hidden
        
        
        #line 764 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblO2UpDownButtonName_A41277;
        
        #line default
        #line hidden
        
        
        #line 776 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnO2UpDownButtonName_A41277;
        
        #line default
        #line hidden
        
        
        #line 783 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnO2UpDownButtonName_A41277;
        
        #line default
        #line hidden
        
        
        #line 791 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel O2UpDownButtonName_A41277Comp;
        
        #line default
        #line hidden
        
        
        #line 801 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpComboBox RadErgoControlO2UpDownButton_A41278;
        
        #line default
        #line hidden
        
        
        #line 815 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCustomViewCheckBox CVBtnRadErgoControlO2UpDownButton_A41278;
        
        #line default
        #line hidden
        
        
        #line 821 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel LblRadErgoControlO2UpDownButton_A41278;
        
        #line default
        #line hidden
        
        
        #line 833 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpRtdButton RTDBtnRadErgoControlO2UpDownButton_A41278;
        
        #line default
        #line hidden
        
        
        #line 840 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpCopyButton CpyBtnRadErgoControlO2UpDownButton_A41278;
        
        #line default
        #line hidden
        
        
        #line 848 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
        internal AcpUI.AcpLabel RadErgoControlO2UpDownButton_A41278Comp;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public PageControlHeadO2()
        {
            try {
                InitializeComponent();

                Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radwideFeature = SeldeTro.FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
                myO2GraphicView.MFKEmergencyAccess = ConstraintHelper.UtilityMack.IsMobile()
                    && radwideFeature.Labtool.RadWideLabtoolMFKEmergencyAccess_A42216.Value;

                AcpUI.Common.Utility.SetDirection(this);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// OnLoaded: bind data and rectoolbar and set focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            PreOnLoaded(sender, e);

            if (!isLoaded)
            {
                System.Object myCollection;

                myCollection = RecNavToolbarExpanderControlHeadO2O2.MyRecordsetDataSource;
                if (myCollection != null)
                {
                    System.Windows.Data.CollectionView myView
                    = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
 RecNavToolbarExpanderControlHeadO2O2.MyDataPresenter = this.ExpanderControlHeadO2O2;                 }

                myCollection = RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyRecordsetDataSource;
                if (myCollection != null)
                {
                    System.Windows.Data.CollectionView myView
                    = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
 RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyDataPresenter = this.ExpanderControlHeadO2O2MFKAssignmentControl;                 }

                myCollection = RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyRecordsetDataSource;
                if (myCollection != null)
                {
                    System.Windows.Data.CollectionView myView
                    = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
 RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyDataPresenter = this.ExpanderControlHeadO2O2NavigationControlsTable;                 }

                AcpUI.AcpExpander tmpExpander;
                foreach(System.Object children in this.MyStackPanel.Children)
                {
                    tmpExpander = children as AcpUI.AcpExpander;
                    if (null != tmpExpander) Expanders.Add(tmpExpander);
                }
                
                base.OnLoaded(sender, e);
                
                isLoaded = true;
            }

            this.MyStackPanel.Children[0].Focus();
        }

        /// <summary>
        /// OnUnloaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // to release the link and handler bound to o2 graphic
            PreOnUnloaded(sender, e);

            this.RecNavToolbarExpanderControlHeadO2O2.DataContext = null;

            this.RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.DataContext = null;

            this.RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.DataContext = null;

            RecNavToolbarExpanderControlHeadO2O2.MyDataPresenter = null;

            RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyDataPresenter = null;

            RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyDataPresenter = null;

            if (isLoaded)
            {
                base.OnUnloaded(sender, e);

                isLoaded = false;
            }
        }

        public override void SetDataContext()
        {
            // main record
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Comp)
            {
                this.DataContext = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4115);
            }
            else
            {
                this.DataContext = SeldeTro.FeatureManager.GetFeature(4115);
            }

            // detail records
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Demo)
            {
                SeldeTro.IAcpRecordset comparatorRecordset = (SeldeTro.IAcpRecordset)SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(4115);

                if (null != comparatorRecordset &&
                    null != comparatorRecordset[0] &&
                    null != comparatorRecordset[0][10723] &&
                    null != comparatorRecordset[0][10723].EmbeddedRecset)
                {
                    RecNavToolbarExpanderControlHeadO2O2.MySecondaryRecordsetDataSource
                        = comparatorRecordset[0][10723].EmbeddedRecset;

RecNavToolbarExpanderControlHeadO2O2.SyncDataSources();
                }

                if (null != comparatorRecordset &&
                    null != comparatorRecordset[0] &&
                    null != comparatorRecordset[0][10721] &&
                    null != comparatorRecordset[0][10721].EmbeddedRecset)
                {
                    RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MySecondaryRecordsetDataSource
                        = comparatorRecordset[0][10721].EmbeddedRecset;

RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.SyncDataSources();
                }

                if (null != comparatorRecordset &&
                    null != comparatorRecordset[0] &&
                    null != comparatorRecordset[0][10722] &&
                    null != comparatorRecordset[0][10722].EmbeddedRecset)
                {
                    RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MySecondaryRecordsetDataSource
                        = comparatorRecordset[0][10722].EmbeddedRecset;

RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.SyncDataSources();
                }
            }
            else
            {
                RecNavToolbarExpanderControlHeadO2O2.MySecondaryRecordsetDataSource = null;
RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MySecondaryRecordsetDataSource = null;
RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MySecondaryRecordsetDataSource = null;
            }
        }

        private void OnModeClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (sender is AcpUI.AcpRecNavToolbar)
            {
                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO2O2")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = false;

                        System.Object myCollection = RecNavToolbarExpanderControlHeadO2O2.MyRecordsetDataSource;
                       if (myCollection != null)
                       {
                           System.Windows.Data.CollectionView myView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
                           O2Inner myItem = (O2Inner)myView.CurrentItem;
                           myView.MoveCurrentTo(myItem);

                           ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = true;
                    }
                }

                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = false;

                        System.Object myCollection = RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.MyRecordsetDataSource;
                       if (myCollection != null)
                       {
                           System.Windows.Data.CollectionView myView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
                           O2MFKAssignmentControlInner myItem = (O2MFKAssignmentControlInner)myView.CurrentItem;
                           myView.MoveCurrentTo(myItem);

                           ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = true;
                    }
                }

                if (((AcpUI.AcpRecNavToolbar)sender).Name == "RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable")
                {
                    if (((AcpUI.AcpRecNavToolbar)sender).TableMode)
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = false;

                        System.Object myCollection = RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.MyRecordsetDataSource;
                       if (myCollection != null)
                       {
                           System.Windows.Data.CollectionView myView = (System.Windows.Data.CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(myCollection);
                           O2NavigationControlsTableInner myItem = (O2NavigationControlsTableInner)myView.CurrentItem;
                           myView.MoveCurrentTo(myItem);

                           ((AcpUI.AcpRecNavToolbar)sender).SyncDataSources();
                       }
                    }
                    else
                    {
                        ((AcpUI.AcpRecNavToolbar) sender).TableMode = true;
                    }
                }

            }
        }

        #region o2 graphic support driven from outside page control

        private void PreOnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            RegistCallInForO2GraphicSupportDnDAndImpExp();
        }

        private void PreOnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            UnRegistCallInForO2GraphicSupportDnDAndImpExp();
        }

        private void UnRegistCallInForO2GraphicSupportDnDAndImpExp()
        {
            if (false == this.isLoaded)
            {
                SeldeTro.AppInfoManager.AppInfoHelper.PropertyChanged -= OnAppInfoPropertyChanged;
            }
        }

        private void RegistCallInForO2GraphicSupportDnDAndImpExp()
        {
            if (false == this.isLoaded)
            {
                SeldeTro.AppInfoManager.AppInfoHelper.PropertyChanged += OnAppInfoPropertyChanged;
            }
        }

        private void OnAppInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DndOperationCompleted" || e.PropertyName == "ImportOperationCompleted")
            myO2GraphicView.SetMenuItems(); 
        }
        #endregion

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/AllFeatures;component/radio%20ergonomics%20configuration/controls/control%20head%20-%" +
                    "20o2/controlheado2.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                
                #line 23 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((PageControlHeadO2)(target)).Loaded += new System.Windows.RoutedEventHandler(this.OnLoaded);
                
                #line default
                #line hidden
                
                #line 23 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((PageControlHeadO2)(target)).Unloaded += new System.Windows.RoutedEventHandler(this.OnUnloaded);
                
                #line default
                #line hidden
                return;
            case 9:
                this.ThemeBaseObj = ((AcpUI.Common.AcpThemeBase)(target));
                return;
            case 10:
                this.HLinkControlHeadO2GraphicalView = ((System.Windows.Documents.Hyperlink)(target));
                
                #line 97 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.HLinkControlHeadO2GraphicalView.Click += new System.Windows.RoutedEventHandler(this.HLinkClick);
                
                #line default
                #line hidden
                return;
            case 11:
                this.HLinkO2GeneralExpander = ((System.Windows.Documents.Hyperlink)(target));
                
                #line 103 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.HLinkO2GeneralExpander.Click += new System.Windows.RoutedEventHandler(this.HLinkClick);
                
                #line default
                #line hidden
                return;
            case 12:
                this.HLinkO2MultiFunctionKnob = ((System.Windows.Documents.Hyperlink)(target));
                
                #line 109 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.HLinkO2MultiFunctionKnob.Click += new System.Windows.RoutedEventHandler(this.HLinkClick);
                
                #line default
                #line hidden
                return;
            case 13:
                this.HLinkO2NavigationControlsExpander = ((System.Windows.Documents.Hyperlink)(target));
                
                #line 115 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.HLinkO2NavigationControlsExpander.Click += new System.Windows.RoutedEventHandler(this.HLinkClick);
                
                #line default
                #line hidden
                return;
            case 14:
                this.MyStackPanel = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 15:
                this.ExpanderControlHeadO2GraphicalView = ((AcpUI.AcpExpander)(target));
                return;
            case 16:
                this.myO2GraphicView = ((ControlHeadGraphicView.O2GraphicView)(target));
                return;
            case 17:
                this.ExpanderControlHeadO2O2GeneralExpander = ((AcpUI.AcpExpander)(target));
                return;
            case 18:
                this.RecNavToolbarExpanderControlHeadO2O2 = ((AcpUI.AcpRecNavToolbar)(target));
                
                #line 135 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.RecNavToolbarExpanderControlHeadO2O2.ModeClick += new System.Windows.RoutedEventHandler(this.OnModeClick);
                
                #line default
                #line hidden
                return;
            case 19:
                this.ExpanderControlHeadO2O2GeneralExpanderGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case 20:
                this.ExpanderControlHeadO2O2Grid = ((System.Windows.Controls.Grid)(target));
                return;
            case 21:
                this.ExpanderControlHeadO2O2TableView = ((AcpUI.AcpGroupBox)(target));
                return;
            case 22:
                this.ExpanderControlHeadO2O2 = ((AcpUI.AcpXamDataPresenter)(target));
                return;
            case 23:
                this.CHO2EmergencyButtonName_A41270_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 24:
                this.CHO2EmergencyButtonBCO_A41271_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 25:
                this.CHO2EmergencyButtonFeature_A41272_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 26:
                this.ExpanderControlHeadO2O2SRecView = ((AcpUI.AcpGroupBox)(target));
                return;
            case 27:
                this.gridExpanderControlHeadO2O2SRecView = ((System.Windows.Controls.Grid)(target));
                return;
            case 28:
                this.CHO2EmergencyButtonName_A41270 = ((AcpUI.AcpLabel)(target));
                
                #line 227 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.CHO2EmergencyButtonName_A41270.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 29:
                this.CVBtnCHO2EmergencyButtonName_A41270 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 30:
                this.LblCHO2EmergencyButtonName_A41270 = ((AcpUI.AcpLabel)(target));
                
                #line 234 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblCHO2EmergencyButtonName_A41270.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 31:
                this.RTDBtnCHO2EmergencyButtonName_A41270 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 32:
                this.CpyBtnCHO2EmergencyButtonName_A41270 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 33:
                this.CHO2EmergencyButtonName_A41270Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 34:
                this.CHO2EmergencyButtonBCO_A41271 = ((AcpUI.AcpComboBox)(target));
                
                #line 297 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.CHO2EmergencyButtonBCO_A41271.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 35:
                this.CVBtnCHO2EmergencyButtonBCO_A41271 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 36:
                this.LblCHO2EmergencyButtonBCO_A41271 = ((AcpUI.AcpLabel)(target));
                
                #line 304 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblCHO2EmergencyButtonBCO_A41271.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 37:
                this.RTDBtnCHO2EmergencyButtonBCO_A41271 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 38:
                this.CpyBtnCHO2EmergencyButtonBCO_A41271 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 39:
                this.CHO2EmergencyButtonBCO_A41271Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 40:
                this.CHO2EmergencyButtonFeature_A41272 = ((AcpUI.AcpComboBox)(target));
                
                #line 367 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.CHO2EmergencyButtonFeature_A41272.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 41:
                this.CVBtnCHO2EmergencyButtonFeature_A41272 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 42:
                this.LblCHO2EmergencyButtonFeature_A41272 = ((AcpUI.AcpLabel)(target));
                
                #line 374 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblCHO2EmergencyButtonFeature_A41272.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 43:
                this.RTDBtnCHO2EmergencyButtonFeature_A41272 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 44:
                this.CpyBtnCHO2EmergencyButtonFeature_A41272 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 45:
                this.CHO2EmergencyButtonFeature_A41272Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 46:
                this.ExpanderControlHeadO2O2MultiFunctionKnob = ((AcpUI.AcpExpander)(target));
                return;
            case 47:
                this.RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl = ((AcpUI.AcpRecNavToolbar)(target));
                
                #line 390 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.RecNavToolbarExpanderControlHeadO2O2MFKAssignmentControl.ModeClick += new System.Windows.RoutedEventHandler(this.OnModeClick);
                
                #line default
                #line hidden
                return;
            case 48:
                this.GrpBoxExpanderControlHeadO2O2MultiFunctionKnobPseudo0 = ((AcpUI.AcpGroupBox)(target));
                return;
            case 49:
                this.CVBtnRadErgoControlO2MFKButtonPress_A42217 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 50:
                this.LblRadErgoControlO2MFKButtonPress_A42217 = ((AcpUI.AcpLabel)(target));
                
                #line 419 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblRadErgoControlO2MFKButtonPress_A42217.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 51:
                this.RadErgoControlO2MFKButtonPress_A42217 = ((AcpUI.AcpComboBox)(target));
                
                #line 440 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.RadErgoControlO2MFKButtonPress_A42217.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 52:
                this.RTDBtnRadErgoControlO2MFKButtonPress_A42217 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 53:
                this.CpyBtnRadErgoControlO2MFKButtonPress_A42217 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 54:
                this.RadErgoControlO2MFKButtonPress_A42217Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 55:
                this.ExpanderControlHeadO2O2MultiFunctionKnobGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case 56:
                this.ExpanderControlHeadO2O2MFKAssignmentControlGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case 57:
                this.ExpanderControlHeadO2O2MFKAssignmentControlTableView = ((AcpUI.AcpGroupBox)(target));
                return;
            case 58:
                this.ExpanderControlHeadO2O2MFKAssignmentControl = ((AcpUI.AcpXamDataPresenter)(target));
                return;
            case 59:
                this.O2MFKAssignmentControlName_A41274_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 60:
                this.RadErgoControlO2MFKFeatureAssignment_A41275_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 61:
                this.ExpanderControlHeadO2O2MFKAssignmentControlSRecView = ((AcpUI.AcpGroupBox)(target));
                return;
            case 62:
                this.gridExpanderControlHeadO2O2MFKAssignmentControlSRecView = ((System.Windows.Controls.Grid)(target));
                return;
            case 63:
                this.O2MFKAssignmentControlName_A41274 = ((AcpUI.AcpLabel)(target));
                
                #line 539 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.O2MFKAssignmentControlName_A41274.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 64:
                this.CVBtnO2MFKAssignmentControlName_A41274 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 65:
                this.LblO2MFKAssignmentControlName_A41274 = ((AcpUI.AcpLabel)(target));
                
                #line 565 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblO2MFKAssignmentControlName_A41274.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 66:
                this.RTDBtnO2MFKAssignmentControlName_A41274 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 67:
                this.CpyBtnO2MFKAssignmentControlName_A41274 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 68:
                this.O2MFKAssignmentControlName_A41274Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 69:
                this.RadErgoControlO2MFKFeatureAssignment_A41275 = ((AcpUI.AcpComboBox)(target));
                
                #line 604 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.RadErgoControlO2MFKFeatureAssignment_A41275.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 70:
                this.CVBtnRadErgoControlO2MFKFeatureAssignment_A41275 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 71:
                this.LblRadErgoControlO2MFKFeatureAssignment_A41275 = ((AcpUI.AcpLabel)(target));
                
                #line 611 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblRadErgoControlO2MFKFeatureAssignment_A41275.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 72:
                this.RTDBtnRadErgoControlO2MFKFeatureAssignment_A41275 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 73:
                this.CpyBtnRadErgoControlO2MFKFeatureAssignment_A41275 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 74:
                this.RadErgoControlO2MFKFeatureAssignment_A41275Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 75:
                this.ExpanderControlHeadO2O2NavigationControlsExpander = ((AcpUI.AcpExpander)(target));
                return;
            case 76:
                this.RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable = ((AcpUI.AcpRecNavToolbar)(target));
                
                #line 663 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.RecNavToolbarExpanderControlHeadO2O2NavigationControlsTable.ModeClick += new System.Windows.RoutedEventHandler(this.OnModeClick);
                
                #line default
                #line hidden
                return;
            case 77:
                this.ExpanderControlHeadO2O2NavigationControlsExpanderGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case 78:
                this.ExpanderControlHeadO2O2NavigationControlsTableGrid = ((System.Windows.Controls.Grid)(target));
                return;
            case 79:
                this.ExpanderControlHeadO2O2NavigationControlsTableTableView = ((AcpUI.AcpGroupBox)(target));
                return;
            case 80:
                this.ExpanderControlHeadO2O2NavigationControlsTable = ((AcpUI.AcpXamDataPresenter)(target));
                return;
            case 81:
                this.O2UpDownButtonName_A41277_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 82:
                this.RadErgoControlO2UpDownButton_A41278_Col = ((Infragistics.Windows.DataPresenter.UnboundField)(target));
                return;
            case 83:
                this.ExpanderControlHeadO2O2NavigationControlsTableSRecView = ((AcpUI.AcpGroupBox)(target));
                return;
            case 84:
                this.gridExpanderControlHeadO2O2NavigationControlsTableSRecView = ((System.Windows.Controls.Grid)(target));
                return;
            case 85:
                this.O2UpDownButtonName_A41277 = ((AcpUI.AcpLabel)(target));
                
                #line 760 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.O2UpDownButtonName_A41277.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 86:
                this.CVBtnO2UpDownButtonName_A41277 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 87:
                this.LblO2UpDownButtonName_A41277 = ((AcpUI.AcpLabel)(target));
                
                #line 786 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblO2UpDownButtonName_A41277.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 88:
                this.RTDBtnO2UpDownButtonName_A41277 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 89:
                this.CpyBtnO2UpDownButtonName_A41277 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 90:
                this.O2UpDownButtonName_A41277Comp = ((AcpUI.AcpLabel)(target));
                return;
            case 91:
                this.RadErgoControlO2UpDownButton_A41278 = ((AcpUI.AcpComboBox)(target));
                
                #line 825 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.RadErgoControlO2UpDownButton_A41278.GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 92:
                this.CVBtnRadErgoControlO2UpDownButton_A41278 = ((AcpUI.AcpCustomViewCheckBox)(target));
                return;
            case 93:
                this.LblRadErgoControlO2UpDownButton_A41278 = ((AcpUI.AcpLabel)(target));
                
                #line 832 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                this.LblRadErgoControlO2UpDownButton_A41278.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                return;
            case 94:
                this.RTDBtnRadErgoControlO2UpDownButton_A41278 = ((AcpUI.AcpRtdButton)(target));
                return;
            case 95:
                this.CpyBtnRadErgoControlO2UpDownButton_A41278 = ((AcpUI.AcpCopyButton)(target));
                return;
            case 96:
                this.RadErgoControlO2UpDownButton_A41278Comp = ((AcpUI.AcpLabel)(target));
                return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "8.0.8.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 2:
                
                #line 153 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableViewOnlyCtrl)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            case 3:
                
                #line 294 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            case 4:
                
                #line 364 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            case 5:
                
                #line 488 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableViewOnlyCtrl)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            case 6:
                
                #line 601 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            case 7:
                
                #line 698 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableViewOnlyCtrl)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            case 8:
                
                #line 797 "..\..\..\..\..\..\ProductTeamWork\RadioErgo\xaml\features\controlhead-o2\controlheado2.xaml"
                ((AcpUI.AcpTableComboBox)(target)).GotFocus += new System.Windows.RoutedEventHandler(this.OnFieldNameDoubleClick);
                
                #line default
                #line hidden
                break;
            }
        }
    }
}

#pragma warning restore CS1591
