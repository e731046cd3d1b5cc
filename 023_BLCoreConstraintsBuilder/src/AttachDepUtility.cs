/*
 * Binds constraint methods from the shared constraint map for the PAC type given at construction
 * onto fields, records and record sets. It checks that each method's signature fits the delegate
 * its attribute expects, and that no two methods clash on the same product version. AttachRecSet
 * handles set-level attributes and then passes the set's definition record to AttachRecord.
 * AttachField works on one field, merges extra entries for ask-protected fields and, when a
 * release version was given, keeps only entries for the newest release not above it. Each
 * attribute goes first to the node-level handler, then to the handler for the record, set or field
 * kind; most mismatches and clashes end in InvalidOperationException.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BL.Core.ConstraintsBuilder
{
    /// <summary>
    /// Holds only the PAC type and release version, and each Attach call queries the constraint map
    /// again, so one instance can serve many nodes of the same PAC type.
    /// </summary>
    public class AttachDepUtility
    {
        /// <summary>
        /// Selects which constraint map the singleton manager returns for every lookup made by this
        /// instance.
        /// </summary>
        private PACType curPac;
        /// <summary>
        /// Current release version; null or empty turns release-version filtering off entirely.
        /// </summary>
        private string curReleaseVersion;

        /// <summary>
        /// The version is optional; leaving it null means AttachField keeps every constraint
        /// whatever its release.
        /// </summary>
        public AttachDepUtility(PACType pacType, string version = null)
        {
            curPac = pacType;
            curReleaseVersion = version;
        }

        #region Field
        public void AttachField(IField field)
        {
            // Only fields whose full name contains the "[%d]" placeholder are accepted; any other
            // field is rejected with a plain Exception before any lookup.
            if (!field.FullName.Contains("[%d]"))
            {
                throw new Exception("Attch on non default fields");
            }
            // The set name is taken from the field's grandparent node; a blank name means there is
            // nothing to look up, and the field is left without constraints.
            var setName = field.Parent.Parent.Name;
            if (string.IsNullOrWhiteSpace(setName))
                return;

            // Entries are keyed by attribute name with the method info as value; the map is
            // queried by set name and field name and may return null.
            var fieldCons = ConstraintMapManager.Instance.CurConstraingMap(curPac).RetreiveFieldConstraintMethods(setName, field.Name);
            if(field.IsAskProtected)
            {
                // Ask-protected fields also receive the entries registered under set
                // "IsASKProtected" and field "Field", appended after the field's own entries.
                var askProtCons = ConstraintMapManager.Instance.CurConstraingMap(curPac).RetreiveFieldConstraintMethods("IsASKProtected", "Field");
                if (askProtCons != null)
                {
                    if(fieldCons == null)
                        fieldCons = askProtCons;
                    else
                    {
                        // ToList builds a new list, so the appended entries go into a copy rather
                        // than into the list the map returned.
                        var lstCons = fieldCons.ToList();
                        lstCons.AddRange(askProtCons);
                        fieldCons = lstCons;
                    }
                }

            }
            // Filtering runs after the merge, so ask-protected entries are version-filtered
            // together with the field's own.
            fieldCons = FilterCurrentReleaseVersionCons(fieldCons);
            if (fieldCons != null && fieldCons.Count > 0)
            {
                // ConsData is set to the filtered list before the binding checks run, so it stays
                // set even if one of them throws.
                field.ConsData = fieldCons;
                AttachFieldWithMethods(field, fieldCons);
            }
        }

        /// <summary>
        /// Filters lower-level entries (ConstraintLevel up to LowerCONS) and upper-level entries in
        /// separate passes, so one attribute can keep a different release at each level. Entries
        /// without release data never add their key to the filter list. They can still be removed
        /// when another entry of the same key and level is versioned. The list passed in is changed
        /// in place and also returned.
        /// </summary>
        public IList<KeyValuePair<string, ConsMethodInfo>> FilterCurrentReleaseVersionCons(IList<KeyValuePair<string, ConsMethodInfo>> constrains)
        { 
            //no filter if cur version is null or none version consStr
            if (constrains == null || string.IsNullOrEmpty(curReleaseVersion ))
                return constrains;
            else
            {
                // These flags record whether any versioned entry exists at each level, so a level
                // with none skips its pass.
                var constrainedLower = false;
                var constrainedUpper = false;
                // Distinct attribute keys having at least one versioned entry at either level; the
                // same key list drives both passes.
                IList<string> attriFiltered = new List<string>();
                foreach (var item in constrains)
                {
                    if (item.Value.LstReleaseVersion == null)
                        continue;
                    if (item.Value.ConstraintLevel <= ConstraintLevel.LowerCONS)
                    {
                        constrainedLower = true;
                        if(!attriFiltered.Contains(item.Key))
                            attriFiltered.Add(item.Key);
                    }
                    else
                    {
                        constrainedUpper = true;
                        if (!attriFiltered.Contains(item.Key))
                            attriFiltered.Add(item.Key);
                    }
                }
                //lower cons
                if(constrainedLower)
                    constrains = FilterReleaseVersionCons(constrains, attriFiltered, true);
                //upper cons
                if(constrainedUpper)
                    constrains = FilterReleaseVersionCons(constrains, attriFiltered, false);
                return constrains;
            }
        }

        /// <summary>
        /// For each key, finds the latest allowed release among that key's entries at the chosen
        /// level, then removes every entry of that key and level whose release differs, unversioned
        /// ones included. Example: with current "R2.10" and Valid entries for R2.9, R2.10 and R3.0,
        /// R3.0 is skipped as newer and R2.10 is chosen, so the R2.9 and R3.0 entries are removed.
        /// If every entry is newer, the found release is null: all versioned entries go and
        /// unversioned ones stay.
        /// </summary>
        private IList<KeyValuePair<string, ConsMethodInfo>> FilterReleaseVersionCons(IList<KeyValuePair<string, ConsMethodInfo>> constrains, 
            IList<string> consAttributes, bool setLevel)
        {
            //no filter if cur version is null or none version found, should contains the constrain in the cur setting
            if (constrains == null || consAttributes.Count == 0 || string.IsNullOrEmpty(curReleaseVersion))
                return constrains;
            //pickup the compatable cons oif each field attribute and find the final one
            foreach (var attri in consAttributes)
            {
                // setLevel true selects the lower level (up to LowerCONS), false the upper level.
                var attriMethodCons = constrains.Where(item => item.Key == attri && ( setLevel? 
                    item.Value.ConstraintLevel <= ConstraintLevel.LowerCONS :
                    item.Value.ConstraintLevel > ConstraintLevel.LowerCONS));
                // The query is turned into a list first, so entries can be removed from constrains
                // inside the loop without disturbing a lazy Where still enumerating the same list.
                var targetAttriList = attriMethodCons.ToList();
                var finalReleaseVersion = FindMethodConsLatestReleaseVersion(targetAttriList); //latest version <= cur version
                foreach (var item in targetAttriList)
                {
                    var finalVersion = item.Value.LstReleaseVersion == null? null:
                        item.Value.LstReleaseVersion.ReleaseVersion;
                    // Matching is by exact string, so an entry whose release compares equal but is
                    // spelled differently, such as "r2.10" against a chosen "R2.10", is removed.
                    if (!string.Equals(finalVersion, finalReleaseVersion))
                        constrains.Remove(item);
                }
            }
          
            return constrains;
        }

        //null return if no, and find out the sutiable link list
        private string FindMethodConsLatestReleaseVersion(IList<KeyValuePair<string, ConsMethodInfo>> methodCons)
        {
            // Skips unversioned entries and those newer than the current release, and keeps the
            // highest remaining release; the result is null when none qualifies.
            string compatableRaeseVersion = null;
            for(int i=0; i<methodCons.Count;i++)
            {
                //ignore out upgrade version
                if (methodCons[i].Value.LstReleaseVersion == null || 
                    CompareReleaseVersion(methodCons[i].Value.LstReleaseVersion.ReleaseVersion, curReleaseVersion) > 0)
                    continue;
                if (compatableRaeseVersion == null)
                {
                    compatableRaeseVersion = methodCons[i].Value.LstReleaseVersion.ReleaseVersion;
                }
                else
                {
                    //compare upper bound release, at less, get the upgardable lastest
                    if (CompareReleaseVersion(methodCons[i].Value.LstReleaseVersion.ReleaseVersion, compatableRaeseVersion) > 0)
                    {
                        compatableRaeseVersion = methodCons[i].Value.LstReleaseVersion.ReleaseVersion;
                    }
                }
                // Stops early once the current release itself is found, since nothing higher is
                // allowed. The test is plain string equality, so a differently cased spelling only
                // continues the scan to the same result.
                if (compatableRaeseVersion == curReleaseVersion)
                    break;
            }
               
            return compatableRaeseVersion;
        }

        // Compares dot-separated versions such as "R2.10.0" component by component, after the
        // leading "R", numerically where both parts are numbers.
        private static int CompareReleaseVersion(string a, string b)
        {
            // A null on either side falls back to a string comparison, where null orders before
            // any string and two nulls are equal.
            if (a == null || b == null)
                return string.Compare(a, b, true, CultureInfo.InvariantCulture);
            // TrimStart removes every leading R or r, not just one, before the parts are split on
            // dots.
            var pa = a.TrimStart('R', 'r').Split('.');
            var pb = b.TrimStart('R', 'r').Split('.');
            // Example: "R2.10.0" against "R2.9" gives parts 2,10,0 and 2,9; index 0 ties at 2,
            // index 1 has 10 above 9, so the result is positive.
            for (int i = 0; i < Math.Max(pa.Length, pb.Length); i++)
            {
                // Missing trailing parts count as "0", so "R2.9" and "R2.9.0" compare equal.
                var ca = i < pa.Length ? pa[i] : "0";
                var cb = i < pb.Length ? pb[i] : "0";
                int na, nb;
                // Numeric parts compare by value, so 10 ranks above 9 where a text compare would
                // not; if either part fails to parse, the pair is compared as case-insensitive
                // text.
                int r = int.TryParse(ca, NumberStyles.Integer, CultureInfo.InvariantCulture, out na) &&
                        int.TryParse(cb, NumberStyles.Integer, CultureInfo.InvariantCulture, out nb)
                    ? na.CompareTo(nb)
                    : string.Compare(ca, cb, true, CultureInfo.InvariantCulture);
                if (r != 0)
                    return r;
            }
            return 0;
        }

        /// <summary>
        /// Offers each entry to the node-level handler, then to the common field handler, then to
        /// the handler for the field's kind. The first interface test that matches wins, so the
        /// order of the is-checks decides which handler a field implementing several of them gets.
        /// </summary>
        private void AttachFieldWithMethods(IField field, IList<KeyValuePair<string, ConsMethodInfo>> lstConMethods)
        {
            if (lstConMethods != null && lstConMethods.Count > 0)
            {
                // OrderBy is lazy: the sort happens when the foreach starts, uses the default
                // comparer of ConsMethodInfo, and sets the order entries are checked in, not the
                // list order.
                var sortedConsMethod = lstConMethods.OrderBy(f => f.Value);
                foreach (var conMethod in sortedConsMethod)
                {
                    if (AttachForBLNodeConAttribute(field, conMethod.Key, conMethod.Value))
                        continue;

                    var isMatch = false;
                    // The generic argument given to the common handler matches the field's value
                    // type, so Default and ValueMask must bind to ConProperty of bool, int,
                    // decimal or string accordingly.
                    if (field is IBoolField)
                    {
                        isMatch = AttachForCommonFieldConAttribute<bool>(field, conMethod.Key, conMethod.Value);
                        if (!isMatch)
                        {
                            // The bool handler recognises no attribute, so for a bool field
                            // anything outside the node-level and common attributes reaches the
                            // exception below.
                            isMatch = AttachForBoolFieldConAttribute(field, conMethod.Key, conMethod.Value);
                        }
                    }
                    else if (field is IIntegerField)
                    {
                        isMatch = AttachForCommonFieldConAttribute<int>(field, conMethod.Key, conMethod.Value);
                        if (!isMatch)
                        {
                            isMatch = AttachForNumericFieldConAttributeInternal<int>(field, conMethod.Key, conMethod.Value);
                        }
                    }
                    else if (field is IDecimalField)
                    {
                        isMatch = AttachForCommonFieldConAttribute<decimal>(field, conMethod.Key, conMethod.Value);
                        if (!isMatch)
                        {
                            isMatch = AttachForNumericFieldConAttributeInternal<decimal>(field, conMethod.Key, conMethod.Value);
                        }
                    }
                    else if (field is IListField)
                    {
                        isMatch = AttachForCommonFieldConAttribute<string>(field, conMethod.Key, conMethod.Value);
                        if (!isMatch)
                        {
                            isMatch = AttachForListFieldConAttribute(field, conMethod.Key, conMethod.Value);
                        }
                    }
                    else if (field is IRefField)
                    {
                        isMatch = AttachForCommonFieldConAttribute<string>(field, conMethod.Key, conMethod.Value);
                        if (!isMatch)
                        {
                            isMatch = AttachForReferFieldConAttribute(field, conMethod.Key, conMethod.Value);
                        }
                    }
                    else if (field is IStrField)
                    {
                        isMatch = AttachForCommonFieldConAttribute<string>(field, conMethod.Key, conMethod.Value);
                        if (!isMatch)
                        {
                            isMatch = AttachForStringFieldConAttribute(field, conMethod.Key, conMethod.Value);
                        }
                    }

                    // Reached when no handler claimed the attribute or the field is none of the
                    // six kinds tested above; the text matches a signature mismatch but shows the
                    // method info instead of the method name.
                    if (!isMatch)
                    {
                        throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, 
                            " [ConsChecking - BC2009] {0}: Invalid delegation definition",
                            conMethod.Value.MethodInfo));
                    }
                }
            }
        }

        #endregion

        #region Record Attach
        /// <summary>
        /// Looks record-level entries up by the parent set's name and the fixed field name
        /// "Record". Unlike AttachField, no release filtering is applied, and attributes other than
        /// the node-level ones, Valid, ValidAll and ActiveValueSetter are ignored without error.
        /// </summary>
        public void AttachRecord(IRecord record)
        {
            // A null record is taken as nothing to attach.
            if (record == null)
                return;
            var setName = record.Parent.Name;
            var recordCons = ConstraintMapManager.Instance.CurConstraingMap(curPac).RetreiveFieldConstraintMethods(setName, "Record");

            if (recordCons == null || recordCons.Count == 0)
                return;
            else
            {
                record.ConsData = recordCons;
                foreach (var conMethod in recordCons)
                {
                    var targetCon = conMethod.Value;
                    if (AttachForBLNodeConAttribute(record, conMethod.Key, targetCon))
                        continue;

                    switch (conMethod.Key)
                    {
                        case "Valid":
                            // Valid must bind to ConState; after the clash check, entries at
                            // LowerCONS level or above register their dependent sets with the
                            // record.
                            if (IsConMatchDelegation(typeof(ConState), targetCon))
                            {
                                CheckIfMultipleCons(record, record.ConValid, targetCon);
                                AttachSensitiveDepSets(record, targetCon);
                            }
                            break;
                        case "ValidAll":
                            // ValidAll only initialises the node's all-in-one validation once the
                            // signature binds.
                            if (IsConMatchDelegation(typeof(ConValidAllInOne), targetCon))
                            {
                                (record as INodeInternal).ValidateAllCons_Initialize();
                            }
                            break;
                        case "ActiveValueSetter":
                            if (IsConMatchDelegation(typeof(ConActiveValueSetter), targetCon))
                            {
                                // ActiveValueSetter goes through the single-slot check against the
                                // record's current setter.
                                CheckIfForSingleCons(record.ConActiveValueSetter, targetCon);
                            }
                            break;
                        default:
                            break;
                    }

                }
            }
        }
        #endregion

        #region RecSet Attach
        /// <summary>
        /// Set-level entries are looked up under the set's own name with the fixed field name
        /// "RecSet"; after they are checked, the set's definition record is attached too, so one
        /// call covers both levels.
        /// </summary>
        public void AttachRecSet(IRecSet set)
        {
            if (set == null)
                return;
            IList<KeyValuePair<string, ConsMethodInfo>> setCons = null;


            setCons = ConstraintMapManager.Instance.CurConstraingMap(curPac).RetreiveFieldConstraintMethods(set.Name, "RecSet");
            // Entries registered with the set name as the field name are rejected outright,
            // whether or not "RecSet" entries exist.
            IList<KeyValuePair<string, ConsMethodInfo>> isSetCons = ConstraintMapManager.Instance.CurConstraingMap(curPac).RetreiveFieldConstraintMethods(set.Name, set.Name);
            if(isSetCons != null && isSetCons.Count > 0)
            {
                throw new Exception("RecSet constraints shall use Attr.RecSet");
            }

            if (setCons != null && setCons.Count > 0)
            {
                set.ConsData = setCons;
                foreach (var conMethod in setCons)
                {
                    var targetCon = conMethod.Value;
                    if (AttachForBLNodeConAttribute(set, conMethod.Key, targetCon))
                        continue;

                    // The handler's result is ignored, so attributes it does not know are skipped
                    // without error.
                    AttachForRecSetConAttribute(set, conMethod.Key, targetCon);
                }
            }

            //Attach record cons
            IRecord recordDefn = (set as IRecSetInternal).DefRecord;
            // Runs even when the set itself has no constraints.
            AttachRecord(recordDefn);
        }

        #endregion

        #region Common Attache Attribute
        /// <summary>
        /// Handles attributes shared by every node kind. Returning true tells callers the attribute
        /// is dealt with; false hands it to the type-specific handlers. Applicable and Visible are
        /// clash-checked against the node's existing lists for those attributes.
        /// </summary>
        private bool AttachForBLNodeConAttribute(INode node, string attr, ConsMethodInfo conMethod)
        {
            switch (attr)
            {
                case "Applicable":
                    if (IsConMatchDelegation(typeof(ConState), conMethod))
                    {
                        CheckIfMultipleCons(node, node.ConApplicable, conMethod);
                    }
                    break;
                case "Visible":
                    if (IsConMatchDelegation(typeof(ConState), conMethod))
                    {
                        CheckIfMultipleCons(node, node.ConVisible, conMethod);
                    }
                    break;
                case "PackPBAUsed":
                    if (IsConMatchDelegation(typeof(ConState), conMethod))
                    {
                    }
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects a new constraint that overlaps one already in the node's list for the same
        /// attribute. Methods returning bool are exempt, and an entry with the same method name
        /// never counts as a clash. Two entries without product-version lists clash (BC2008); two
        /// with lists clash when they share a product and start version (BC2011); one with and one
        /// without never clash. Nothing is added to the list here.
        /// </summary>
        private void CheckIfMultipleCons(INode attachNode, 
            IList<ConsMethodInfo> cons, ConsMethodInfo consMethod)
        {
            if (consMethod.MethodInfo.ReturnType == typeof(bool))
                return;

            foreach (var conItem in cons )
            {
                if (conItem.MethodName == consMethod.MethodName)
                    continue;
                if (conItem.LstProductCPVersion == null && consMethod.LstProductCPVersion == null)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                        " [ConsChecking - BC2008] Two constraints will in same Product Version    {0}---   {1}",
                        conItem.MethodName, consMethod.MethodInfo));
                }
                else if (conItem.LstProductCPVersion != null && consMethod.LstProductCPVersion != null)
                {
                    foreach (var productCP in consMethod.LstProductCPVersion)
                    {
                        // SingleOrDefault also throws on its own if the existing entry lists the
                        // same product and start version more than once.
                        var occupied = conItem.LstProductCPVersion.SingleOrDefault(
                            item => item.Product == productCP.Product &&
                            item.StartVersion == productCP.StartVersion);
                        if (occupied != null)
                        {
                            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                                " [ConsChecking - BC2011] Two constraints will in same Product Version    {0}---   {1}",
                                conItem.MethodName, consMethod.MethodInfo));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks a single-slot attribute against the method now in that slot. It throws only when
        /// the slot is empty and the new method has a product-version list that exists but is
        /// empty; a null list or a filled slot passes.
        /// </summary>
        private void CheckIfForSingleCons(ConsMethodInfo cons, 
            ConsMethodInfo consMethod)
        {
            if (cons == null && consMethod.LstProductCPVersion != null && consMethod.LstProductCPVersion.Count == 0)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    " [ConsChecking - BC2011] Document Error, {0} is not  attached", consMethod.MethodName));
            }
        }
        #endregion

        #region Record Set Attach Attribute
        /// <summary>
        /// Returns false for unknown attributes, which AttachRecSet ignores. MaxNum and MinNum only
        /// get the single-slot check, with no signature check. ActiveValueSetter is checked only
        /// for single-record sets and must carry no product-version data there.
        /// </summary>
        public bool AttachForRecSetConAttribute(IRecSet set, string attr, ConsMethodInfo conMethod)
        {
            switch (attr)
            {
                case "MaxNum":
                    CheckIfForSingleCons(set.ConMaxNumConstraint, conMethod);
                    break;
                case "MinNum":
                    CheckIfForSingleCons(set.ConMinNumConstraint, conMethod);
                    break;
                case "ActiveValueSetter":
                    if (set.RecSetType == SetType.SingleRecord)
                    {
                        if (IsConMatchDelegation(typeof(ConActiveValueSetter), conMethod))
                        {
                            CheckIfForSingleCons(set.ConActiveValueSetter, conMethod);
                        }
                        if(conMethod.LstProductCPVersion != null && conMethod.LstProductCPVersion.Count > 0)
                        {
                            // Runs after a successful signature check; a method on a set of any
                            // other type skips both checks.
                            throw new InvalidOperationException("Active Value setter shall not ProductCPVersion sensitive");
                        }
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }
        #endregion

        #region Field Attach Attribute
        /// <summary>
        /// Handles attributes shared by every field kind; V is the field's value type, used for the
        /// generic delegate shapes. Most cases throw from IsConMatchDelegation when the signature
        /// does not fit, so their if-bodies run only on a match.
        /// </summary>
        private bool AttachForCommonFieldConAttribute<V>(IField field, string attr, ConsMethodInfo conMethod)
        {
            switch (attr)
            {
                case "Valid":
                    if (IsConMatchDelegation(typeof(ConState), conMethod))
                    {
                        // List and reference fields may not take Valid; those kinds have their own
                        // validity attributes in the handlers below.
                        if (field is IListField || field is IRefField)
                        {
                            throw new InvalidOperationException("Valid cons shall not apply for list or refer field");
                        }
                        CheckIfMultipleCons(field, field.ConValid, conMethod);
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                case "ValidAll":
                    // Tested before the signature, so list and reference fields throw here
                    // whatever the method looks like.
                    if (field is IListField || field is IRefField)
                    {
                        throw new InvalidOperationException("not supported yet");
                    }
                    if (IsConMatchDelegation(typeof(ConValidAllInOne), conMethod))
                    {
                        (field as INodeInternal).ValidateAllCons_Initialize();
                    }
                    break;
                case "Editable":

                    if (IsConMatchDelegation(typeof(ConState), conMethod))
                    {
                        CheckIfMultipleCons(field, field.ConEditable, conMethod);
                    }
                    break;
                case "WeakTypeTieredOut":
                    if (IsConMatchDelegation(typeof(ConValidateItem<string>), conMethod))
                    {
                        CheckIfForSingleCons(field.ConWeakTypeTieredOut, conMethod);
                        // Only levels up to LowerCONS are accepted for this attribute.
                        if (conMethod.ConstraintLevel > ConstraintLevel.LowerCONS)
                            throw new InvalidOperationException("Weak type Tiered Out must be static fixed data");
                    }
                    break;
                case "Default":
                    if (IsConMatchDelegation(typeof(ConProperty<V>), conMethod))
                    {
                        CheckIfForSingleCons(field.ConDefaultValue, conMethod);
                    }
                    break;
                case "ValueMask":
                    if (IsConMatchDelegation(typeof(ConProperty<V>), conMethod))
                    {
                        CheckIfForSingleCons(field.ConValueMask, conMethod);
                    }
                    break;
                case "PreCheck4SetValue":
                    // This case accepts either of two shapes, a pre-check typed on the field's
                    // value type or on object; the non-throwing check lets both be tried before a
                    // single "Cons mismatch" error.
                    var isMatch = IsConMatchDelegation(typeof(ConPreCheckValue<V>), conMethod, false) ||
                                       IsConMatchDelegation(typeof(ConPreCheckValue<object>), conMethod, false);
                    if (!isMatch)
                    {
                        throw new InvalidOperationException("Cons mismatch");
                    }
                    CheckIfForSingleCons(field.ConPreCheck4SetValue, conMethod);
                    break;
                case "ValueConverterToSetValue":
                    if (IsConMatchDelegation(typeof(ConValueConvertBack<V>), conMethod))
                    {
                        CheckIfForSingleCons(field.ConValueConvertBack, conMethod);
                    }
                    // Runs after the signature check; any level above LowerCONS is rejected with
                    // BC1011.
                    if (conMethod.ConstraintLevel > ConstraintLevel.LowerCONS)
                    {
                        throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    " [ConsChecking - BC1011] {0} is cross top set value convertor",
                    conMethod.MethodName));
                    }
                    break;
                case "PassiveValueSetter":
                    if (IsConMatchDelegation(typeof(ConPassiveValueSetter), conMethod))
                    {
                        // Product-version data on a passive setter is rejected only for
                        // non-virtual fields, and only when the entry is marked Enforced.
                        if (conMethod.LstProductCPVersion != null && conMethod.LstProductCPVersion.Count > 0)
                        {
                            if (!field.IsVirtual
                                )
                            {
                                if (conMethod.Enforced)
                                {
                                    throw new InvalidOperationException(("Non-Virtual field's Passive value setter with Product CP Version data"));
                                }
                            }
                        }


                        // A level above LowerCONS is accepted for virtual fields, or when the
                        // exception flags include AllowedRestrictedCrossSetPassiveValSetter;
                        // otherwise an Enforced entry throws BC1011.
                        if (conMethod.ConstraintLevel > ConstraintLevel.LowerCONS)
                        {
                            if (!field.IsVirtual &&
                                (conMethod.ConstraintExceptionType & ConsExceptionType.AllowedRestrictedCrossSetPassiveValSetter) == 0)
                            {
                                if (conMethod.Enforced)
                                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                                    " [ConsChecking - BC1011] {0} is cross top set value setter",
                                    conMethod.MethodName));
                            }
                        }

                        CheckIfForSingleCons(field.ConPassiveValueSetter, conMethod);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// No attribute is specific to bool fields, so this always reports no match.
        /// </summary>
        private bool AttachForBoolFieldConAttribute(IField field, string attr, ConsMethodInfo conMethod)
        {
            return false;
        }

        /// <summary>
        /// Min, Max and RangeSection check the signature and register dependent sets; Step also
        /// gets the single-slot check against the field's current step constraint. RangeSection
        /// binds to a property returning jagged arrays of V.
        /// </summary>
        private bool AttachForNumericFieldConAttributeInternal<V>(IField field, string attr, ConsMethodInfo conMethod)
        {
            INumericField theField = field as INumericField;
            switch (attr)
            {
                case "Min":
                    if (IsConMatchDelegation(typeof(ConProperty<V>), conMethod))
                    {
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                case "Max":
                    if (IsConMatchDelegation(typeof(ConProperty<V>), conMethod))
                    {
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                case "Step":
                    if (IsConMatchDelegation(typeof(ConProperty<V>), conMethod))
                    {
                        CheckIfForSingleCons(theField.ConStepConstraint, conMethod);
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                case "RangeSection":
                    if (IsConMatchDelegation(typeof(ConProperty<V[][]>), conMethod))
                    {
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Valid_ItemValue binds to an item validator over strings and is clash-checked against the
        /// list field's existing choice-item validators.
        /// </summary>
        private bool AttachForListFieldConAttribute(IField field, string attr, ConsMethodInfo conMethod)
        {
            IListField theField = field as IListField;
            switch (attr)
            {
                case "Valid_ItemValue":
                    if (IsConMatchDelegation(typeof(ConValidateItem<string>), conMethod))
                    {
                        CheckIfMultipleCons(field, theField.ConValidChoiceItemValue, conMethod);
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reference fields keep separate clash-checked lists for validating selected records and
        /// prepended values; RefeSetTypeList only checks the signature and registers dependent
        /// sets.
        /// </summary>
        private bool AttachForReferFieldConAttribute(IField field, string attr, ConsMethodInfo conMethod)
        {
            IRefField theField = field as IRefField;
            switch (attr)
            {
                case "Valid_Record":
                    if (IsConMatchDelegation(typeof(ConValidateItem<IRecord>), conMethod))
                    {
                        CheckIfMultipleCons(theField, theField.ConValidSelRecord, conMethod);
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                case "Valid_PrependValue":
                    if (IsConMatchDelegation(typeof(ConValidateItem<string>), conMethod))
                    {
                        CheckIfMultipleCons(theField, theField.ConValidPrependValue, conMethod);
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                case "RefeSetTypeList":
                    if (IsConMatchDelegation(typeof(ConProperty<IList<string>>), conMethod))
                    {
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// MaxLength must bind to an int property and is a single-slot constraint.
        /// </summary>
        private bool AttachForStringFieldConAttribute(IField field, string attr, ConsMethodInfo conMethod)
        {
            IStrField theField = field as IStrField;
            switch (attr)
            {
                case "MaxLength":
                    if (IsConMatchDelegation(typeof(ConProperty<int>), conMethod))
                    {
                        CheckIfForSingleCons(theField.ConMaxLengthConstraint, conMethod);
                        AttachSensitiveDepSets(field, conMethod);
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Dependent sets are registered only at LowerCONS level and above. The node must implement
        /// INodeConstraint, or the cast throws.
        /// </summary>
        private void AttachSensitiveDepSets(INode node, ConsMethodInfo conMethod)
        {
            if (conMethod.ConstraintLevel >= ConstraintLevel.LowerCONS)
                ((INodeConstraint)node).AddSensitiveSet(conMethod.LstDepSets);
        }
        #endregion

        #region Validation Utility Function

        /// <summary>
        /// Walks up the parents to the nearest record set and returns its name, or an empty string
        /// when there is none.
        /// </summary>
        private string getSetName(INode node)
        {
            if (node.Parent == null)
                return string.Empty;
            else if (node.Parent is IRecSet)
                return node.Parent.Name;
            else
                return getSetName(node.Parent);
        }

        /// <summary>
        /// Uses the non-throwing CreateDelegate overload to test whether the method binds to the
        /// delegate type. By default a failed bind throws BC2009 with the method name; with
        /// bThrowException false it just returns false.
        /// </summary>
        private bool IsConMatchDelegation(Type conDelegation, ConsMethodInfo conMethodInfo, bool bThrowException = true)
        {
            var bRet = Delegate.CreateDelegate(conDelegation, conMethodInfo.MethodInfo, false) != null;
            if (!bRet)
            {
                if (bThrowException)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                        " [ConsChecking - BC2009] {0}: Invalid delegation definition",
                        conMethodInfo.MethodName));
                }
            }
            return bRet;
        }

        #endregion

    }
}
