/*
 * Holds PhoneCallHotList records under recordset id 2221, and CreateDefaultRecord builds each new
 * record with this recordset as its parent. Max and MaxPool return public static fields that start
 * at int.MaxValue and are shared by every instance. After each record is added or removed, the
 * recordset walks every trunking system of feature 2064 and every conventional personality of
 * feature 2059. It re-runs CalculateValidity on the one-touch index field of each of their
 * one-touch entries.
 */
using System;
using System.Runtime.Serialization;

using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using TrunkingFeatures = Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using ConventionalFeatures = Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace SpecialFeatures.Ucl.HotList
{
    /// <summary>
    /// This is the hot list (speed dial) list record recordset.
    /// </summary>
    [Serializable]
    public class PhoneCallHotListRecset : Recordset
    {
        #region Ctors

        /// <summary>
        /// Constructor
        /// </summary>
        public PhoneCallHotListRecset()
            : base( AppResources.Phone_Call_Hot_List )
        {
            Id = 2221;
            UIName = AppResources.Phone_Hot_List;
        }

        /// <summary>
        /// Rejects a null info and sets UIName again; Id is not assigned in this constructor.
        /// </summary>
        protected PhoneCallHotListRecset( SerializationInfo info, StreamingContext context )
        : base( info, context )
        {
            if ( info == null )
                throw new System.ArgumentNullException( "info" );
            UIName = AppResources.Phone_Hot_List;
        }

        /// <summary>
        /// Create a default hot list node
        /// </summary>
        /// <returns>a new hot list node</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new PhoneCallHotList( this );
        }
        #endregion

        #region overridable members

        /// <summary>
        /// Public, static and writable, so a change affects every instance of this recordset at
        /// once.
        /// </summary>
        public static int _MaxPool = int.MaxValue;

        /// <summary>
        /// Override  Handle code with max number of records
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Same sharing as _MaxPool; both start at int.MaxValue.
        /// </summary>
        public static int _Max = int.MaxValue;

        /// <summary>
        ///  Override Handle code with max number of records
        /// </summary>
        public override int Max
        {
            get
            {
                return _Max;
            }
        }

        /// <summary>
        /// Get has diffs for section
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                // Recordset-level diff flag from the base.
                return _HasDiffs;
            }
        }

        /// <summary>
        /// The base handling runs first, so the sweep below sees the list with the new record in
        /// it.
        /// </summary>
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            base.OnFinishedAddRecord(record);
            // The "as" cast gives null if feature 2064 is absent or of another type, and the
            // trunking sweep is then skipped.
            TrunkingFeatures.TrunkingSystemRecset trunkingSystemRecset = SeldeTro.FeatureManager.GetFeature( 2064 ) as TrunkingFeatures.TrunkingSystemRecset;
            if ( trunkingSystemRecset != null )
            {
                foreach ( TrunkingFeatures.TrunkingSystem trunking in trunkingSystemRecset )
                {
                    // Systems whose section 10165 does not hold a OneTouchInnerRecset are skipped.
                    TrunkingFeatures.OneTouchInnerRecset innerRecset = trunking[ 10165 ].EmbeddedRecset as TrunkingFeatures.OneTouchInnerRecset;
                    if ( innerRecset != null )
                    {
                        foreach ( TrunkingFeatures.OneTouchInner oneTouchInner in innerRecset )
                        {
                            (oneTouchInner[ 10166 ] as TrunkingFeatures.OneTouchInnerSection).TrkSysOneTouchIndex_A8618.CalculateValidity();
                        }
                    }
                }
                
            }
            // Same sweep for conventional personalities, using sections 10145 and 10146.
            ConventionalFeatures.ConventionalPersonalityRecset ftDefinition = SeldeTro.FeatureManager.GetFeature( 2059 ) as ConventionalFeatures.ConventionalPersonalityRecset;
            if ( ftDefinition != null )
            {
                foreach ( ConventionalFeatures.ConventionalPersonality ftDef in ftDefinition )
                {
                    ConventionalFeatures.OneTouchInnerRecset ftRecset = ftDef[ 10145 ].EmbeddedRecset as ConventionalFeatures.OneTouchInnerRecset;
                    if ( ftRecset != null )
                    {
                        foreach ( ConventionalFeatures.OneTouchInner ftInnerSec in ftRecset )
                        {
                            (ftInnerSec[ 10146 ] as ConventionalFeatures.OneTouchInnerSection).CnvPerOneTouchIndex_A19663.CalculateValidity();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Mirrors OnFinishedAddRecord, with the base removal completed before the revalidation
        /// sweep.
        /// </summary>
        protected override void OnFinishedRemoveRecord( IAcpFeatureNode record )
        {
            base.OnFinishedRemoveRecord( record );
            // Skipped when feature 2064 is absent or not a TrunkingSystemRecset.
            TrunkingFeatures.TrunkingSystemRecset trunkingSystemRecset = SeldeTro.FeatureManager.GetFeature( 2064 ) as TrunkingFeatures.TrunkingSystemRecset;
            if ( trunkingSystemRecset != null )
            {
                foreach ( TrunkingFeatures.TrunkingSystem trunking in trunkingSystemRecset )
                {
                    TrunkingFeatures.OneTouchInnerRecset innerRecset = trunking[ 10165 ].EmbeddedRecset as TrunkingFeatures.OneTouchInnerRecset;
                    if ( innerRecset != null )
                    {
                        foreach ( TrunkingFeatures.OneTouchInner oneTouchInner in innerRecset )
                        {
                            (oneTouchInner[ 10166 ] as TrunkingFeatures.OneTouchInnerSection).TrkSysOneTouchIndex_A8618.CalculateValidity();
                        }
                    }
                }
                
            }
            // Skipped when feature 2059 is absent or not a ConventionalPersonalityRecset.
            ConventionalFeatures.ConventionalPersonalityRecset ftDefinition = SeldeTro.FeatureManager.GetFeature( 2059 ) as ConventionalFeatures.ConventionalPersonalityRecset;
            if ( ftDefinition != null )
            {
                foreach ( ConventionalFeatures.ConventionalPersonality ftDef in ftDefinition )
                {
                    ConventionalFeatures.OneTouchInnerRecset ftRecset = ftDef[ 10145 ].EmbeddedRecset as ConventionalFeatures.OneTouchInnerRecset;
                    if ( ftRecset != null )
                    {
                        foreach ( ConventionalFeatures.OneTouchInner ftInnerSec in ftRecset )
                        {
                            (ftInnerSec[ 10146 ] as ConventionalFeatures.OneTouchInnerSection).CnvPerOneTouchIndex_A19663.CalculateValidity();
                        }
                    }
                }
            }

        }
        #endregion
    }
}
