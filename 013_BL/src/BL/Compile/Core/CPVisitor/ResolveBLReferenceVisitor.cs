/*
 * Turns the raw CPValue of each BL reference field into a ReferenceValue after unpacking, using
 * record mappings from a ReferenceTracker. IshItemName and IndexReferenceField values are looked
 * up among tracked records, first limited to the field's allowed recset types and then without
 * that limit, which yields Pending. When neither lookup finds a record, a matching prepend value
 * is tried. Sync markers, missing fields and plain list indexes each get their own ReferenceValue
 * kind, an already resolved ReferenceValue is kept, and any other value throws. Non-reference
 * fields that carry the sync marker are reset to 0.
 */
namespace BL.Compile.Core.CPVisitor
{
    using System;
    using System.Linq;
    using BL.Compile.Core.Ish.Fields;
    using BL.Compile.Interface;
    using BL.Core.Interface;
        using BL.Compile.Core.Utility;
    using BL.Compile.Core.Definitions;
    using BL.Compile.Definitions;
    using System.Globalization;

    internal class ResolveBLReferenceVisitor : Visitor
    {
        private ReferenceTracker _referenceTrack = null;

        internal ResolveBLReferenceVisitor(ReferenceTracker referenceTrack)
        {
            _referenceTrack = referenceTrack;
            _referenceTrack.Output();
        }

        public override void VisitField(IField fld)
        {
            if (fld is IRefField)
            {
                IRefField reffld = fld as IRefField;
                if (reffld.CPValue == null)
                {
                    // Is this CP ref should not be imported?
                    return;
                }

                if (reffld.CPValue == BL.Compile.Interface.CPValue.CPValue.NotExist)
                {
                    //Means the reference field not exist in CP, and it should be a protected value.
                    reffld.CPValue = new ReferenceValue { FieldNotExistInCP = true };
                    return;
                }

                if (reffld.CPValue == CPRefConst.CPSyncRefField)
                {
                    reffld.CPValue = new ReferenceValue { ReferenceType = ReferenceType.SyncReference };
                    return;
                }

                if (reffld.CPValue is IshItemName)
                {
                    // Starts as Resolved; the steps below downgrade it to Pending or Unresolved,
                    // or keep it when a prepend value matches.
                    var rv = new ReferenceValue { ReferenceType = ReferenceType.IshItemName, ResolveStatus = ResolvedStatus.Resolved };
                    IshItemName ishName = (IshItemName)reffld.CPValue;
                    rv.IshItemName = ishName;
                    bool unresolveReferenceSitutation = false;
                    // A null item name skips both lookups and goes straight to the prepend
                    // fallback.
                    if (ishName == IshItemName.Null)
                    {
                        unresolveReferenceSitutation = true;
                    }
                    else
                    {
                        // The first lookup is limited to the recset types this field may refer to,
                        // and a hit links the field to that record.
                        IRecord referMapRec = _referenceTrack.FindReferenceMap(ishName, reffld.AvaiRefSetTypeLstOriginal.ToArray());
                        if (referMapRec != null)
                        {
                            rv.ReferRecord = referMapRec;
                            reffld.SetupBLReference(referMapRec);
                            Loger.Debug("Resolved BL/CP Reference field-" + reffld.FullName + " => " + referMapRec.FullName);
                        }
                        else
                        {
                            // A hit here is a record outside the field's allowed recset types. It
                            // is kept with Pending status, and the field is not linked to it.
                            referMapRec = _referenceTrack.FindReferenceMap(ishName);
                            if (referMapRec != null)
                            {
                                Loger.Error("RefField " + reffld.FullName + " refer to nowhere " + ishName.Type);
                                rv.ReferRecord = referMapRec;
                                rv.ResolveStatus = ResolvedStatus.Pending;
                            }
                            else
                            {
                                unresolveReferenceSitutation = true;
                            }
                        }
                    }

                    if (unresolveReferenceSitutation)
                    {
                        // The item's type number serves as the CP value searched for among the
                        // prepend values.
                        int refCPValue = ishName.Type;
                        if (!TryResolvePrependValue(reffld, rv, refCPValue))
                        {
                            rv.ResolveStatus = ResolvedStatus.Unresolved;
                        }
                    }

                    reffld.CPValue = rv;
                }
                else if (reffld.CPValue is ulong || reffld.CPValue is long)
                {
                    ReferenceValue rv = new ReferenceValue { ReferenceType = ReferenceType.ListElementIndex };
                    // Convert.ToInt32 throws OverflowException for values outside the int range.
                    // The prepend result is ignored, so ReferenceIndex is kept whether or not a
                    // prepend value matches.
                    rv.ReferenceIndex = Convert.ToInt32(reffld.CPValue, CultureInfo.InvariantCulture);
                    TryResolvePrependValue(reffld, rv, rv.ReferenceIndex);
                    reffld.CPValue = rv;
                }
                else if (reffld.CPValue is IndexReferenceField)
                {
                    ReferenceValue rv = new ReferenceValue { ReferenceType = ReferenceType.IndexReferenceField, ResolveStatus = ResolvedStatus.Resolved };
                    var ifr = reffld.CPValue as IndexReferenceField;
                    IshItemName ishName = ifr.Name;
                    rv.IshItemName = ishName;
                    rv.ReferenceIndex = ifr.Value;
                    bool unresolveReferenceSitutation = false;
                    if (ishName == IshItemName.Null)
                    {
                    }
                    else
                    {
                        IRecord referMapRec = _referenceTrack.FindReferenceMap(ishName, reffld.AvaiRefSetTypeLstOriginal.ToArray());
                        if (referMapRec != null)
                        {
                            // Unlike an item reference, the target is not the tracked record
                            // itself but the record at ifr.Value in that record's recset.
                            var recSet = referMapRec.Parent as IRecSet;
                            // Count must exceed the index: with 3 records, index 2 selects the
                            // last one, while index 3 throws.
                            if (recSet.Count() < ifr.Value + 1)
                            {
                                throw new Exception("Referred target recset is too small for index reference field: " + reffld.FullName);
                            }

                            rv.ReferRecord = recSet[ifr.Value];
                            reffld.SetupBLReference(rv.ReferRecord);
                            Loger.Debug("Resolved BL/CP Index Reference field-" + reffld.FullName + " => " + rv.ReferRecord.FullName);
                        }
                        else
                        {
                            referMapRec = _referenceTrack.FindReferenceMap(ishName);
                            if (referMapRec != null)
                            {
                                // The Pending case also picks the record at the index, but the
                                // field is not linked to it.
                                Loger.Debug("Index RefField " + reffld.FullName + " refer to nowhere<Unresolved> " + ishName.Type);
                                var recSet = referMapRec.Parent as IRecSet;
                                if (recSet.Count() < ifr.Value + 1)
                                {
                                    throw new Exception("Referred target recset is too small for index reference field: " + reffld.FullName);
                                }

                                rv.ReferRecord = recSet[ifr.Value];
                                rv.ResolveStatus = ResolvedStatus.Pending;
                            }
                            else
                            {
                                unresolveReferenceSitutation = true;
                            }
                        }
                    }

                    if (unresolveReferenceSitutation)
                    {
                        int refCPValue = ishName.Type;
                        if (!TryResolvePrependValue(reffld, rv, refCPValue))
                        {
                            rv.ResolveStatus = ResolvedStatus.Unresolved;
                        }
                    }
                    reffld.CPValue = rv;
                }
                else if (reffld.CPValue is ReferenceValue && (reffld.CPValue as ReferenceValue).ResolveStatus == ResolvedStatus.Resolved)
                {
                }
                else
                {
                    //CP doc import will not go here, unexpected situation.
                    string text = "Unresolved Reference field " + reffld.FullName +
                                  " RefField.CPValue=" + reffld.CPValue;
                    Loger.Error(text);
                    throw new Exception(text);
                }
            }
            else
            {
                //normal field during unpacking, default content value
                if (fld.CPValue == CPRefConst.CPSyncRefField)
                {
                    // A sync marker on a plain field is replaced by 0, so no marker object remains
                    // as its value.
                    fld.CPValue = 0;
                }
            }
        }

        /// <summary>
        /// Looks up the string stored for refCPValue in the field's prepend list, where
        /// ChoiceNotFound's key signals no match. On a match, the field's Value is set to that
        /// string and refValue is marked as a resolved prepend value.
        /// </summary>
        private bool TryResolvePrependValue(IRefField refFld, ReferenceValue refValue, int refCPValue)
        {
            //NOTE: only need to take first match value.
            string searchKeyStr = ElementValueExtensions.FindStringValueByCPValue(refFld.PrependKeyValueList, refCPValue);
            if (searchKeyStr == BLElementsConst.ChoiceNotFound.Key)
            {
                return false;
            }
            else
            {
                refFld.Value = searchKeyStr;
                refValue.IsPrependValue = true;
                refValue.ResolveStatus = ResolvedStatus.Resolved;

                Loger.Debug("Ref field " + refFld.FullName + " refer to prepend value " + searchKeyStr);

                return true;
            }
        }
    }
}
