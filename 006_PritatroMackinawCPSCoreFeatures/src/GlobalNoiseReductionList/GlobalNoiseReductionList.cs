/*
 * Defines length checks for the noise-reduction vector strings of a General section, and a feature
 * node that holds one such section. Each check casts the section it receives to General, reads one
 * vector field and passes only when the string is non-null and has exactly the required number of
 * characters. The node builds its General section while the codeplug status is temporarily Editing
 * and exposes it by an indexer key. A static lookup fetches the node by feature id from the
 * default document or the feature manager, depending on the application mode.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using AcpUI;
using CommonResources;
using SeldeTro;
using AcpUILib;
using AcpUITTS;

namespace Pritatro.MackinawCPS.CoreFeatures.GlobalNoiseReductionList
{
    public static class GlobalNoiseReductionListConstraints
    {
        /// <summary>
        /// The section passed in must be a General, because the as-cast yields null otherwise and
        /// the field access then fails. A null value fails the check, so an unset vector never
        /// passes, and a 247- or 249-character string fails as well.
        /// </summary>
        internal static bool ConDincSpatialEq1VectorLengthEqualsTo248(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCSPATIALEQ1VECTOR_A21553);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 248;
        }
        internal static bool ConDincSpatialEq2VectorLengthEqualsTo248(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCSPATIALEQ2VECTOR_A21556);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 248;
        }
        /// <summary>
        /// Same pattern as the spatial checks, but the required length is 124 characters, half of
        /// the 248 used for the two spatial vectors.
        /// </summary>
        internal static bool ConDincBfEqVectorLengthEqualsTo124(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCBFEQVECTOR_A21557);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 124;
        }
        internal static bool ConDincOutputEqVectorLengthEqualsTo124(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCOUTPUTEQVECTOR_A21558);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 124;
        }
        internal static bool ConDincElkoVectorLengthEqualsTo64(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCELKOVECTOR_A21561);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 64;
        }
        /// <summary>
        /// The two continuation vectors must be exactly 16 characters long, and null again fails.
        /// </summary>
        internal static bool ConDincSpatialEq1VectorContLngIs16BCH(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCSPATIALEQ1VECTORCONT_A37716);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 16;
        }
        internal static bool ConDincSpatialEq2VectorContLngIs16BCH(SeldeTro.IAcpFeatureSection self)
        {
            AcpField<string> dress = ((self as General).DINCSPATIALEQ2VECTORCONT_A37717);
            if (dress.Value == null)
            {
                return false;
            }
            return dress.Value.Length == 16;
        }
    }

    /// <summary>
    /// GlobalNoiseReductionList
    /// </summary>
    [Serializable]
    public class GlobalNoiseReductionList : FeatureNode
    {
        public GlobalNoiseReductionList(Recordset parent)
            : base(parent)
        {
            FeatureName = "Global Noise Reduction List";
            UIName = AcgResources.ID_GLOBALNOISEREDUCTIONLIST;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\Global Noise Reduction List\\GlobalNoiseReductionList.xaml";
            // The current codeplug status is saved and switched to Editing only around adding the
            // General section, then put back, so the caller's status is in force again once
            // construction finishes.
            global::Common.CodeplugStatus oldValue = global::Common.CodeplugStatusManager.Status;
            global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.Editing;
            AddFeatureSection(new General(this));
            global::Common.CodeplugStatusManager.Status = oldValue;
        }

        protected GlobalNoiseReductionList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                                                    : base(info, context)
        {
            // Deserialization only reassigns the names and page path and adds no General section,
            // unlike the public constructor.
            FeatureName = "Global Noise Reduction List";
            UIName = AcgResources.ID_GLOBALNOISEREDUCTIONLIST;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\Global Noise Reduction List\\GlobalNoiseReductionList.xaml";
        }

        public General General
        {
            get { return (General)this[10240]; }
        }

        /// <summary>
        /// get GlobalNoiseReductionList feature.
        /// </summary>
        public static IAcpFeatureNode GetGlobalNoiseReductionList()
        {
            IAcpFeatureNode feature=null;
            // Default mode reads feature 2131 from the default document and any other mode reads
            // it from the feature manager. In both cases the first entry of the result is
            // returned.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.Default)
            {
                feature = SeldeTro.AppInfoManager.DefaultDocument.GetFeature(2131)[0];
            }
            else
            {
                feature = FeatureManager.GetFeature(2131)[0];
            }
            return feature;
        }
    }
}
