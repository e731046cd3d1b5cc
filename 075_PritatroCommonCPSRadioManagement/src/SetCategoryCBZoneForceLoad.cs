/*
 * Builds the channel list of a zone whose zone type is CBZONE, by extending the weak-type
 * force-load set category. CanCBZoneLoad is the entry point: it checks the zone, builds the
 * category and, when the zone holds no records yet, fills it with 80 analog channels. The
 * AddOneSet override creates each force-load record and sets its channel fields from the per-index
 * arrays in CBChannelConsts. It then links a new embedded record to that force-load record through
 * the reference field and records the pair in the inherited UUID map. Bulk pre-adding and moving
 * are turned off for this category.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BL.Core.Interface;

using Pritatro.Common;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

using PCR.RadioFeatures.Consts;


namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class SetCategoryCBZoneForceLoad : SetCategoryWeakTypeForceLoad
    {
        /// <summary>
        /// The base class keeps its own copies of these values private, so this class stores them
        /// again for use in AddOneSet.
        /// </summary>
        private string refFieldName;
        private IRecSet embeddedRecSet;

        public SetCategoryCBZoneForceLoad(IRecSet embeddedRecSet, IRecSet forceLoadRecSet, string refFieldName, List<string> expendFieldList)
            : base(embeddedRecSet, forceLoadRecSet, refFieldName, expendFieldList)
        {
            this.refFieldName = refFieldName;
            this.embeddedRecSet = embeddedRecSet;
        }

        /// <summary>
        /// Returns null unless recSet is named "ZoneItems" and its parent record's ZP_ZONETYPE
        /// equals CBZONE. Callers can therefore treat a null result as "not a CB zone" and fall
        /// back to another category.
        /// </summary>
        public static SetCategoryCBZoneForceLoad CanCBZoneLoad(IRecSet recSet, IRecSet forceLoadRecSet, string refFieldName, List<string> expendFieldList)
        {
            if (recSet.Name.Equals("ZoneItems"))
            {
                // The parent of the rec set is taken to be an IRecord that has a ZP_ZONETYPE list
                // field.
                IRecord zOwn = recSet.Parent as IRecord;
                IListField field = zOwn.GetField("ZP_ZONETYPE") as IListField;
                if (field.Value == ZP_ZONETYPE_Lov.CBZONE.Key)
                {
                    SetCategoryCBZoneForceLoad setcate = new SetCategoryCBZoneForceLoad(recSet, forceLoadRecSet, refFieldName, expendFieldList);
                    // Seeding happens only when the embedded rec set is empty, so a zone that
                    // already has channels keeps them unchanged. With SetCount 80, AddOneSet reads
                    // index 0 to 79 of each CBChannelConsts array.
                    if (recSet.TotalNum <= 0)
                    {
                        AddSetWithWeakTypeContext context = new AddSetWithWeakTypeContext()
                        {
                            SetKey = "CP_PERSTYPE",
                            SelectedSetType = "Analog",
                            SetCount = 80,
                            DisplayNameToKeyMapList = new Dictionary<string, string>() { { "Analog", "ANLGCONV" } }
                        };
                        setcate.AddOneSet(context);
                    }
                    return setcate;
                }
            }
            return null;
        }

        /// <summary>
        /// Only an AddSetWithWeakTypeContext with a positive SetCount adds anything. Any other
        /// context, including the default null, makes the call do nothing.
        /// </summary>
        public override void AddOneSet(AddSetsContext context = null)
        {
            if (context is AddSetWithWeakTypeContext)
            {
                Set oldActvieSet = this.ActiveSet;
                var addContext = context as AddSetWithWeakTypeContext;
                if (addContext.SetCount > 0)
                {
                    // The document is marked modified before the first record is added, and it
                    // stays marked if a later step fails.
                    RecSet.Document.SetModifyFlag();
                    try
                    {
                        for (var i = 0; i < addContext.SetCount; i++)
                        {

                            // DisplayNameToKeyMapList must contain SelectedSetType. A missing key
                            // throws, and the general catch below turns that into AddSetFail.
                            var forceLoadRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecordWithInputData(RecSet,
                            new List<KeyValuePair<string, object>>
                        {
                            new KeyValuePair<string, object>(addContext.SetKey, addContext.DisplayNameToKeyMapList[addContext.SelectedSetType])
                        });

                            ((forceLoadRecord.GetField("CP_CBCHANNEL")) as IListField).Value = CP_CBCHANNEL_Lov.CBCHANNEL.Key;
                            (forceLoadRecord.GetField("CP_CNVPERSALIAS") as IStrField).Value = "Channel" + (i + 1);
                            (forceLoadRecord.GetField("CP_USELD") as IListField).Value = CBChannelConsts.CP_USELD[i];
                            (forceLoadRecord.GetField("CP_TALKAROUNDEN") as IBoolField).Value = CBChannelConsts.AllowTalkaroundValues[i];
                            (forceLoadRecord.GetField("CP_RXONLYEN") as IBoolField).Value = CBChannelConsts.RXOnlyValues[i];
                            (forceLoadRecord.GetField("CP_RXFREQ") as IDecimalField).Value = CBChannelConsts.RXFrequencyValues[i];
                            (forceLoadRecord.GetField("CP_TXFREQ") as IDecimalField).Value = CBChannelConsts.TXFrequencyValues[i];
                            //make it same value as what CCTOOL makes for same bin file
                            (forceLoadRecord.GetField("CP_MTSTFCCTP1RSSITHRSHD_SUBS") as IIntegerField).Value = -80;
                            //make it same value as what CCTOOL makes for same bin file
                            (forceLoadRecord.GetField("CP_TOT") as IIntegerField).Value = 180;

                            // The embedded record stores the force-load record's UUID in its
                            // reference field. The map entry lets BuildSets pair the two records
                            // again.
                            var embeddedRecord = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().AddOneRecord(this.embeddedRecSet);
                            ((IRefField)embeddedRecord[refFieldName]).Value = forceLoadRecord.UUID;

                            forceRecordToEmbeddedRecordMap.Add(forceLoadRecord.UUID, embeddedRecord.UUID);
                        }
                        // Refresh rebuilds the set list from the rec sets and loses the selection,
                        // so the last set, the newest one, becomes active.
                        this.Refresh();
                        this.ActiveSet = this.Sets.Last();
                        this.InitAddedSetName(this.RecSet, addContext.SetCount);
                    }
                    catch (CommonException)
                    {
                        // Records added before the failure stay in both rec sets. Only the set
                        // list and the previous selection are restored.
                        this.Refresh();
                        this.ActiveSet = oldActvieSet;
                        throw;
                    }
                    catch (Exception)
                    {
                        Refresh();
                        this.ActiveSet = oldActvieSet;
                        //RMC_Title_AddSet is used to append "Set"  to resource string which is not needed here, so reuse to fill in a place holder string parameter
                        throw new CommonException(CommonErrorCode.AddSetFail, Resources.RMC_Title_AddSet);
                    }
                }
            }
        }

        /// <summary>
        /// Sets in a CB zone cannot be pre-added in bulk or reordered. CanMoveSet is always false,
        /// and MoveSet ignores its arguments.
        /// </summary>
        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override bool CanMoveSet(Set set, int offSet)
        {
            return false;
        }

        public override void MoveSet(Set set, int offSet)
        {
        }
    }
}
