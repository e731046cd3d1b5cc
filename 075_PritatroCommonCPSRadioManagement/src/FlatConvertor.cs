/*
 * Turns the record lists behind the radio configuration editor into UI models and display text.
 * FlatSetsConvertor is a one-way WPF converter that maps an ObservableCollection of sets to a
 * flattened collection. It reuses one FlatCollectionWrapper per source collection through a
 * shared, locked list of weak references. PcrCallListItemProvider fetches call-list records from
 * the server with a fixed table of field names and turns each into a Set. Each Set's call-type and
 * call-id pseudo-fields are built only when its preload builder runs. PcrCallTypeField makes the
 * call-type field either as fixed text from fetched values or as a read-only view over a live
 * record.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using RFResourceRepository;
using System.Text;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Constructor.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Runtime.CompilerServices;
using Field = Pritatro.CommonCPS.Server.EntityModel.Field;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class FlatSetsConvertor : IValueConverter
    {
        /// <summary>
        /// Shared by all converter instances and guarded by locking on the list itself. Entries
        /// hold wrappers weakly, so the cache does not keep a wrapper alive; entries whose wrapper
        /// has been collected are removed during the next Convert scan.
        /// </summary>
        private static readonly List<WeakReference<FlatCollectionWrapper>> lastFlatCollectionList = new List<WeakReference<FlatCollectionWrapper>>();

        /// <summary>
        /// Looks for a wrapper whose ParentSetsCollection is the same instance as the bound
        /// collection, comparing by reference, not by content. A hit refreshes every set and
        /// returns the existing flat collection, or a rebuilt one when NeedRenew says so. A miss
        /// creates and registers a new wrapper. A null value returns null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var collection = value as ObservableCollection<Set>;
            if (value == null)
            {
                return null;
            }
            lock (lastFlatCollectionList)
            {
                // The index advances only past live, non-matching entries; removing a dead entry
                // shifts the next one into slot i, so i stays put. Example: with entries [live A,
                // dead, live B] and B matching, i goes 0 to 1, the dead entry is removed, and B,
                // now at index 1, is found there.
                for (int i = 0; i < lastFlatCollectionList.Count; )
                {
                    WeakReference<FlatCollectionWrapper> weakReference = lastFlatCollectionList[i];
                    FlatCollectionWrapper flatCollectionWrapper;
                    if (weakReference.TryGetTarget(out flatCollectionWrapper))
                    {
                        if (ReferenceEquals(flatCollectionWrapper.ParentSetsCollection, collection))
                        {
                            flatCollectionWrapper.ParentSetsCollection.ForEach(set => ConfigEditorUtility.NotifyWholeSetRefresh(set));
                            // The old wrapper is unsubscribed before it is dropped. The new one
                            // goes into the same weak reference, so the list keeps one entry for
                            // this collection.
                            if (flatCollectionWrapper.NeedRenew())
                            {
                                flatCollectionWrapper.UnSubscribeEvent();
                                flatCollectionWrapper = new FlatCollectionWrapper(collection);
                                weakReference.SetTarget(flatCollectionWrapper);
                            }
                            return flatCollectionWrapper.FlatCollection;
                        }
                        i++;
                    }
                    else
                    {
                        lastFlatCollectionList.RemoveAt(i);
                    }
                }

                // Reached only when no live entry wraps this collection; the new entry is appended
                // while the lock is still held.
                var wrapper = new FlatCollectionWrapper(collection);
                var weak = new WeakReference<FlatCollectionWrapper>(wrapper);
                lastFlatCollectionList.Add(weak);
                return wrapper.FlatCollection;
            }


        }

        /// <summary>
        /// One-way converter: a binding that writes back through it gets NotImplementedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }


    internal static class PcrCallListItemProvider
    {
        /// <summary>
        /// Maps each call-list record type to the field names requested for it from the server;
        /// every flag in this table is false. The pseudo-field builders later read these names from
        /// fieldList with First(), which throws if a name is absent.
        /// </summary>
        private static readonly List<KeyValuePair<String, List<KeyValuePair<String, Boolean>>>>
            setTypesAndFieldName = new List<KeyValuePair<String, List<KeyValuePair<String, Boolean>>>> {
                new KeyValuePair<String, List<KeyValuePair<String, Boolean>>>(
                    "FiveToneCalls",
                    new List<KeyValuePair<String, Boolean>> {
                        new KeyValuePair<String, Boolean>("S5CLDLL_5TCALLADD", false)
                    }),
                
                new KeyValuePair<String, List<KeyValuePair<String, Boolean>>>(
                    "MDCCalls",
                    new List<KeyValuePair<String, Boolean>> {
                        new KeyValuePair<String, Boolean>("AU_CALLLSTID", false),
                        new KeyValuePair<String, Boolean>("AU_CALLTYPE", false),
                }),
                
                new KeyValuePair<String, List<KeyValuePair<String, Boolean>>>(
                    "DigitalCalls",
                    new List<KeyValuePair<String, Boolean>> {
                        new KeyValuePair<String, Boolean>("DU_CALLLSTID", false),
                        new KeyValuePair<String, Boolean>("DU_CALLTYPE", false)
                }),

                new KeyValuePair<String, List<KeyValuePair<String, Boolean>>>(
                    "CapacityPlusCalls",
                    new List<KeyValuePair<String, Boolean>> {
                        new KeyValuePair<String, Boolean>("CAPPLUSUCL_CALLLSTID", false),
                        new KeyValuePair<String, Boolean>("CAPPLUSUCL_CALLTYPE", false)
                }),

                new KeyValuePair<String, List<KeyValuePair<String, Boolean>>>(
                    "PhoneCalls",
                    new List<KeyValuePair<String, Boolean>> {
                        new KeyValuePair<String, Boolean>("PHNUCLELL_CALLID", false)
                }),

                new KeyValuePair<String, List<KeyValuePair<String, Boolean>>>(
                    "AnalogCalls",
                    new List<KeyValuePair<String, Boolean>> {
                        new KeyValuePair<String, Boolean>("TIIUCLELL_CALLID", false)
                }),

                new KeyValuePair<string, List<KeyValuePair<string, bool>>>(
                    "QuikCallIICalls",
                    new List<KeyValuePair<string, bool>> {
                        new KeyValuePair<string, bool>("QU_CODEA", false),
                        new KeyValuePair<string, bool>("QU_CODEB", false),
                        new KeyValuePair<string, bool>("QU_CALLFORMAT", false),
                }),
        };

        /// <summary>
        /// Returns one Set per record listed under parentSetId, in the order the server returns
        /// them, or an empty list when none come back.
        /// </summary>
        public static IList<Set> FetchItems(Guid parentSetId)
        {
            var result = new List<Set>();

            List<KeyValuePair<RecordSummary, List<Field>>> summaryFieldsList = ServerAccessor.GetInstance(true).ListDBRecordFields(parentSetId,
                setTypesAndFieldName, 0, int.MaxValue);
            foreach (var item in summaryFieldsList)
            {
                var callSet = BuildCallSet(item);
                result.Add(callSet);
            }
            return result;
        }

        private static Set BuildCallSet(KeyValuePair<RecordSummary, List<Field>> item)
        {
            var localSet = item.Key.ToUiModel();
            // The builder runs later, on demand, and captures the summary and field values from
            // this fetch, so the pseudo-fields show those values, not later changes. Parent is set
            // to the captured localSet rather than the builder's own argument, and the call-type
            // field is added before the call-id field.
            localSet.PreloadFieldsBuilder = set =>
            {
                var fields = new FieldCollection();
                var pseudoFieldForType = PcrCallTypeField.Make(item.Key, item.Value);
                pseudoFieldForType.Parent = localSet;
                fields.Add(pseudoFieldForType);
                var pseudoFieldForId = PcrCallIdField.Make(item.Key, item.Value);
                pseudoFieldForId.Parent = localSet;
                fields.Add(pseudoFieldForId);
                return fields;
            };
            return localSet;
        }
    }

    internal class PcrCallTypeField
    {
        private static readonly String FieldName = "CallType";

        /// <summary>
        /// Live variant: the returned field rebuilds its text from the record on every read.
        /// </summary>
        public static FieldBase Make(IRecord record)
        {
            var result = new PcrCallTypeFieldNormal(record);
            result.Name = FieldName;
            return result;
        }

        /// <summary>
        /// Snapshot variant: the text is computed once here. Example: for record type "MDCCalls"
        /// the text is the resource string for "ID_Set_MDCCalls", then "-", then the resource
        /// string named by the AU_CALLTYPE value. Types other than MDCCalls, CapacityPlusCalls and
        /// DigitalCalls get no suffix.
        /// </summary>
        public static FieldBase Make(RecordSummary setSummary, List<Field> fieldList)
        {
            var result = new PureTextField() { Name = FieldName };
            var setType = setSummary.RecordType;
            var builtText = RFResources.ResourceManager.GetString("ID_Set_" + setType);
            switch (setType)
            {
                case "MDCCalls":
                    // First() throws InvalidOperationException if the field is missing from
                    // fieldList.
                    var callTypeMdcValueStr = fieldList.Where(rc => rc.Name == "AU_CALLTYPE").Select(rc => rc.Value).First();
                    builtText = builtText + "-" + RFResources.ResourceManager.GetString(callTypeMdcValueStr);
                    break;
                case "CapacityPlusCalls":
                    var callTypeCplusValueStr = fieldList.Where(rc => rc.Name == "CAPPLUSUCL_CALLTYPE").Select(rc => rc.Value).First();
                    builtText = builtText + "-" + RFResources.ResourceManager.GetString(callTypeCplusValueStr);
                    break;
                case "DigitalCalls":
                    // DU_CALLTYPE is in the DigitalCalls field list requested by FetchItems,
                    // so it is present in fieldList.
                    var callTypeDigitalValueStr = fieldList.Where(rc => rc.Name == "DU_CALLTYPE").Select(rc => rc.Value).First();
                    builtText = builtText + "-" + RFResources.ResourceManager.GetString(callTypeDigitalValueStr);
                    break;
            }
            result.Text = builtText;
            return result;
        }

        /// <summary>
        /// Read-only field bound to the record's set-name node. Text rebuilds the same "set
        /// name-call type" string as the snapshot Make, but reads the values from the record each
        /// time.
        /// </summary>
        private class PcrCallTypeFieldNormal : FieldBase, IStringEdit
        {

            private readonly IRecord record;

            public PcrCallTypeFieldNormal(IRecord record)
                : base(((INodeSet)record)[ConfigEditorConst.SetName])
            {
                this.record = record;
            }

            /// <summary>
            /// Combined with the Text setter ignoring input, this field cannot change the record.
            /// </summary>
            public override bool IsEditable
            {
                get
                {
                    return false;
                }
            }

            public string Text
            {
                get
                {
                    var builtText = RFResources.ResourceManager.GetString("ID_Set_" + this.record.RecSet.Name);
                    switch (this.record.RecSet.Name)
                    {
                        case "MDCCalls":
                            builtText = builtText + "-" + RFResources.ResourceManager.GetString(((INodeSet)this.record)["AU_CALLTYPE"].StrValue());
                            break;
                        case "CapacityPlusCalls":
                            builtText = builtText + "-" + RFResources.ResourceManager.GetString(((INodeSet)this.record)["CAPPLUSUCL_CALLTYPE"].StrValue());
                            break;
                        case "DigitalCalls":
                            builtText = builtText + "-" + RFResources.ResourceManager.GetString(((INodeSet)this.record)["DU_CALLTYPE"].StrValue());
                            break;
                    }
                    return builtText;
                }
                set
                {
                    // ReadOnly, do nothing.
                }
            }

            /// <summary>
            /// Length limit reported through IStringEdit; the text is never written.
            /// </summary>
            public Int32 MaxLength { get { return 1024; } }

            public override String ToString()
            {
                return Text;
            }
        }
    }
}
