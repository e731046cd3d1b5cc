namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Navigation;
    using SeldeTro;
    using AcpUI;
    using AcpUI.Common;
    using AcpUILib;


    /// <summary>
    /// AllFeaturesDVRSProfilesDatPage
    /// </summary>
    public partial class PageDVRSProfiles : AcpPageFeature
    {


        #region Private Variables
        private bool isLoaded ;
        #endregion
        /// <summary>
        /// Contructor: Initializes a new instance of the <see cref="PageDVRSProfiles"/> class.
        /// </summary>
        public PageDVRSProfiles()
        {
            try
            {
                this.InitializeComponent();
                Utility.SetDirection(this);
            }
            catch (Exception)
            {
            }
        }

        #region Methods
        #region Public Methods

        /// <summary>
        /// UI events during loading of DVRSProfiles Page.
        /// </summary>
        /// <param name="sender">
        /// An instance of the control on which the event is based
        /// </param>
        /// <param name="e">
        /// Arguments of the event being raised.
        /// </param>
        public override void OnLoaded(object sender, RoutedEventArgs e)
        {

            if (!this.isLoaded)
            {
                AcpExpander expand = null;
                foreach (UIElement element in this.MyStackPanel.Children)
                {
                    expand = element as AcpExpander;
                    if (expand != null)
                    {
                        this.Expanders.Add(expand);
                    }
                }
                base.OnLoaded(sender, e);

                this.isLoaded = true;
            }
            this.MyStackPanel.Children[0].Focus();
        }


        /// <summary>
        /// UI events during the unloading of DVRSProfiles Page. 
        /// </summary>
        /// <param name="sender">
        /// An instance of the control on which the event is based
        /// </param>
        /// <param name="e">
        /// Arguments of the event being raised.
        /// </param>
        public override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            if (this.isLoaded)
            {
                base.OnUnloaded(sender, e);
                this.isLoaded = false;
            }
        }

        /// <summary>
        /// This function get the reference of feature from Feature Manager and 
        /// initializes the data context of the Feature Page and Validation Button.
        /// </summary>
        public override void SetDataContext()
        {
            if (AppInfoManager.AppMode == ApplicationMode.OFMP)
            {
                this.DataContext = AppInfoManager.DefaultDocument.GetFeature(4143);
            }
            else
            {
                this.DataContext = FeatureManager.GetFeature(4143);
            }

            this.RecNavToolbarPageDVRSProfiles.DataContext = (IAcpRecordset)this.DataContext;
            if (null != AppInfoManager.ComparatorDocument)
            {
                var comparisonDoc = AppInfoManager.ComparatorDocument.GetFeature(4143);
                if (null != comparisonDoc)
                {
                    this.RecNavToolbarPageDVRSProfiles.MySecondaryRecordsetDataSource = (IAcpRecordset)comparisonDoc;
                }
            }
            else
            {
                this.RecNavToolbarPageDVRSProfiles.MySecondaryRecordsetDataSource = null;
            }
        }

        
            /// <summary>
            /// Handler for the Navigated event raised on changing the mode
            /// </summary>
            /// <param name="sender">
            /// An instance of the control on which the event is based
            /// </param>
            /// <param name="e">
            /// Arguments of the event being raised.
            /// </param>
            private void OnModeClick(object sender, RoutedEventArgs e)
        {
            if (sender is AcpRecNavToolbar)
            {
                if ((sender as AcpRecNavToolbar).Name == "RecNavToolbarPageDVRSProfiles")
                {
                    IAcpRecordset doc = this.RecNavToolbarPageDVRSProfiles.MyRecordsetDataSource;
                    if (null != doc)
                    {
                          this.NavigationService.Navigate(new Uri(doc.UIPagePath, UriKind.RelativeOrAbsolute));
                    }
                }
            }
        }
        #endregion
        #endregion


    }
}
