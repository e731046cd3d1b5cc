/*
 * Defines a record type that holds one section, and the recordset that creates and tracks those
 * records. The recordset builds each record through CreateDefaultRecord, which passes itself as
 * the parent. The record's constructor attaches its only section, which HotListAstro later reads
 * back. A static lookup fetches the record from one of three sources, chosen by application mode.
 * After a record is added or removed, the recordset walks every conventional personality's inner
 * one-touch records and recalculates the validity of one field on each.
 */
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using System;
using System.Runtime.Serialization;


namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// Serializable record whose content is a single section; in the code here it is created only
    /// through CreateDefaultRecord.
    /// </summary>
    [Serializable]
    public class AstroCallHotList : FeatureNode
    {
        public AstroCallHotListHotListSection HotListAstro
        {
            // The cast throws InvalidCastException if the entry under this key is some other
            // section type.
            get { return (AstroCallHotListHotListSection)base[10418]; }
        }

        /// <summary>
        /// Chains to the internal constructor, passing null as the parent recordset.
        /// </summary>
        private AstroCallHotList()
            : this(null)
        {
        }

        /// <summary>
        /// Should always be constructed from "AstroCallHotListRecset".
        /// Should never be constructed from somewhere else.
        /// </summary>
        internal AstroCallHotList(AcpBusinessLayer.Recordset parent)
            : base(parent)
        {
            // FeatureName is a fixed string while UIName comes from resources; the section is
            // created with this record as its parent before it is added.
            this.FeatureName = "ASTRO Conventional Hot List";
            this.UIName = (AppResources.ASTRO_Conventional_Hot_List);
            this.AddFeatureSection(new AstroCallHotListHotListSection(this));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only delegates, because the class keeps no fields of its own to write.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Deserialization constructor called by the serializer; it leaves all state restoration to
        /// the base.
        /// </summary>
        protected AstroCallHotList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { 
        }

        internal static IAcpFeatureNode GetAstroCallHotList()
        {
            // Starts as null, but every branch below assigns it, so the method returns whatever
            // the chosen chain yields.
            IAcpFeatureNode munAstroCallHotListObject = null;
            // Labtool mode reads from the default document, Comparator mode from the comparator
            // document, and any other mode from the feature manager; all three follow the same
            // path of first record, embedded recordset, first entry.
            if (AppInfoManager.AppMode == ApplicationMode.Labtool)
            {
                munAstroCallHotListObject = (AppInfoManager.DefaultDocument.GetFeature(2210)[0])[10417].EmbeddedRecset[0];
            }
            else if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                munAstroCallHotListObject = (AppInfoManager.ComparatorDocument.GetFeature(2210)[0])[10417].EmbeddedRecset[0];
            }
            else
            {
                munAstroCallHotListObject = (FeatureManager.GetFeature(2210)[0])[10417].EmbeddedRecset[0];
            }
            return munAstroCallHotListObject;
        }
    }

    [Serializable]
    public class AstroCallHotListRecset : Recordset
    {
        /// <summary>
        /// Public, static and mutable, so a change applies to every instance; Max and MaxPool
        /// return these values, and both start at Int32.MaxValue.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = Int32.MaxValue;
        public AstroCallHotListRecset()
            : base(AppResources.ASTRO_Conventional_Hot_List)
        {
            this.Id = 2211;
            this.UIName = (AppResources.ASTRO_Conventional_Hot_List);
        }

        /// <summary>
        /// We need exactly these two constructors to be implemented
        /// for including the Recordset inside the featurenode
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected AstroCallHotListRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Throws ArgumentNullException for a missing info; UIName is then taken from resources
            // again rather than read from the stream.
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }
            this.UIName = (AppResources.ASTRO_Conventional_Hot_List);
        }

        /// <summary>
        /// This is the "assembly factory". Callers should never call the
        /// constructor for HotListRecset. Callers always get
        /// created via calling this method.
        /// </summary>
        /// <returns></returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Passes this recordset as the parent to the internal record constructor.
            return new AstroCallHotList(this);
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                return _Max;
            }
        }


        /// <summary>
        /// Read-only view of the inherited diff flag.
        /// </summary>
        public Boolean HasDiffs
        {
            get { return this._HasDiffs; }
        }

        /// <summary>
        /// Can be overridden by a sub-class to do actions
        /// such as messaging based on add having finished.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // Base handling runs first; then the validity of each inner one-touch field is
            // recalculated.
            base.OnFinishedAddRecord(record);

            // The as-cast yields null if the feature is missing or of another type, and then
            // nothing is recalculated.
            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset conventionalPersonalityRecset =
                FeatureManager.GetFeature(2059) as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset;
            if (conventionalPersonalityRecset != null)
            {
                foreach (ConventionalPersonality cp in conventionalPersonalityRecset)
                {
                    // Personalities whose embedded recordset is not a OneTouchInnerRecset are
                    // skipped.
                    OneTouchInnerRecset otInerRs = cp[10145].EmbeddedRecset as OneTouchInnerRecset;
                    if (otInerRs != null)
                    {
                        foreach (OneTouchInner otInner in otInerRs)
                        {
                            OneTouchInnerSection sec = otInner[10146] as OneTouchInnerSection;
                            // Runs once for each inner one-touch entry of every personality.
                            sec.CnvPerOneTouchIndex_A19663.CalculateValidity();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Can be overridden by a sub-class to do actions
        /// such as messaging based on remove having finished.
        /// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // Mirrors the add hook: the same walk recalculates the same field after a removal.
            base.OnFinishedRemoveRecord(record);

            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset conventionalPersonalityRecset =
                FeatureManager.GetFeature(2059) as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonalityRecset;
            if (conventionalPersonalityRecset != null)
            {
                foreach (ConventionalPersonality cp in conventionalPersonalityRecset)
                {
                    OneTouchInnerRecset otInerRs = cp[10145].EmbeddedRecset as OneTouchInnerRecset;
                    if (otInerRs != null)
                    {
                        foreach (OneTouchInner otInner in otInerRs)
                        {
                            OneTouchInnerSection sec = otInner[10146] as OneTouchInnerSection;
                            sec.CnvPerOneTouchIndex_A19663.CalculateValidity();
                        }
                    }
                }
            }
        }
    }
}
