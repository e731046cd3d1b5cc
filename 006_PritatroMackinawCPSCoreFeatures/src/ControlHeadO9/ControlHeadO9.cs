/*
 * Builds the Control Head - O9 feature node. Its public constructor attaches eleven sections, and
 * each is reached afterwards through a typed property that looks it up by a numeric id and casts
 * it. While the sections are created, the shared codeplug status is switched to
 * AddUnSubscribedRecords, and the previous value is put back once they are added. The
 * deserialization constructor reapplies only the names and page path. A static helper finds the
 * node for feature 4003 from the source that matches the application mode.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9
{
    [System.Serializable]
    public class ControlHeadO9 : AcpBusinessLayer.FeatureNode
    {
        /// <summary>
        /// The section that holds the top function programmable button table
        /// </summary>
        public TopFunctionProgrammableButton TMTTopFunctionProgBtn_A34828
        {
            // Alias for TopFunctionProgrammableButton, so both names return the same section
            // object.
            get { return TopFunctionProgrammableButton; }
        }
        /// <summary>
        /// The section that holds the bottom function button input table
        /// </summary>
        public BottomFunctionProgrammableButton CHButtonInput_A36666
        {
            // Alias for BottomFunctionProgrammableButton; it does no lookup of its own.
            get { return BottomFunctionProgrammableButton; }
        }

        public ControlHeadO9(AcpBusinessLayer.Recordset parent) : base(parent)
        {
            // The deserialization constructor sets these same three values again, so keep the two
            // constructors in step when changing either.
            this.FeatureName = "Control Head - O9";
            this.UIName = CommonResources.AcgResources.ID_CONTROLHEADO9;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O9\\ControlHeadO9.xaml";
            // Saves the global status so it can be restored after the last section is added. Other
            // code reading CodeplugStatusManager.Status sees AddUnSubscribedRecords only between
            // this point and the restore.
            global::Common.CodeplugStatus _status = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.AddUnSubscribedRecords;
            // The Id each section assigns itself in Init is the key the typed properties below
            // pass to the indexer. For example, General sets 10626, and the General property reads
            // this[10626].
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.General(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Data(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButton(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BottomFunctionProgrammableButton(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ResponseSelector(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.DirectionalButtons(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.PASirenButtons(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.RelayPatternBCOList(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOList(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9NavigationControlsExpander(this));
            this.AddFeatureSection(new Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.Labtool(this));
            // Puts back the saved status; without this line AddUnSubscribedRecords would stay in
            // force for all later code.
            global::Common.CodeplugStatusManager.Status = _status;
        }
        protected ControlHeadO9(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // No sections are added here; only the names and the page path are set again.
            this.FeatureName = "Control Head - O9";
            this.UIName = CommonResources.AcgResources.ID_CONTROLHEADO9;
            this.UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Control Head - O9\\ControlHeadO9.xaml";
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.General General
        {
            get
            {
                // This number must equal the Id that General sets in Init (10626), or the property
                // will not reach that section.
                return (General)this[10626];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Data ControlHeadO9Data
        {
            get
            {
                return (ControlHeadO9Data)this[10611];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButton TopFunctionProgrammableButton
        {
            get
            {
                return (TopFunctionProgrammableButton)this[10616];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BottomFunctionProgrammableButton BottomFunctionProgrammableButton
        {
            get
            {
                return (BottomFunctionProgrammableButton)this[10618];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ResponseSelector ResponseSelector
        {
            get
            {
                return (ResponseSelector)this[10624];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.DirectionalButtons DirectionalButtons
        {
            get
            {
                return (DirectionalButtons)this[10609];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.PASirenButtons PASirenButtons
        {
            get
            {
                return (PASirenButtons)this[10743];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.RelayPatternBCOList RelayPatternBCOList
        {
            get
            {
                // Both BCO list sections are fetched by their own ids, 10620 and 10622.
                return (RelayPatternBCOList)this[10620];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ConsolidatedActionBCOList ConsolidatedActionBCOList
        {
            get
            {
                return (ConsolidatedActionBCOList)this[10622];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.O9NavigationControlsExpander O9NavigationControlsExpander
        {
            get
            {
                return (O9NavigationControlsExpander)this[10731];
            }
        }
        public Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.Labtool Labtool
        {
            get
            {
                // 10628 matches the Id that Labtool sets in Init.
                return (Labtool)this[10628];
            }
        }
        public static SeldeTro.IAcpFeatureNode GetControlHeadO9()
        {
            SeldeTro.IAcpFeatureNode controlHeadO9 = null;
            // In Offline mode the feature is read from the default document held by
            // AppInfoManager; any other mode asks FeatureManager.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Offline)
            {
                // Takes the first element that GetFeature returns for feature id 4003.
                controlHeadO9 = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(4003)[0];
            }
            else
            {
                // Same feature id and the same first element as the offline branch, only from
                // FeatureManager.
                controlHeadO9 = SeldeTro.FeatureManager.GetFeature(4003)[0];
            }
            return controlHeadO9;
        }
    }
}
