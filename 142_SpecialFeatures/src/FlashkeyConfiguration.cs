/*
 * Defines the FLASHkey Configuration feature tree and the WPF pages that show it.
 * FlashkeyConfigurationRecset, with id 23, creates FlashkeyConfiguration records, and each of
 * those holds two feature sections. FlashkeyConfigurationFeaturesInnerRecset, with id 22 and a Max
 * of 100, creates FlashkeyConfigurationFeaturesInner records, which hold one section each.
 * PageFlashkeyConfiguration builds a default recordset when it is constructed and then binds to
 * the feature that FlashDataManager returns for that recordset's id. When it loads, it gathers its
 * expanders and sets the initial keyboard focus. The inner-section page binds directly to the
 * record passed to its constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Serialization;

using AcpUI;
using AcpUILib;
using System.Windows.Input;
using AcpUI.Common;
using System.Windows.Automation;
using AcpBusinessLayer;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Common_RS = Common.Constants.ResourceStrings;
using System.Threading;
using CommonResources;
using ACP.Common;

namespace SpecialFeatures
{
    namespace Flashport
    {
        namespace FlashkeyConfiguration
        {
            
            /// <summary>
            /// A feature node whose constructor adds two sections in a fixed order; the typed
            /// properties below read those sections back by index.
            /// </summary>
            public class FlashkeyConfiguration : FeatureNode
            {
                
                internal FlashkeyConfiguration( Recordset parent ) : base( parent )
                {
                    // FeatureName stays a fixed, culture-independent string, while UIName takes
                    // the localized resource text.
                    FeatureName = "FLASHkey Configuration";
                    UIName = AppResources.FLASHkey_Configuration;
                    FlashkeyConfigurationFeatures flashkeyconfigurationfeatures = new FlashkeyConfigurationFeatures( this );
                    this.AddFeatureSection( flashkeyconfigurationfeatures );
                    General general = new General( this );
                    this.AddFeatureSection( general );

                }

                /// <summary>
                /// Both properties cast whatever sits at indexer positions 4 and 5, so those
                /// positions must hold the two sections added in the constructor, in that order;
                /// any other type there throws InvalidCastException.
                /// </summary>
                public FlashkeyConfigurationFeatures FlashkeyConfigurationFeatures { get { return (FlashkeyConfigurationFeatures)this[4]; } }
                public General General { get { return (General)this[5]; } }

            }
            /// <summary>
            /// Interaction logic for FlashkeyConfiguration.xaml
            /// </summary>
            public partial class PageFlashkeyConfiguration : AcpPageFeature, IAcpPageFeature
            {
                /// <summary>
                /// The id of this recordset selects the feature the page binds to in
                /// SetDataContext.
                /// </summary>
                private FlashkeyConfigurationRecset fkeyConfigRecSet;
                public PageFlashkeyConfiguration()
                {   
                    fkeyConfigRecSet = new FlashkeyConfigurationRecset();
                    try
                    {
                        // Any exception from loading the markup is swallowed, and construction
                        // carries on with the steps below.
                        InitializeComponent();
                    }
                    catch (Exception)
                    {
                    }

                    // Set the data context
                    InitFlashkeyConfigRecset();
                    // Must run after InitFlashkeyConfigRecset, because SetDataContext reads the
                    // recordset's RecsetId.
                    SetDataContext();

                    // Adjust the layout for arabic culture
                    if (Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("ar") == true)
                    {
                        // For culture names starting with "ar", compared in lower case, the three
                        // value fields keep left-to-right text flow while their text is aligned to
                        // the right.
                        FkeyConfigFactoryOrderNumberValue.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                        FkeyConfigFactoryOrderNumberValue.TextAlignment = TextAlignment.Right;
                        FkeyConfigCurrentFlashcodeValue.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                        FkeyConfigCurrentFlashcodeValue.TextAlignment = TextAlignment.Right;
                        FkeyConfigNewFlashcodeValue.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                        FkeyConfigNewFlashcodeValue.TextAlignment = TextAlignment.Right;                                                                                              
                    }
                }

                public CollectionView myCollectionView;
                public override void OnLoaded(object sender, RoutedEventArgs e)
                {
                    AcpExpander expander = null;
                    // Only AcpExpander children are added to Expanders; every other child of
                    // FeaturesGrid is skipped.
                    foreach (UIElement uiElement in FeaturesGrid.Children)
                    {
                        expander = uiElement as AcpExpander;
                        if (expander != null)
                        {
                            Expanders.Add(expander);
                        }
                    }

                    // Focuses the first grid child; if keyboard focus did not land inside the
                    // page, it falls back to the page itself. An empty FeaturesGrid makes the
                    // index throw ArgumentOutOfRangeException.
                    FeaturesGrid.Children[0].Focus();
                    if (!IsKeyboardFocusWithin)
                    {
                        Keyboard.Focus(this);
                    }
                }

                //sets the datacontext (bindings) of the page
                public override void SetDataContext()
                {
                    // The page binds to the feature FlashDataManager returns for this recordset's
                    // id, not to the local default record.
                    this.DataContext = FlashDataManager.GetFeature(fkeyConfigRecSet.RecsetId);
                }
                private void InitFlashkeyConfigRecset()
                {
                    // Replaces the recordset set up in the constructor with a new one holding a
                    // single default FlashkeyConfiguration record.
                    fkeyConfigRecSet = new FlashkeyConfigurationRecset();
                    fkeyConfigRecSet.AddRecord(fkeyConfigRecSet.CreateDefaultRecord());
                }

                private void ExpanderFlashkeyCfgFeaturesTable_RecordActivating(object sender, RecordActivatingEventArgs e)
                {
                    // Cancelling every activation keeps the table's records from ever becoming
                    // active.
                    e.Cancel = true;
                }
                
                //Help command handler.
                private void F1HelpCommandCanExcute(object sender,CanExecuteRoutedEventArgs e)
                {
				    // Help can run at any time on this page.
				    e.CanExecute = true;
			    }

                //Help button click.
                private void ButtonHelp_Click(object sender, RoutedEventArgs e)
                {
                    try
                    {
                        // Any open help window is closed before the topic is shown; an exception
                        // from either call is ignored.
                        ACPBrowser.Utility.CloseHelpWindowIfOpen();
                        ACPBrowser.Utility.DisplayCPSHelpDITA("#e798d8f0");

                    }
                    catch(Exception ex)
                    {

                    }
                }

                //Close the window
                private void ButtonClose_Click(object sender, RoutedEventArgs e)
                {
                    ((System.Windows.Window)this.Parent).Close();
                }

            }

            /// <summary>
            /// A feature node with one section, read back through the property that casts indexer
            /// position 6; that cast throws if the position holds another type.
            /// </summary>
            public class FlashkeyConfigurationFeaturesInner : FeatureNode
            {
                public FlashkeyConfigurationFeaturesInnerSection FlashkeyConfigurationFeaturesInnerSection { get { return (FlashkeyConfigurationFeaturesInnerSection)this[6]; } }
                internal FlashkeyConfigurationFeaturesInner( Recordset parent )
                    : base( parent )
                {
                    FeatureName = "FLASHcode Features";
                    UIName = AppResources.FLASHcode_Features;
                    FlashkeyConfigurationFeaturesInnerSection flashkeyconfigurationfeaturesinnersection = new FlashkeyConfigurationFeaturesInnerSection( this );
                    this.AddFeatureSection( flashkeyconfigurationfeaturesinnersection );
                }
            }

            public class FlashkeyConfigurationFeaturesInnerRecset : Recordset
            {
                public FlashkeyConfigurationFeaturesInnerRecset()
                    : base( AppResources.FLASHcode_Features )
                {
                    SetValues();
                }
                public override FeatureNode CreateDefaultRecord()
                {
                    return new FlashkeyConfigurationFeaturesInner( this );
                }
                internal void SetValues()
                {
                    // Id 22 identifies this recordset; it is marked as not single-instance, and
                    // Max below reports a limit of 100.
                    Id = 22;
                    SingleInstance = false;
                    UIName = AppResources.FLASHcode_Features;
                }
                public override int Max
                {
                    get
                    {
                        return 100;
                    }
                }
            }

            /// <summary>
            /// Interaction logic for FlashkeyConfigurationFeaturesInnerSection.xaml
            /// </summary>
            public partial class PageFlashkeyConfigurationFeaturesInnerSection : AcpPageFeature
            {
                internal CollectionView myCollectionView;

                /// <summary>
                /// The record passed in becomes the data context directly; a failure while loading
                /// the markup is only written to the console.
                /// </summary>
                internal PageFlashkeyConfigurationFeaturesInnerSection( FlashkeyConfigurationFeaturesInner @record )
                {
                    try
                    {
                        InitializeComponent();
                    }
                    catch ( Exception ex )
                    {
                        Console.WriteLine( ex.Message );
                    }
                    DataContext = @record;
                    AcpUI.Common.Utility.SetDirection( this );
                }

                /// <summary>
                /// Left empty because the constructor already sets DataContext from the record it
                /// receives.
                /// </summary>
                public override void SetDataContext()
                {
                }
            }

            /// <summary>
            /// Recordset with id 23 whose default record is a full FlashkeyConfiguration; the main
            /// page creates one of these to look up the feature it binds to.
            /// </summary>
            public class FlashkeyConfigurationRecset : Recordset
            {
                public FlashkeyConfigurationRecset()
                    : base(AppResources.FLASHkey_Configuration)
                {
                    SetValues();
                }

                public override FeatureNode CreateDefaultRecord()
                {
                    return new FlashkeyConfiguration(this);
                }

                internal void SetValues()
                {
                    Id = 23;
                    UIName = AppResources.FLASHkey_Configuration;
                }
            }
        }
    }
}
