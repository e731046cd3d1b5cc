/*
 * Defines the abstract base node of a document tree made of recsets, records and fields. It keeps
 * each node's validity and error messages, and stores its constraint methods indexed by attribute
 * name. Those methods are filtered by record position, product line and CP version, then invoked
 * by reflection through CallConstraint, which brackets every call with a push and pop on the
 * document's ConstraintManager. ValidCheck drives validation: it may run a value setter, then
 * ValidateConsInternal and ValidateConsExternal, and RecordValidMessage then commits the error
 * staged by SendInvalidError. Dependencies recorded with AddDependency while a constraint runs are
 * later replayed by TriggerDependency as ConManager.WillValidCheck requests. Most members need the
 * node attached to a BLDocument first, which the Parent setter propagates down the subtree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

using BL.Core.Interface;
using BL.Utility;

namespace BL.Core
{
    /// <summary>
    /// This is the abstract class for BLDocument structure. All the BLDocument Structure Node should be derived from this BLNode class, such as BLRecord, BLRecSet
    /// </summary>
    [KnownType(typeof(BLRefField))]
    [KnownType(typeof(BLIntegerField))]
    [KnownType(typeof(BLRecSet))]
    [KnownType(typeof(BLRecord))]
    [DataContract(IsReference = true)]
    [KnownType(typeof(BLBinaryField))]
    [KnownType(typeof(BLStringField))]
    [KnownType(typeof(BLNodeSet))]
    [KnownType(typeof(BLDecimalField))]
    [KnownType(typeof(BLBoolField))]
    [KnownType(typeof(BLListField))]
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed. Suppression is OK.")]
    public abstract class BLNode : INodeHelper, INodeInternal, INode, INodeConstraint, INodePath, INodeInteraction, ICloneable, IComparable<BLNode>, IDisposable
    {
        /// <summary>
        /// Validity flag cached by ValidCheck and returned by Valid. The setter notifies the
        /// document helper only on a real change. At the time of that call, _validateStatus still
        /// holds the old value, so assigning the current value again produces no notification.
        /// </summary>
        internal bool validateStatus
        {
            get { return _validateStatus; }
            set
            {
                if (value != _validateStatus)
                {
                    DocumentHelper.NotifyNewValidChangeNodes(this, value);
                }
                _validateStatus = value;
            }
        }

        /// <summary>
        /// Construct function
        /// </summary>
        /// <param name="name">node name</param>
        public BLNode(string name)
        {
            // _blNodeInternal is created by its field initializer, which runs before this
            // constructor body, so storing the name here is safe.
            Name = name;
        }

        /// <summary>
        /// Committed error for the last invalid result, read by InvalidError. It is not a
        /// DataMember and is marked NonSerialized, so neither the data-contract serializer nor
        /// binary serialization keeps it.
        /// </summary>
        [NonSerialized]
        protected CPSMessage _invalidError;

        /// <summary>
        /// Staging slot that SendInvalidError and the SetInvalidError* helpers write while
        /// constraints run. RecordValidMessage copies it into _invalidError only when the node ends
        /// up invalid.
        /// </summary>
        [NonSerialized]
        protected CPSMessage _tempInvalidError;

        /// <summary>
        /// Takes precedence over _invalidError in InvalidError. Nothing in this class assigns it.
        /// </summary>
        [NonSerialized]
        protected CPSMessage _uiInvalidError;

        #region inheriting functions

        /// <summary>
        /// Derived nodes supply their own children. GetSibling and GetRecSetFromSelf reach other
        /// nodes through GetChild and GetSet on the parent.
        /// </summary>
        public abstract INode[] Children { get; }

        public abstract bool IsExistingChild(string name);

        public abstract INode GetChild(string name);

        /// <summary>
        /// When this is true, InvalidError returns null whatever messages are stored.
        /// </summary>
        public abstract bool UIValid { get; }

        #endregion

        #region internal Functions

        #region Constraints related

        /// <summary>
        /// Check if constraint shall be run after all "must following requirement" is okay.
        /// </summary>
        /// <param name="constraint"></param>
        /// <returns></returns>
        private bool CheckActiveValueSetterConstraintBeforeRunning(ConsMethodInfo constraint, INode trigger)
        {
            // Only sets can own an active value setter. Calling this on a field is a definition
            // error and throws.
            if (!(this is ISet))
            {
                throw new CommonException(CommonErrorCode.InternalDeveloper,
                    string.Format(CultureInfo.InvariantCulture, "[ConsChecking - BC2001] {0}Document error, active value setter is not on recset level", constraint.MethodName));
            }

            // A setter with no trigger name is not bound to a particular field, so it runs on
            // every call.
            if (string.IsNullOrEmpty(constraint.TriggerName))
            {
                return true;
            }

            // A recset looks for the trigger among its enclosing record's children. A record looks
            // among its own children.
            IField triggerField = null;
            if (this is BLRecSet)
            {
                triggerField = (parent as IRecord).GetChild(constraint.TriggerName) as IField;
            }
            else if (this is BLRecord)
            {
                triggerField = (this as IRecord).GetChild(constraint.TriggerName) as IField;
            }

            if (triggerField == null)
            {
                throw new CommonException(CommonErrorCode.InternalDeveloper, "[ConsChecking-BC2001] Active Value setter - Trigger field is missed.");
            }

            // A null trigger is the registration pass. The trigger field gets this set in its
            // dependList, so later edits of the field revalidate the set. This set gets the field
            // in its vtDependList, so IfTriggerInValueSetterDepNode accepts the field as a
            // trigger. The setter itself does not run in this pass.
            if (trigger == null)
            {
                (triggerField as BLNode).AddDepInternal(this); // This active value setter had better be sensitive to 'Valid' of trigger, so if trigger is valid, it should invalidate it
                AddValueSetterSensitiveNode(triggerField as BLNode);
                return false;
            }
            else
            {
                // With a real trigger, the setter runs only when that trigger is the named field.
                // Any other node returns false.
                if (trigger.Name == constraint.TriggerName)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Check if constraint shall be run after all "must following requirement" is okay.
        /// </summary>
        /// <param name="constraint"></param>
        /// <returns></returns>
        private bool CheckConstraintBeforeRunning(ConsMethodInfo constraint, ConstraintLevel level, string consProperty)
        {
            // A null constraint counts as not run, so CallConstraint returns false without
            // invoking anything.
            if (constraint == null)
            {
                return false;
            }

            ConsMethodInfo conInfo = constraint;
            if (conInfo == null)
            {
                return false;
            }

            // Constraints whose level is above the requested level are skipped. The comparison
            // uses the enum order of ConstraintLevel.
            if (conInfo.ConstraintLevel > level) // outner level is higher than inner level. Example, ConstraintLevel.ConstraintLevel_2 > ConstraintLevel.ConstraintLevel_3.
            {
                return false;
            }

            // 1st requirement check: ProductFamily and CP Version
            if (!IfProductLineVersionAllowed(conInfo))
            {
                throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, " Constraints checking error");
            }

            // 2nd requirement check: Observe other constraint (to confine output)
            bool ifRun = IfDependsSetObserved(conInfo, consProperty);

            return ifRun;
        }

        /// <summary>
        /// Picks one constraint for attributes that may have one variant per product context. It
        /// returns null when the filtered list is empty.
        /// </summary>
        internal ConsMethodInfo RetrieveSingleConsMethodFromMultiplePerDataContext(string attr)
        {
            IList<ConsMethodInfo> allCons = RetrieveMulitpleConsMethodInfo(attr);
            if (allCons == null || allCons.Count == 0)
            {
                return null;
            }

            return SelectOneConForRetrieveDynamicProperty(allCons);
        }

        /// <summary>
        /// Sorts each candidate into one of two slots. Entries with no product list at level
        /// TopFieldsOrTopRecords or lower go to the general slot. Entries with no product list at a
        /// higher level, and entries whose product list matches the document, go to the per-product
        /// slot. A second entry for either slot throws. Example: general G plus a matching product
        /// entry P returns P in WORKSTATION mode and G in ORDER_CFG mode.
        /// </summary>
        private ConsMethodInfo SelectOneConForRetrieveDynamicProperty(IList<ConsMethodInfo> consList)
        {
            ConsMethodInfo foundGeneralConsMethodInfo = null;
            ConsMethodInfo foundPerProductLine = null;

            foreach (var mt in consList)
            {
                ConsMethodInfo target = mt;

                if (target.LstProductCPVersion == null)
                {
                    if (target.ConstraintLevel <= ConstraintLevel.TopFieldsOrTopRecords)
                    {
                        if (foundGeneralConsMethodInfo == null)
                        {
                            foundGeneralConsMethodInfo = mt;
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.InternalDeveloper, "2 no productVersion constraints");
                        }
                    }
                    else
                    {
                        if (foundPerProductLine == null)
                        {
                            foundPerProductLine = mt;
                        }
                        else
                        {
                            throw new CommonException(CommonErrorCode.InternalDeveloper, "One refer relationship error, check if there are new scenario with Alex");
                        }
                    }
                }
                else if (IfProductLineVersionAllowed(target))
                {
                    if (foundPerProductLine == null)
                    {
                        foundPerProductLine = mt;
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "One refer relationship error, check if there are new scenario with Alex");
                    }
                }
            }

            if (Document.DocMode == DocMode.ORDER_CFG)
            {
                return foundGeneralConsMethodInfo; // Because, ORDER_CFG doesn't support product specific constraints.
            }

            // Outside ORDER_CFG a product-specific match wins over the general entry. Either slot
            // may be null, so the result can be null.
            if (foundPerProductLine != null)
            {
                return foundPerProductLine;
            }

            return foundGeneralConsMethodInfo;
        }

        /// <summary>
        /// check if model info 
        /// </summary>
        /// <param name="mi"></param>
        /// <returns></returns>
        private bool IfProductLineVersionAllowed(ConsMethodInfo mi)
        {
            string method = mi.MethodName;

            // A constraint without a product list applies to every product line and CP version.
            if (mi.LstProductCPVersion == null)
            {
                return true;
            }

            // In ORDER_CFG mode, a constraint on a non-singleton recset must not list that
            // recset's own ResideProductFamily. Such a definition throws before any matching is
            // attempted.
            if (Document.DocMode == DocMode.ORDER_CFG)
            {
                foreach (var cs in mi.LstProductCPVersion)
                {
                    ProductCPVersionSection productCPversion = cs;

                    if (RecSet != null && RecSet.RecSetType != SetType.SINGLETON)
                    {
                        if (productCPversion.Product == RecSet.ResideProductFamily)
                        {
                            throw new CommonException(CommonErrorCode.InternalDeveloper,
                                string.Format(CultureInfo.InvariantCulture, "[ConsChecking - BC2030] Cons {0} shall not have product Line versions that it is same as set [{1}]] [{2}] [{3}]",
                                mi.MethodName,
                                productCPversion.Product,
                                Document.ProductLine,
                                RecSet.ResideProductFamily));
                        }
                    }
                }
            }

            // Otherwise the constraint is allowed as soon as one section matches the document's
            // ProductLine and CPVersion. A list with no matching sections, including an empty
            // list, returns false.
            foreach (var it in mi.LstProductCPVersion)
            {
                ProductCPVersionSection productCP = it;

                if (productCP.IsMatch(Document.ProductLine, Document.CPVersion))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if there is recset instance in top recset, includes top recset itself
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        private bool CheckAllPossbileRecSetFromTopRecord(string set)
        {
            // A set with the same name as the top recset counts as present even when it has no
            // records. Any other set needs at least one instance under the current TopRecord with
            // TotalNum above zero.
            if (TopRecSet.Name == set)
            {
                return true;
            }

            IList<IRecSet> observedSet = DocumentInternal.GetSetCollectionInternal(TopRecord, set);
            foreach (IRecSet s in observedSet)
            {
                if (s.TotalNum > 0)
                {
                    return true;
                }
            }

            return false;
        }

        private bool CheckAllPossbileRecSetFromWholeDocument(string set)
        {
            // The set must first be known to the document. Then any instance found from the root
            // with at least one record is enough. Null entries in the collection are skipped.
            if (!DocumentInternal.IsSetInDocument(set))
            {
                return false;
            }

            IList<IRecSet> observedSet = DocumentInternal.GetSetCollectionInternal(Document.Root, set);
            foreach (IRecSet s in observedSet)
            {
                if (s != null)
                {
                    if (s.TotalNum > 0)
                    {
                        return true;
                    }
                }
            }
              return false;
        }

        /// <summary>
        /// Only to have constraint run when required recset instance existing
        /// </summary>
        /// <param name="mi"></param>
        /// <returns></returns>
        private bool IfDependsSetObserved(ConsMethodInfo mi, string consProperty)
        {
            // Decides whether every set listed in MustLstDepSets currently has records, within the
            // scope given by the constraint level. AlwaysRun skips all of these checks.
            if (mi.ConstraintLevel == ConstraintLevel.AlwaysRun)
            {
                return true; //always running
            }

            // For ORDER_CFG, top recsets are missed. All constraints that reveal on upper recsets would not be run at all
            {
                // ORDER_CFG documents get false for any level above TopFieldsOrTopRecords, before
                // any set is examined.
                if (Document.DocMode == DocMode.ORDER_CFG)
                {
                    if (mi.ConstraintLevel > ConstraintLevel.TopFieldsOrTopRecords)
                    {
                        return false;
                    }
                }
            }

            // Only a recset evaluating AddPrecheck or AddPrecheckByType exempts its own name. This
            // lets an add precheck run on a set that is still empty, since adding its first record
            // is what is being checked.
            string currentSetName = string.Empty;
            if (this is IRecSet)
            {
                if (consProperty == VariableAttributes.AddPrecheck || consProperty == VariableAttributes.AddPrecheckByType)
                {
                    currentSetName = Name;
                }
            }

            // A constraint without a ReferSet attribute has no list, which stands for no required
            // set.
            IEnumerable<string> mustLstDepSets = mi.MustLstDepSets ?? Enumerable.Empty<string>();

            foreach (string set in mustLstDepSets)
            {
                // Every required set must be defined in the document at all, whatever the level.
                if (!DocumentInternal.IsSetInDocument(set))
                {
                    return false;
                }
            }

            // At TopFieldsOrTopRecords, each required set must have records inside the current top
            // record, or be the top recset itself.
            if (mi.ConstraintLevel == ConstraintLevel.TopFieldsOrTopRecords)
            {
                foreach (string set in mustLstDepSets)
                {
                    if (!CheckAllPossbileRecSetFromTopRecord(set))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Above TopFieldsOrTopRecords, each required set must have records somewhere in the
            // whole document. Only the exempted current set is skipped.
            if (mi.ConstraintLevel > ConstraintLevel.TopFieldsOrTopRecords)
            {
                foreach (string set in mustLstDepSets)
                {
                    if (set == currentSetName)
                    {
                        continue;
                    }

                    if (!CheckAllPossbileRecSetFromWholeDocument(set))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Any level that is not AlwaysRun, not equal to TopFieldsOrTopRecords and not above it
            // gets false.
            return false;
        }

        /// <summary>
        /// All actions before starting running on constraint method.
        /// </summary>
        /// <param name="methodInfo"></param>
        /// <param name="property"></param>
        protected void EnterConstraintsRunning(ConsMethodInfo methodInfo, string property)
        {
            // When user input is logged, each constraint entry is written as a code-like trace
            // line at Error level, so it appears regardless of the log filter.
            if (Document.LogUserInput)
            {
                BL.Utility.LogManager.GetLogger("Core_Logger").Error(string.Format(CultureInfo.InvariantCulture, " <Code> Run Constraint(\"{0}\"); </Code>", methodInfo.MethodName));
            }

            // Nesting a second constraint while one is on the manager's stack throws, unless the
            // current manager allows multiple constraints.
            if (ConManager.LastConsMethodInfo != null && !ConManager.lastConsManager.AllowMultipileCons)
            {
                throw new CommonException(CommonErrorCode.InternalDeveloper,
                                            string.Format(CultureInfo.InvariantCulture, "[ConsChecking-BC1003] {0} Constraints running status when new {1} constraints ",
                                                ConManager.LastConsMethodInfo.MethodName, methodInfo.MethodName));
            }

            ConsACCSingleTon.Factory.LogConsACC(this, methodInfo);
            // Pushes the node, the property and the method, which the manager exposes as
            // LastConsMethodInfo and LastConsMethodInfoCheckProperty. Both CallConstraint
            // overloads pair this push with ExitCostraintRunning in a finally block.
            ConManager.lastConsManager.Push(this, property, methodInfo);
        }

        /// <summary>
        /// All actions before exiting from constraint method.
        /// </summary>
        /// <param name="methodInfo"></param>
        protected void ExitCostraintRunning(ConsMethodInfo methodInfo)
        {
            // The method being exited must be the one on top of the stack. Any mismatch, or an
            // empty stack, throws instead of popping.
            if (ConManager.LastConsMethodInfo == null || ConManager.LastConsMethodInfo != methodInfo)
            {
                throw new CommonException(CommonErrorCode.InternalDeveloper, "[ConsChecking-BC1003] re-enter Costraints exit error");
            }
            ConManager.lastConsManager.Pop();
        }

        /// <summary>
        /// Runs the set's active value setter when one is defined. A recset owner must be of type
        /// EMBEDDEDDATALIST. Records skip that check.
        /// </summary>
        protected void DoSetActiveValueSetter(INode triggerNode)//This function is to run active valuesetter
        {
            ISet triggerSet = this as ISet;
            bool ifSuccessRun = true;
            try
            {
                if (triggerSet.ConActiveValueSetter != null)
                {
                    if (this is IRecSet)
                    {
                        if ((this as IRecSet).RecSetType != SetType.EMBEDDEDDATALIST)
                        {
                            throw new CommonException(CommonErrorCode.InternalDeveloper, "[ConsChecking: BC2009: Active value setter could be on embedded set only");
                        }
                    }

                    // With a null trigger, this call only registers the trigger dependency, and
                    // the setter itself is not invoked.
                    if (CheckActiveValueSetterConstraintBeforeRunning(triggerSet.ConActiveValueSetter, triggerNode))
                    {
                        if (vtDependList != null)
                        {
                            // Only setters without a trigger name clear their sensitivity list
                            // before running. The run then rebuilds it from the nodes the setter
                            // touches. Triggered setters keep the field registered in the earlier
                            // pass.
                            if (string.IsNullOrEmpty(triggerSet.ConActiveValueSetter.TriggerName))
                            {
                                vtDependList.Clear();
                            }
                        }

                        object atempvalue = null;

                        // The trigger node goes in as an extra argument. CallConstraint puts this
                        // node, or a proxy's AssociateSet, in front of it.
                        ifSuccessRun = CallConstraint(triggerSet.ConActiveValueSetter, "ActiveValueSetter", ref atempvalue, new object[] { triggerNode }, ConstraintLevel.AllLevels);
                    }

                    // ifSuccessRun starts true, so this check also applies when the setter was
                    // skipped. Each path must leave at least one node in vtDependList, or a
                    // developer error is raised.
                    if (ifSuccessRun)//only record those setting value cons
                    {
                        if (vtDependList == null || !vtDependList.HasNode)
                        {
                            throw new CommonException(CommonErrorCode.InternalDeveloper,
                                string.Format(CultureInfo.InvariantCulture,
                                " [ConsChecking - BC3006] Method={0}  value setter do nothing,  M1: Add Pos, M2: Check if internal set, M3: Error ",
                                triggerSet.ConActiveValueSetter.MethodName));
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Failures are logged with the node path. They are rethrown, wrapped, only in test
                // mode, and are otherwise swallowed so that validation can continue.
                LogManager.GetLogger("Core_Logger").Error(ex, "{0}: BC2014, Passive ValueSetter {1} error", FullPath, "this value setter");
                if (Document.IsTestMode)
                {
                    throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "active ValueSetter error. Constraint of '{0}' Error. InnerEx.Msg: '{1}'", FullName, ex.Message), ex);
                }
            }
        }

        /// <summary>
        /// Runs a field's passive value setter. The sensitivity list is cleared first so that only
        /// nodes registered during this run remain, because AddDepInternal adds the current node to
        /// a dependency's vtDependList while a setter property is on the stack.
        /// </summary>
        private void DoFieldPassiveSetValue()
        {
            try
            {
                IField field = this as IField;
                if (field.ConPassiveValueSetter != null)
                {
                    if (vtDependList != null)
                    {
                        vtDependList.Clear();
                    }

                    object atempvalue = null;
                    bool ifSuccessRun = CallConstraint(field.ConPassiveValueSetter, "PassiveValueSetter", ref atempvalue, ConstraintLevel.AllLevels);

                    if (ifSuccessRun)//because we only record those setting value cons
                    {
                        // An empty list after a successful run means the setter depended on
                        // nothing but the field itself. For non-virtual, non-radio-specific
                        // fields, ConsChecking then decides whether such a self-only setter is
                        // allowed.
                        if (vtDependList == null || !vtDependList.HasNode)
                        {
                            if (vtDependList == null || !vtDependList.HasNode)
                            {
                                if (!IsVirtualOrRadioSpecific)
                                {
                                    ConManager.ConsChecking.CheckIfAllowForceValueSetterBaseOnSelfValueOnly(field.ConPassiveValueSetter, this);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same error policy as the active setter: the error is logged, then rethrown only
                // in test mode.
                LogManager.GetLogger("Core_Logger").Error(ex, "{0}: Passive ValueSetter {1} error", FullPath, "this value setter");
                if (Document.IsTestMode)
                {
                    throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "Passive ValueSetter error. Constraint of '{0}' Error. InnerEx.Msg: '{1}'", FullPath, ex.Message), ex);
                }
            }
        }
        #endregion

        #region validating related

        /// <summary>
        /// Gates value setters inside ValidCheck. With no trigger, the setter runs on the node's
        /// first validation (readyForEdit flips to true), during SetupDependency, or whenever the
        /// node is a recset. Otherwise it does not run.
        /// </summary>
        private bool ShallRunValueSetterDuringValidateCheck(INode trigger)
        {
            if (trigger == null)
            {
                if (!readyForEdit)
                {
                    readyForEdit = true;
                    return true;
                }

                if ((DocumentInternal as BLDocument).OperationMode == OperationMode.SetupDependency)
                {
                    return true;
                }

                if (this is IRecSet)
                {
                    return true; // Active value setter should be sensitive to the REC count
                }

                return false;
            }
            else
            {
                // With a trigger, a non-virtual node ignores triggers from another top record. The
                // exceptions are BLOCKLIST recsets and LCR documents. Beyond that, the trigger
                // must be registered in vtDependList.
                BLNode snode = trigger as BLNode;
                if (!IsVirtualOrRadioSpecific)
                {
                    if (!(snode.TopRecord == TopRecord))
                    {
                        if ((snode is BLRecSet) && (snode as BLRecSet).RecSetType == SetType.BLOCKLIST)
                        {
                            // allow Virtual block list to trigger Sensitive constraint as no reveal/highlight
                        }
                        else if (!(Document.ProductLine == ProductFamily.LCR))
                        {
                            return false;
                        }
                    }
                }
                if (IfTriggerInValueSetterDepNode((trigger) as BLNode))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Serialized with the node. Clone resets it, so a cloned node runs its value setter again
        /// on its first validation.
        /// </summary>
        [DataMember]
        private bool readyForEdit = false;
        /// <summary>
        /// Refresh if the object is valid.
        /// </summary>

        internal void ValidCheck()
        {
            if (IsDefaultNode)
            {
                throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "Document  Error");
            }

            if (IsDeleted)
            {
                return;
            }


            if (isValidating)
            {
                return;
            }

            // For non-proxy nodes with a ValidAll constraint, the owning recset first validates
            // its proxy field. This assumes RecSet is a BLRecSet.
            if (ConValidAll != null && !(this is BLProxyNode)) { (RecSet as BLRecSet).ValidateProxyFieldUponEdit(null); }

            BeginValidating();
            try
            {
                // If a value setter changed a value, validateStatus and messages are left as they
                // were. The finally block still clears the validating flags.
                ValidCheck_RunValueSetter();
                if (IsValueChangedDuringValueSetter)
                {
                    return;
                }

                // The sequence is, because
                // 1) some field if "Weak Type" and it is valid now, then it might change its "Weak Type" property during "AdvConValidate".  Then we need to update the property "Valid" again
                // Example: DataSourceList, First Field is valid. Then run AdvConValidate, it get invalid Weak Type in Volume.
                // So RecordValidMessage shall be run again after AdvConValidate.
                // 2) If the self object changed value within it's "Valid" Property, it shall call "invalid" to be refreshed later
                // Example: DataSource, it's Disable property check volume property, if it is not valid, and it can change property "Status" automatically.

                // Best Practise: Try to avoid (IsPluginOK && Self.Valid == false) , because we have already run to after VolumeMehtod. Then false will not inpact caller's disable method
                bool validBefore = validateStatus;
                bool validNow = true;

                bool valueChangedInInternalChecking = false;

                // List and reference fields check themselves before other nodes. Other nodes do
                // the reverse, and each second check runs only when the first passed.
                // valueChangedInInternalChecking is used only in the diagnostic text of
                // RecordValidMessage.
                if (this is IListField || this is IRefField)
                {
                    validNow = ValidateConsInternal(this);
                    if (validNow)// first check if self status is valid or not. Only if self apparently ok, then check other's valid
                    {
                        validNow = ValidateConsExternal(this);
                    }
                    else
                    {
                        valueChangedInInternalChecking = true;
                    }
                }
                else
                {
                    validNow = ValidateConsExternal(this);
                    if (validNow)
                    {
                        valueChangedInInternalChecking = true;
                        validNow = ValidateConsInternal(this);
                    }
                }

                // Note: ValidateConsExternal shall not be before ValidateConsInternal. Because Empty DataSource Valid checking shall come first
                // Otherwise it will have a situation: DefLibVersion is not valid. But DataSource has been edit and changed to invalid status before DataSource violating unique condition triggers, So it does not give error code.


                validateStatus = validNow;
                // Commits the staged message. This runs after validateStatus is assigned because
                // it reads the new status.
                RecordValidMessage(validBefore, valueChangedInInternalChecking);
            }
            catch (Exception ex)
            {
                // An exception here leaves validateStatus as it was before the throw. It is
                // rethrown, wrapped, only in test mode.
                LogManager.GetLogger("Core_Logger").Error(ex, "BC3000, Validate error for {0}.", FullPath);
                if (Document.IsTestMode)
                {
                    throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, string.Format(CultureInfo.InvariantCulture, "Validate error. Constraint of '{0}' Error. InnerEx.Msg: '{1}'", FullPath, ex.Message), ex);

                }
            }
            finally
            {
                EndValidating();
            }
        }

        /// <summary>
        /// Turns the staged message into the committed one. An invalid node must have staged a
        /// message: a missing one is only logged in SetupDependency mode and throws otherwise. A
        /// valid node has both messages cleared through CleanInvalidError.
        /// </summary>
        internal void RecordValidMessage(bool oldValidate, bool byInternal)
        {
            CPSMessage invalidErrorBefore = _invalidError;
            CPSMessage lastCheckedCpsMessage = _tempInvalidError;
            if (!validateStatus)//isInvalid
            {
                if (lastCheckedCpsMessage == null)//Error code is NULL
                {
                    if (DocOperationMode == OperationMode.SetupDependency)
                    {
                        LogManager.GetLogger("Core_Logger").Error(string.Format(CultureInfo.InvariantCulture, "[Error Code Checking CA2038],   Node invalid but without Error Code{0} by internal: {1}", FullRelPath, byInternal));
                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "[Error Code Checking CA2038 - New],   Node invalid but without Error Code{0}, by {1}", FullRelPath, byInternal));
                    }
                }

                _invalidError = _tempInvalidError;
            }
            else//isValid
            {
                CleanInvalidError();
            }

            // An undo entry is written only when undo marking is on and either the status or the
            // message changed. Example: an invalid node re-checked with the same staged message
            // and status records nothing.
            if (MarkForUndo)//Record message
            {
                if (oldValidate != (validateStatus) || (invalidErrorBefore != lastCheckedCpsMessage))
                {
                    DocumentHelper.RecordValidValue(this, oldValidate, validateStatus, invalidErrorBefore, lastCheckedCpsMessage);
                }
            }
        }

        /// <summary>
        /// During self-validation only recsets run setters. Dispatch then picks the passive setter
        /// for fields and the active setter for recsets and records, passing the manager's current
        /// trigger node.
        /// </summary>
        private void ValidCheck_RunValueSetter()
        {
            if (ConManager.IsSelfValidating) //Also think about propertychanged
            {
                if (!(this is IRecSet))//pass value setter of self checking by validate
                {
                    return;
                }
            }

            if (ShallRunValueSetterDuringValidateCheck(ConManager.CurTriggerNode))
            {
                if (this is IField)
                {
                    if ((this as IField).ConPassiveValueSetter != null)
                    {
                        DoFieldPassiveSetValue();
                    }
                }
                else if (this is IRecSet)//only recset could be version of configration and can call recsetsetvalue constraint
                {
                    if ((this as IRecSet).ConActiveValueSetter != null)//Valid Checking for recordset constraint cannot force other constraint doing value change internally
                    {
                        DoSetActiveValueSetter(ConManager.CurTriggerNode);
                    }
                }
                else if (this is IRecord)//only recset could be version of configration and can call recsetsetvalue constraint
                {
                    if ((this as IRecord).ConActiveValueSetter != null)//Valid Checking for recordset constraint cannot force other constraint doing value change internally
                    {
                        DoSetActiveValueSetter(ConManager.CurTriggerNode);
                    }
                }
            }
        }

        /// <summary>
        /// Re-entry guard for ValidCheck. It is also the condition under which CleanInvalidError
        /// does anything.
        /// </summary>
        private bool isValidating = false;
        /// <summary>
        /// Set by code outside this class while a setter runs. It is reset at both begin and end,
        /// so it only has meaning inside one ValidCheck.
        /// </summary>
        protected bool IsValueChangedDuringValueSetter = false;
        private void BeginValidating()
        {
            if (Document.LogUserInput)
            {
                BL.Utility.LogManager.GetLogger("Core_Logger").Error(string.Format(CultureInfo.InvariantCulture, " <Code> Begin Validate(\"{0}.{1}\"); </Code>", RecSet != null ? RecSet.Name : "Root", Name));
            }

            isValidating = true;
            IsValueChangedDuringValueSetter = false;
        }

        private void EndValidating()
        {
            isValidating = false;
            IsValueChangedDuringValueSetter = false;
        }

        #endregion

        #region Dependency and validing error related
        /// <summary>
        /// Dependencies may only be recorded while constraints are running. A null dependency
        /// throws, and a node depending on itself is ignored.
        /// </summary>
        internal void AddDependency(BLNode dep)
        {
            if (dep == null)
            {
                throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "Document error when add Dependency");
            }

            if (!IsNodesValidatingOngoing)
            {
                throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "Document error when add  dpendency #2");
            }

            if (dep == this)
                return;

            AddDepInternal(dep);
        }

        internal void AddDepInternal(BLNode dep)
        {
            // A call X.AddDepInternal(Y) means Y is revalidated when X triggers. If this happens
            // inside a value setter, Y also records X as a node its setter is sensitive to.
            string lastConsMethodInfoCheckProperty = ConManager.LastConsMethodInfoCheckProperty;

            if (lastConsMethodInfoCheckProperty == "PassiveValueSetter" || lastConsMethodInfoCheckProperty == VariableAttributes.ActiveValueSetter)
            {
                dep.AddValueSetterSensitiveNode(this);
            }

            // The list is created lazily. The lock is taken on the list instance itself, so every
            // writer and reader must lock that same object.
            if (dependList == null)
                dependList = new BLNodeList();

            lock (dependList)
            {
                dependList.AddNode(dep);
            }
        }

        /// <summary>
        /// Records a node whose change may re-run this node's value setter. It is checked later by
        /// IfTriggerInValueSetterDepNode.
        /// </summary>
        public void AddValueSetterSensitiveNode(BLNode triggerNode)
        {
            if (vtDependList == null)
                vtDependList = new BLNodeList();

            lock (vtDependList)
            {
                vtDependList.AddNode(triggerNode);
            }
        }

        /// <summary>
        /// Without a sensitivity list, no node is accepted as a trigger.
        /// </summary>
        public bool IfTriggerInValueSetterDepNode(INode depNode)
        {
            if (vtDependList == null)
            {
                return false;
            }

            return vtDependList.Contain(depNode as BLNode);
        }
        /// <summary>
        /// Asks the manager to re-check every dependent node, passing this node as the second
        /// argument. Nothing happens while the node is detached or has no dependents.
        /// </summary>
        internal void TriggerDependency()
        {
            if (dependList == null || ConManager == null)
            {
                return;
            }

            lock (dependList)
            {
                foreach (BLNode dep in dependList)
                {
                    ConManager.WillValidCheck(dep, this);
                }
            }
        }

        /// <summary>
        /// Drops the whole list rather than emptying it, so the next AddDepInternal starts a fresh
        /// list.
        /// </summary>
        public void ClearDependency()
        {
            if (dependList == null)
            {
                return;
            }

            lock (dependList)
            {
                dependList = null;
            }

            return;
        }

        public void DisableDepReg()
        {
            ConManager.DisableDepReg();
        }

        public void EnableDepReg()
        {
            ConManager.EnableDepReg();
        }

        internal bool IsDisableDepReg
        {
            get { return ConManager.IsDisableDepReg; }
        }

        /// <summary>
        /// Returns a copy taken under the lock, or an empty list. Callers can iterate or modify it
        /// without touching the node's own list.
        /// </summary>
        public System.Collections.Generic.List<INode> DependList
        {
            get
            {
                if (dependList == null)
                {
                    return new System.Collections.Generic.List<INode>();
                }

                lock (dependList)
                {
                    List<INode> tempDepList = new List<INode>(dependList);
                    return tempDepList;
                }
            }
        }
        #endregion

        /// <summary>
        /// Null for a detached node. Otherwise it returns the object the constraint manager is
        /// processing.
        /// </summary>
        internal BLNode CurrentValidatingObj
        {
            get
            {
                if (_documentBase == null)
                {
                    return null;
                }

                return DocumentHelper.ConstraintManager.CurrentObj;
            }
        }

        /// <summary>
        /// Return true if constraint is processing.
        /// </summary>
        internal bool IsNodesValidatingOngoing
        {
            // Detached nodes, and nodes whose document has no manager yet, report that no
            // constraint is running.
            get
            {
                if (_documentBase == null)
                {
                    return false;
                }

                if (DocumentHelper.ConstraintManager == null) // During loadOptions, update packPBAProperty, inner constraint manager is still null, but _documentBase has been created
                {
                    return false;
                }

                return DocumentHelper.ConstraintManager.IsConstraintRunning;
            }
        }

        /// <summary>
        /// A no-op on a detached node. Otherwise it forwards to the document's manager.
        /// </summary>
        internal void CheckConstraints()
        {
            if (_documentBase == null)
            {
                return;
            }

            DocumentHelper.ConstraintManager.CheckConstraints();
        }

        #endregion

        #region validity function
        //This is just for compatibility. 
        //If there is no contraint "validAll" exists, BL will not do anything for this node "validAll" checking 
        //If there is constraint "validAll", please use "Valid" in validAll constraint's body for checking other node's valid
        //With attribute Apply==false will still not be applicable.
        public ConsMethodInfo ConValidAll
        {
            // Goes through RetrieveSingleConsMethodInfo, so more than one ValidAll constraint on a
            // non-default node throws.
            get { return RetrieveSingleConsMethodInfo(VariableAttributes.ValidAll); }
        }

        /// <summary>
        /// Registers a proxy field in the owning recset for nodes that carry ValidAll. Records
        /// register it under the name "Record" instead of their own name.
        /// </summary>
        public void ValidateAllCons_Initialize()
        {
            if (ConValidAll != null)
            {
                string node = Name;
                if (this is IRecord)
                {
                    node = "Record";
                }
                (RecSet as BLRecSet).AddProxyFieldIntoStructure(_blNodeInternal, node);
            }
        }

        /// <summary>
        /// Get the Messages why Node's is invalid, the _invalidErrorString is got during constraint check in the function - CheckValid
        /// </summary>
        public CPSMessage InvalidError
        {
            // Returns messages in order of precedence: the UI error, then the committed error,
            // then a generic ItemHasNoInvalidError message. It returns null whenever UIValid is
            // true.
            get
            {
                if (!UIValid)
                {
                    if (_uiInvalidError != null)
                    {
                        return _uiInvalidError;
                    }

                    if (_invalidError != null)
                    {
                        return _invalidError;
                    }

                    return new CPSMessage(this, MessageLevel.Error, CPSErrorCodes.ItemHasNoInvalidError);
                }
                else
                {
                    return null;
                }
            }

            internal set
            {
                _invalidError = value;
            }
        }

        /// <summary>
        /// Send Error Message.
        /// </summary>
        /// <param name="errorCodeID"></param>
        /// <param name="parameters"></param>
        public void SendInvalidError(CPSErrorCodes errorCodeID, params string[] parameters)
        {
            // Only stages the message, and RecordValidMessage decides whether it is committed.
            // Error is downgraded to Warning when the current configuration is not WiMVO and the
            // node may be MVO-inapplicable.
            MessageLevel msgLevel = MessageLevel.Error;
            if (!Document.IsCurConfiguationWiMVO)
            {
                if (IsPotentialMVOInapplicable)
                {
                    msgLevel = MessageLevel.Warning;
                }
            }

            CPSMessage inValidError = new CPSMessage(this, msgLevel, errorCodeID, parameters);
            _tempInvalidError = inValidError;
        }

        /// <summary>
        /// Send Error Message.
        /// </summary>
        /// <param name="errorCodeID"></param>        
        public void SendInvalidError(CPSErrorCodes errorCodeID)
        {
            // Same level rule as the overload with parameters, without message arguments.
            MessageLevel msgLevel = MessageLevel.Error;
            if (!Document.IsCurConfiguationWiMVO)
            {
                if (IsPotentialMVOInapplicable)
                {
                    msgLevel = MessageLevel.Warning;
                }
            }

            CPSMessage inValidError = new CPSMessage(this, msgLevel, errorCodeID);
            _tempInvalidError = inValidError;
        }

        /// <summary>
        ///  Send Error Message from internal bl stuff, only for error code which is always registered in ProductLine.xml
        /// </summary>
        /// <param name="errorCodeID"></param>
        /// <param name="parameters"></param>
        protected void SetInvalidErrorInternal(CPSErrorCodes errorCodeID, string[] parameters = null)
        {
            // Internal messages are always Error level, whatever the MVO state. They are flagged
            // IsInternalError.
            CPSMessage inValidError = null;
            if (parameters == null)
            {
                inValidError = new CPSMessage(this, MessageLevel.Error, errorCodeID);
            }
            else
            {
                inValidError = new CPSMessage(this, MessageLevel.Error, errorCodeID, parameters);
            }

            inValidError.IsInternalError = true;

            _tempInvalidError = inValidError;
        }

        /// <summary>
        /// Unlike SendInvalidError, the warning downgrade here depends only on checkMVO and the
        /// configuration, not on the node's own MVO status.
        /// </summary>
        protected void SetInvalidErrorForSetInternal(CPSErrorCodes errorCodeID, bool checkMVO, string[] parameters = null)
        {
            CPSMessage inValidError = null;

            MessageLevel msgLevel = MessageLevel.Error;
            if (checkMVO && !Document.IsCurConfiguationWiMVO)
            {
                msgLevel = MessageLevel.Warning;
            }

            if (parameters == null)
            {
                inValidError = new CPSMessage(this, msgLevel, errorCodeID);
            }
            else
            {
                inValidError = new CPSMessage(this, msgLevel, errorCodeID, parameters);
            }

            inValidError.IsInternalError = true;

            _tempInvalidError = inValidError;
        }

        /// <summary>
        /// Clears both messages only while this node is validating. Called at any other time, it
        /// does nothing.
        /// </summary>
        public void CleanInvalidError()
        {
            if (isValidating)
            {
                _invalidError = null;
                _tempInvalidError = null;
            }
        }

        /// <summary>
        /// ConsChecking first checks whether the current constraint context may send messages. The
        /// message is then handed to the document helper.
        /// </summary>
        public void PostVolatileMessage(MessageLevel msgLevel, Pritatro.Common.CustomException.CPSErrorCodes msgCode)
        {
            ConManager.ConsChecking.CheckIfAllowToSendWarningMessage(this, ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);

            CPSMessage message = new CPSMessage(this, msgLevel, msgCode);
            if (Document != null)
            {
                DocumentHelper.PostVolatileMessage(this, message);
            }
        }

        /// <summary>
        /// Same permission check as PostVolatileMessage, before the message is registered with the
        /// document helper.
        /// </summary>
        public void RegisterConcreteMessage(MessageLevel msgLevel, Pritatro.Common.CustomException.CPSErrorCodes msgCode)
        {
            ConManager.ConsChecking.CheckIfAllowToSendWarningMessage(this, ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);

            CPSMessage message = new CPSMessage(this, msgLevel, msgCode);
            if (Document != null)
            {
                DocumentHelper.RegisterConcreteMessage(this, message);
            }
        }

        /// <summary>
        /// The same permission check applies before this node's registered message is removed.
        /// </summary>
        public void UnRegisterConcreteMessage()
        {
            ConManager.ConsChecking.CheckIfAllowToSendWarningMessage(this, ConManager.LastConsMethodInfo, ConManager.LastConsMethodInfoCheckProperty);

            if (Document != null)
            {
                DocumentHelper.UnRegisterConcreteMessage(this);
            }
        }

        #endregion

        #region file path
        /// <summary>
        /// Based on relative full path string.
        /// </summary>
        public INode GetSibling(string name)
        {
            // Returns null for a node without a parent, such as the root.
            if (parent != null)
            {
                return parent.GetChild(name);
            }

            return null;
        }

        /// <summary>
        /// Path relative to the configuration record. The root and record 0 of "Configs" in
        /// WORKSTATION mode both give "/", and the walk up the tree stops at either of them.
        /// </summary>
        public string FullRelPath
        {
            get
            {
                if (IsConfigurationNode() || IsTheRootNode())
                {
                    return '/'.ToString();
                }
                else
                {
                    StringBuilder builder = new StringBuilder();
                    BuildFullUsedName(builder);
                    return builder.ToString();
                }
            }
        }

        /// <summary>
        /// Runs the constraint access check on every read, unlike FullPath.
        /// </summary>
        public string FullName
        {
            get
            {
                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, "FullName");
                return FullPath;
            }
        }

        /// <summary>
        /// Absolute path from the document root. Example: with base GetMyNameForPath, the chain
        /// Root → A → B gives "/A/B", because the root adds nothing.
        /// </summary>
        public string FullPath
        {
            get
            {
                if (IsTheRootNode())
                {
                    return '/'.ToString();
                }
                else
                {
                    StringBuilder builder = new StringBuilder();
                    BuildFullName(builder);                    
                    return builder.ToString();
                }
            }
        }
        /// <summary>
        /// Get the FullPath of this,.
        /// </summary>
        /// <param name="builder"></param>
        protected void BuildFullName(StringBuilder builder)
        {
            // Recurses to the root first, so names are appended from top to bottom. A missing
            // parent is logged before the recursion continues.
            if (!IsTheRootNode())
            {
                if (parent == null)
                {
                    LogManager.GetLogger("Core_Logger").Error(
                        string.Format(CultureInfo.InvariantCulture, 
                        "[DocChecking],  document is null, but it will access full document"));
                }
                Debug.Assert(parent != null);
                parent.BuildFullName(builder);
                GetMyNameForPath(builder);
            }
        }

        /// <summary>
        /// Same walk as BuildFullName but stops at the configuration node too. A missing parent is
        /// logged together with a stack trace.
        /// </summary>
        protected void BuildFullUsedName(StringBuilder builder)
        {
            if (!IsConfigurationNode() && !IsTheRootNode())
            {
                #region log ipp full path problems
                if (parent == null)
                {
                    System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(true);
                    LogManager.GetLogger("Core_Logger").Error(
                        string.Format(CultureInfo.InvariantCulture, 
                        "[DocChecking], document is null, but it will access full document -{0}", stackTrace.ToString()));
                }
                #endregion
                Debug.Assert(parent != null);
                parent.BuildFullUsedName(builder);
                GetMyNameForPath(builder);
            }
        }

        public ISet GetSet(string path)
        {
            return GetNode(path) as ISet;
        }

        public IField GetField(string path)
        {
            return GetNode(path) as IField;
        }

        /// <summary>
        /// Example: "Sets[2]/Name" splits into Sets, 2, Name. Absolute paths start from the root
        /// and others from this node. An empty split returns the root only for "/"; "" or "//" give
        /// null.
        /// </summary>
        public INode GetNode(string path)
        {
            Queue<string> paths = SplitPath(path);
            if (paths.Count <= 0)
            {
                if (path.Trim() == '/'.ToString())
                {
                    return GetTheRoot();
                }

                return null;
            }

            if (PathUtil.IsAbsPath(path))
            {
                return GetTheRoot().GoToNextNode(paths);
            }
            else
            {
                return GoToNextNode(paths);
            }
        }

        /// <summary>
        /// Walks the path one segment at a time and returns the final node only if it is a recset.
        /// It returns null as soon as a segment cannot be resolved.
        /// </summary>
        private IRecSet GetNextPathforRecSet(Queue<string> paths)
        {
            BLNode curNode = GetNextPathNode(paths);
            if (curNode == null)
            {
                return null;
            }

            if (paths.Count == 0)
            {
                return curNode as IRecSet;
            }

            return curNode.GetNextPathforRecSet(paths);
        }

        /// <summary>
        /// ".." moves to the parent and "." stays on this node. Any other segment is resolved by
        /// the virtual GoToNextNodeByName.
        /// </summary>
        private BLNode GetNextPathNode(Queue<string> paths)
        {
            string firstPath = paths.Dequeue();
            BLNode node = this;
            if (firstPath == "..")
            {
                node = parent;
            }
            else if (firstPath != ".")
            {
                node = node.GoToNextNodeByName(firstPath);
            }

            return node;
        }

        /// <summary>
        /// Recursive resolver that consumes the queue. The first segment that cannot be resolved
        /// ends the walk with null.
        /// </summary>
        private BLNode GoToNextNode(Queue<string> paths)
        {
            string firstPath = paths.Dequeue();
            BLNode node = this;
            if (firstPath == "..")
            {
                node = parent;
            }
            else if (firstPath != ".")
            {
                node = node.GoToNextNodeByName(firstPath);
            }

            if (node == null)
            {
                return null;
            }

            if (paths.Count == 0)
            {
                return node;
            }

            return node.GoToNextNode(paths);
        }

        /// <summary>
        /// To Split the path into different parts.
        /// </summary>
        /// <param name="path"></param>
        public static Queue<string> SplitPath(string path)
        {
            // Brackets become separators and closing brackets are removed. Empty segments are
            // dropped, so leading, trailing and doubled slashes have no effect. Example: "/A[3]/B"
            // gives A, 3, B.
            path = path.Replace('[', '/');
            path = path.Replace(string.Empty + ']', string.Empty);
            var paths = path.Split(new char[] { '/' });
            Queue<string> createdPath = new Queue<string>();
            foreach (string one in paths)
            {
                if (!string.IsNullOrEmpty(one))
                {
                    createdPath.Enqueue(one);
                }
            }

            return createdPath;
        }

        #endregion

        #region Node's name related
        /// <summary>
        /// Get/Set the Name of the BLNodeTemplate
        /// </summary>
        public string Name
        {
            // Stored in the shared _blNodeInternal data. A clone made by Clone refers to the same
            // object, so renaming the clone renames the original.
            get
            {
                return this._blNodeInternal._Name;
            }

            set
            {
                this._blNodeInternal._Name = value;
            }
        }

        /// <summary>
        /// Not recpmmanded to used by customer.
        /// 
        /// </summary>
        public string UIName
        {
            get
            {
                return this._blNodeInternal._UIName;
            }

            set
            {
                this._blNodeInternal._UIName = value;
            }
        }

        #endregion

        #region Applicable
        /// <summary>
        /// A tiered-out node, or one not used in the current document, is never applicable. For
        /// fields, a weak-type constraint that ran decides first. Example: validWeakType true gives
        /// false at once.
        /// </summary>
        public bool Applicable
        {
            get
            {
                if(TieredOut)
                {
                    return false;
                }

                if(!IsCurDocumentUsed)
                {
                    return false;
                }

                bool bResult = false;

                bool isweakTypeApp = true;
                if (this is IField)
                {
                    bool validWeakType = false;
                    if ((this as IFieldHelper).CallWeakTypeConsIfHas(ref validWeakType))
                    {
                        bResult = true;
                        isweakTypeApp = !validWeakType;
                    }
                }

                // If the weak type leaves the node applicable, the Applicable constraints are
                // combined with AND. Only when none of these constraints ran does the stored flag
                // apply.
                if (isweakTypeApp)
                {
                    if (ConApplicable != null && ConApplicable.Count > 0)
                    {

                        if (CallConstraintSetPerAndRelationship(ConApplicable, VariableAttributes.Applicable, ref isweakTypeApp))
                        {
                            bResult = true;
                        }
                    }
                }

                if (bResult)
                {
                    return isweakTypeApp;
                }

                return this._blNodeInternal._Applicable;
            }

            set
            {
                this._blNodeInternal._Applicable = value;
            }
        }

        #endregion

        #region IsVirtual
        /// <summary>
        /// The node is treated as No data Node.
        /// </summary>
        public bool IsVirtualOrRadioSpecific
        {
            get
            {
                return IsVirtual || IsRadioSpecific;
            }
        }

        /// <summary>
        /// The node is treated as No data Node.
        /// </summary>
        public bool IsVirtual
        {
            get
            {
                // Recsets also count as virtual when their nature type is VOLATILE, even if the
                // stored flag is false.
                if (this is IRecSet)
                {
                    return _blNodeInternal._IsVirtual || (this as IRecSet).RecSetNatureType == NatureType.VOLATILE;
                }
                else
                {
                    return _blNodeInternal._IsVirtual;
                }
            }

            set { this._blNodeInternal._IsVirtual = value; }
        }

        /// <summary>
        /// The node is treated as No data Node.
        /// </summary>
        public bool IsRadioSpecific
        {
            get
            {
                return this._blNodeInternal._IsRadioSpecific;
            }

            set { this._blNodeInternal._IsRadioSpecific = value; }
        }

        #endregion

        #region ResideProductLine

        /// <summary>N
        /// All config targets do not have this.
        /// All config sources have this, but might be NONE.
        /// All configs are parent nodes have this, some sets are NONE, some sets are LCR, some sets are ASTRO
        /// All configs are child nodes have this, some sets are NONE, some sets are LCR, some sets are ASTRO
        /// All configs are independent set have this, some sets are NONE, some sets are LCR, some sets are ASTRO
        /// </summary>
        public ProductFamily ResideProductFamily { get { return this._blNodeInternal._UsedProductFamily; } set { this._blNodeInternal._UsedProductFamily = value; } }

        /// <summary>
        /// True if the node itself is tiered out or the owning recset reports tiered out.
        /// </summary>
        public bool IsTieredOutFromTopSet
        {
            get
            {
                return this.TieredOut || PropertyUtility.GetTieredOutPropertyFromRecSet(this);
            }
        }
        #endregion

        #region ApplicableConstraint

        /// <summary>
        /// The Constraint attribute ties this list to the Applicable key in the constraint index.
        /// </summary>
        [Constraint(VariableAttributes.Applicable)]
        public System.Collections.Generic.IList<ConsMethodInfo> ConApplicable
        {
            get { return RetrieveMulitpleConsMethodInfo(VariableAttributes.Applicable); }
        }

        #endregion Applicable

        #region RuntimeOPTConstraint
        /// <summary>
        /// Uses the single-per-context selection, so a general and a product-specific variant may
        /// coexist.
        /// </summary>
        [Constraint(VariableAttributes.PackPBAUsed)]
        public ConsMethodInfo ConPackPBAUsed
        {
            get
            {
                return RetrieveSingleConsMethodFromMultiplePerDataContext(VariableAttributes.PackPBAUsed);
            }
        }

        #endregion

        #region VisibleConstraint

        [Constraint(VariableAttributes.Visible)]
        public System.Collections.Generic.IList<ConsMethodInfo> ConVisible
        {
            get { return RetrieveMulitpleConsMethodInfo(VariableAttributes.Visible); }
        }

        #endregion

        #region Valid Constraint

        [Constraint(VariableAttributes.Valid)]
        public System.Collections.Generic.IList<ConsMethodInfo> ConValid
        {
            get { return RetrieveMulitpleConsMethodInfo(VariableAttributes.Valid); }
        }

        #endregion Valid

        #region processing in server

        /// <summary>
        /// Scans the raw Applicable entries, without the record and product filters. The node
        /// counts as MVO-sensitive if any entry is at AllBLObjects or above, or is CP-version
        /// sensitive.
        /// </summary>
        internal bool CheckIfHasMVOApplicableCons()
        {
            if (_blNodeInternal._ConsData == null)
            {
                return false;
            }

            List<ConsMethodInfo> allCons = null;
            _blNodeInternal._consDataHighPerformance.TryGetValue(VariableAttributes.Applicable, out allCons);
            if (allCons == null || allCons.Count == 0)
            {
                return false;
            }

            foreach (var item in allCons)
            {
                if (item.ConstraintLevel >= ConstraintLevel.AllBLObjects)
                {
                    return true;
                }

                if (item.LstProductCPVersion != null && item.LstProductCPVersion.Count > 0)
                {
                    foreach (var pcpVer in item.LstProductCPVersion)
                    {
                        if (pcpVer.IsCPVersionSensitive)
                        {
                            return true;
                        }
                        else
                        {
                            // In ORDER_CFG, a product section naming a family other than NONE and
                            // other than the node's own family also counts. The
                            // RADIOIDENTITYMODELOPTION bit is masked out of the node's family
                            // before comparing.
                            if (Document.DocMode == DocMode.ORDER_CFG)
                            {
                                if (pcpVer.Product != ProductFamily.NONE)
                                {
                                    if (pcpVer.Product != (this.ResideProductFamily & ~ProductFamily.RADIOIDENTITYMODELOPTION))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the constraints for attr that apply to this node, sorted by level, or null.
        /// </summary>
        public System.Collections.Generic.IList<ConsMethodInfo> RetrieveMulitpleConsMethodInfo(string attr)
        {
            if (_blNodeInternal._ConsData == null)
            {
                return null;
            }

            // curPos is the record number of the enclosing record for a field, the record's own
            // number for a record, and -1 otherwise. Entries with RecordPos -1 apply to any
            // record.
            int curPos = -1;
            if (this.parent is IRecord)
            {
                curPos = (this.parent as BLRecord)._recNum;
            }
            else if (this is IRecord)
            {
                curPos = (this as BLRecord)._recNum;
            }

            List<ConsMethodInfo> cons = null;
            _blNodeInternal._consDataHighPerformance.TryGetValue(attr, out cons);
            if (cons != null)
            {
                cons = cons.Where(item => (item.RecordPos == -1 || item.RecordPos == curPos) && IfProductLineVersionAllowed(item)).OrderBy(t => t.ConstraintLevel).ToList();
            }

            if (cons == null || cons.Count == 0) // nofound any cons for the key of attr.
            {
                return null;
            }

            if (IsDefaultNode) //shall not distinguish product line's difference
            {
                return cons;
            }

            // Entries for this exact record take priority, and general entries only fill a level
            // band the exact ones leave empty. Example: A(-1, low), B(2, low), C(-1, high) at
            // record 2 gives B, C, and A is dropped.
            var exactMatch = cons.Where(item => item.RecordPos == curPos).ToList();
            if (exactMatch.Count == 0)
            {
                return cons;
            }

            bool loweLevelConstraint = false;
            bool higherLevelConstraint = false;

            foreach (var match in exactMatch)
            {
                if (match.ConstraintLevel <= ConstraintLevel.TopFieldsOrTopRecords)
                {
                    loweLevelConstraint = true;
                }
                else
                {
                    higherLevelConstraint = true;
                }
            }

            if (!higherLevelConstraint)
            {
                exactMatch.AddRange(cons.Where(item => item.ConstraintLevel > ConstraintLevel.TopFieldsOrTopRecords).ToList());
            }

            if (!loweLevelConstraint)
            {
                exactMatch.AddRange(cons.Where(item => item.ConstraintLevel <= ConstraintLevel.TopFieldsOrTopRecords).ToList());
            }

            exactMatch = exactMatch.OrderBy(item => item.ConstraintLevel).ToList();

            return exactMatch;
        }

        /// <summary>
        /// Non-default nodes must have at most one entry for the attribute, or this throws. A
        /// default node gets the lowest-level entry.
        /// </summary>
        internal ConsMethodInfo RetrieveSingleConsMethodInfo(string attr)
        {
            IList<ConsMethodInfo> cons = RetrieveMulitpleConsMethodInfo(attr);
            if (cons == null || cons.Count == 0)
            {
                return null;
            }

            if (cons.Count > 1 && !IsDefaultNode)
            {
                throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "[ConsChecking-BC1001] {0} attach {1} has multiple runtime constraints", this.FullRelPath, attr));
            }

            return cons[0];
        }

        /// <summary>
        /// For constraint, ((ipp as BLNode) == (ipp as BLRecSet).DefRecord) is always false
        /// Don't use equal operator!!!
        /// </summary>
        public bool IsDefaultNode
        {
            // A record is the default node when it is its recset's DefRecord. A node inside a
            // record is the default node when that record is its recset's DefRecord. Nodes with no
            // record parent are never default.
            get
            {
                if (this is IRecord)
                {
                    if (this == (parent as BLRecSet).DefRecord)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                if (!(parent is IRecord))
                {
                    return false;
                }

                if (parent == (this.RecSet as BLRecSet).DefRecord)
                {
                    return true;
                }

                return false;
            }
        }


        /// <summary>
        /// The setter appends every pair to the per-key index. Lists already in the index are
        /// extended, not replaced. The presence of either value-setter key marks the node
        /// trigger-sensitive, and this setter never clears that mark.
        /// </summary>
        public IList<KeyValuePair<string, ConsMethodInfo>> ConsData
        {
            get
            {
                return this._blNodeInternal._ConsData;
            }

            set
            {
                _blNodeInternal._ConsData = value;
                foreach (var item in _blNodeInternal._ConsData)
                {
                    if (!_blNodeInternal._consDataHighPerformance.ContainsKey(item.Key))
                    {
                        _blNodeInternal._consDataHighPerformance.Add(item.Key, new List<ConsMethodInfo>());
                    }

                    _blNodeInternal._consDataHighPerformance[item.Key].Add(item.Value);
                }

                if (_blNodeInternal._consDataHighPerformance.ContainsKey(VariableAttributes.PassiveValueSetter)
                    || _blNodeInternal._consDataHighPerformance.ContainsKey(VariableAttributes.ActiveValueSetter))
                {
                    _blNodeInternal._bTriggerSensitive = true;
                }
            }
        }

        /// <summary>
        /// Set by the ConsData setter when passive or active value setters exist.
        /// </summary>
        public bool TriggerSensitive
        {
            get { return this._blNodeInternal._bTriggerSensitive; }
        }

        /// <summary>
        /// This is important for bl to judge if one attribute of the cur node will be impacted by another set instance!!!!!!!!!!Very important
        /// Which recset is valid or invalid will impact the current node's Visible/Apply/Valid property 
        /// Example: if one default power is LCR, and others default are ASTRO.
        /// So we can't judge default power attribute validity correctly when ASTRO constraints run, as *default power is LCR shall not run*
        /// </summary>
        public List<string> SensitiveSet { get { return _blNodeInternal.senstiveDepSet; } set { _blNodeInternal.senstiveDepSet = value; } }

        /// <summary>
        /// Logical priority properties. means whether this node is tieredout by family.
        /// This is for solve dependency/editable nodes/when manager triggers fieldChanged
        /// It means in DLS, there is one candidate constraint could go into invalid set.
        /// </summary>
        public bool PossibleFamilyTieredOut
        {
            get
            {
                return _blNodeInternal.PossibleFamilyTieredOut;
            }

            set
            {
                _blNodeInternal.PossibleFamilyTieredOut = value;
            }
        }

        /// <summary>
        /// Potential invalid node property for MVO build
        /// </summary>
        public bool IsPotentialMVOStaticTieredOut
        {
            get
            {
                return _blNodeInternal.PossibleMVOStaticTieredOut;
            }

            set
            {
                _blNodeInternal.PossibleMVOStaticTieredOut = value;
            }
        }

        /// <summary>
        /// Combines the stored static flag with a fresh scan of the Applicable constraints on every
        /// read.
        /// </summary>
        public bool IsPotentialMVOInapplicable
        {
            get
            {
                return IsPotentialMVOStaticTieredOut || IsPotentialMVOConsInapplicable;
            }
        }

        public bool IsPotentialMVOConsInapplicable
        {
            get
            {
                return CheckIfHasMVOApplicableCons();
            }
        }

        /// <summary>
        /// Logical priority properties. put it here just for temporary fix.
        /// This is for only TSR CC8 Pro product. For TSR CC8 Pro, option board, LAN option is different in ASTRO and LCR side
        /// means this node is invalid property.
        /// A logical property between WL and MVO 
/// </summary>
        public bool PossibleMVOTieredOutOnlyByOptions
        {
            get
            {
                return _blNodeInternal.PossibleMVOTieredOutOnlyByOptions;
            }

            set
            {
                _blNodeInternal.PossibleMVOTieredOutOnlyByOptions = value;
            }
        }

        /// <summary>
        /// Not in use.
        /// </summary>
        public string OriginalVersion
        {
            get { return _blNodeInternal._OriginalVersion; }
            set { _blNodeInternal._OriginalVersion = value; }
        }
        #endregion

        #region IDs

        /// <summary>
        /// This is the assistant property used to identify if this node is in the current Document
        /// </summary>
        public bool IsCurDocumentUsed
        {
            // A cleared PackPBAUsed flag is final. In WORKSTATION mode a PackPBAUsed constraint
            // that actually ran decides. Every other case counts as used.
            get
            {
                if (!_blNodeInternal._PackPBAUsed)
                {
                    return false;
                }

                if (ConPackPBAUsed != null && Document.DocMode == DocMode.WORKSTATION) //doc is already not in use, so ConPackPBAUsed will not get called
                {
                    bool bResult = true;
                    if (CallConstraint(ConPackPBAUsed, VariableAttributes.PackPBAUsed, ref bResult))
                    {
                        return bResult;
                    }
                }

                return true;
            }

            set
            {
                _blNodeInternal._PackPBAUsed = value;
            }
        }

        public bool IsPackPBAUsed
        {
            get
            {
                return _blNodeInternal._PackPBAUsed;
            }
        }


        public bool IsInheritedPBAUsed
        {
            get
            {
                return PropertyUtility.GetPackPBAPropertyFromRecSet(this);
            }
        }

        /// <summary>
        /// Visible only if the node is visible, pack-used, not tiered out through its recset, and
        /// statically packed through its recset. Any single failing test hides it.
        /// </summary>
        public bool UIVisible
        {
            get
            {
                if (!Visible)
                {
                    return false;
                }

                if (!IsPackPBAUsed)
                {
                    return false;
                }

                bool isTieredOut = PropertyUtility.GetTieredOutPropertyFromRecSet(this); // Only the "visible" of it's recset triggers
                if (isTieredOut)
                {
                    return false;
                }

                bool isStaticPack = PropertyUtility.GetStaticPackPBAPropertyFromRecSet(this);
                if (!isStaticPack)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Returns the raw stored flag of the found node, bypassing any TieredOut override. An
        /// unknown set or node gives false.
        /// </summary>
        public bool GetStaticTieredOutPropetyOfNode(string setName, string nodeName)
        {
            INode node = FindNode(setName, nodeName);
            if (node != null)
            {
                return (node as BLNode)._blNodeInternal._TieredOut;
            }

            return false;
        }

        /// <summary>
        /// Check if the Node and Set are existing in the tree structure.
        /// </summary>
        /// <param name="setName"></param>
        /// <param name="nodeName"></param>
        /// <returns>true if exists, false, otherwise</returns>
        public bool Exists(string setName, string nodeName)
        {
            INode node = FindNode(setName, nodeName);

            return node != null;
        }

        /// <summary>
        /// Uses this node when it is the named recset. Otherwise a structure-only visitor searches
        /// from the root. The node is then searched only inside that recset, and both visitors are
        /// disposed after use.
        /// </summary>
        private INode FindNode(string setName, string nodeName)
        {
            IRecSet recset = null;
            if (this.Name == setName && this is IRecSet)
            {
                recset = this as IRecSet;
            }
            else
            {
                using (FindRecsetVisitor v = new FindRecsetVisitor(setName))
                {
                    Document.Root.AcceptStructureOnly(v);

                    if (v.FoundRecset != null)
                    {
                        recset = v.FoundRecset;
                    }
                }
            }

            if (recset == null)
            {
                return null;
            }

            using (FindBLNodeVisitor v = new FindBLNodeVisitor(nodeName))
            {
                recset.AcceptStructureOnly(v);

                return v.FoundNode;
            }
        }

        #endregion

        #region Constraint Methods
        /// <summary>
        /// AND combination with an argument passed to each constraint. The loop stops at the first
        /// false. target receives the accumulated value, which stays true if no constraint produced
        /// false.
        /// </summary>
        protected bool CallConstraintSetPerAndRelationship<T>(IList<ConsMethodInfo> constrainLst, string propertyName, ref bool target, T param, ConstraintLevel level = ConstraintLevel.AllLevels)
        {
            //if I == m1&&m2    i=true only if m1&m2=T (result=true)
            //if I == m1 || m2  i=true if m1||m2=T or no available m2 (result=true)
            //if I != m1&&m2    i=true if one of m1,m2= F or T (result=false)
            //if I != m1 || m2  i=true if m1|m2=F (result=false)
            //    i=both T or both F  m1=T,m2=T-->T --> right
            //                        m1=F,m2=F-->F --> right
            //                        m1=T,m2=F-->F --> wrong, because m1=T from "run" property, that's wired
            //                        m1=F,m2=T-->T --> wrong, because m1=F from "run" property, that's wired
            //  i!=both T or both F   m1=T,m2=T-->T --> wrong, because m1=T from "run" property, that's wired
            //                        m1=F,m2=F-->F --> wrong, because m1=F from "run" property, that's wired
            //                        m1=T,m2=F-->F --> right
            //                        m1=F,m2=T-->T --> right

            bool ifEverRun = false;
            if (constrainLst == null)
            {
                return ifEverRun;
            }

            // A requested level above the document's constraint level runs nothing and leaves
            // target untouched.
            if (level > DocumentInternal.DocConstraintLevel)
            {
                return ifEverRun;
            }

            bool resultTemp = true; // Real final value
            foreach (var it in constrainLst)
            {
                ifEverRun |= CallConstraint(it, propertyName, ref resultTemp, new object[] { param }, level);
                if (resultTemp == false)
                {
                    break;
                }
            }

            target = resultTemp;

            return ifEverRun;
        }

        /// <summary>
        /// Replace all old cons methods
        /// </summary>
        /// <param name="constrainLst"></param>
        /// <param name="propertyName"></param>
        /// <param name="target"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        protected bool CallConstraintSetPerAndRelationship(IList<ConsMethodInfo> constrainLst, string propertyName, ref bool target, ConstraintLevel level = ConstraintLevel.AllLevels)
        {
            //if I == m1&&m2    i=true only if m1&m2=T (result=true)
            //if I == m1 || m2  i=true if m1||m2=T or no available m2 (result=true)
            //if I != m1&&m2    i=true if one of m1,m2= F or T (result=false)
            //if I != m1 || m2  i=true if m1|m2=F (result=false)
            //    i=both T or both F  m1=T,m2=T-->T --> right
            //                        m1=F,m2=F-->F --> right
            //                        m1=T,m2=F-->F --> wrong, because m1=T from "run" property, that's wired
            //                        m1=F,m2=T-->T --> wrong, because m1=F from "run" property, that's wired
            //  i!=both T or both F   m1=T,m2=T-->T --> wrong, because m1=T from "run" property, that's wired
            //                        m1=F,m2=F-->F --> wrong, because m1=F from "run" property, that's wired
            //                        m1=T,m2=F-->F --> right
            //                        m1=F,m2=T-->T --> right

            bool ifEverRun = false;
            // Once any constraint has run, each later step copies the current result into target.
            // The loop stops at the first false. Example: m1 true, then m2 false gives target
            // false. If none run, target keeps its input.
            if (constrainLst == null)
            {
                return ifEverRun;
            }

            if (level > DocumentInternal.DocConstraintLevel)
            {
                return ifEverRun;
            }

            bool resultTemp = true; // Real final value
            foreach (var it in constrainLst)
            {
                ifEverRun |= CallConstraint(it, propertyName, ref resultTemp, level);
                if (ifEverRun)
                {
                    if (resultTemp == false)
                    {
                        target = resultTemp;
                        break;
                    }
                    else
                    {
                        target = resultTemp;
                    }
                }
            }

            return ifEverRun;
        }

        /// <summary>
        /// All methods that have same declare.
        /// </summary>
        /// <typeparam name="V"></typeparam>
        /// <param name="constraint"></param>
        /// <param name="propertyName"></param>
        /// <param name="target"></param>
        /// <param name="level"></param>
        protected bool CallConstraint<V>(ConsMethodInfo constraint, string propertyName, ref V target, ConstraintLevel level = ConstraintLevel.AllLevels)
        {
            // Invokes the constraint method on this node, with the node as its single argument,
            // and casts the result to V. It returns whether the constraint was run.
            if (level > DocumentInternal.DocConstraintLevel)
            {
                return false;
            }

            bool bRun = false;

            object cpsInfo;
            try
            {
                if (CheckConstraintBeforeRunning(constraint, level, propertyName))
                {
                    bRun = true;

                    try
                    {
                        EnterConstraintsRunning(constraint, propertyName);
                        // When the manager flags access to MVO default fields outside a WiMVO
                        // configuration, the result is discarded and the call reports not run.
                        // target then keeps its input.
                        cpsInfo = constraint.MethodInfo.Invoke(this, new object[] { this });

                        if (ConManager.FlagConsLogicAccessMVODefaultFields && !Document.IsCurConfiguationWiMVO)
                        {
                            // Purpose for returning true, so upper-tier logic won't go to next step to have "CheckValid" invalidate default power stuff.
                            bRun = false;
                        }
                        else
                        {
                            target = (V)cpsInfo;
                        }
                    }
                    finally
                    {
                        // The pop is in a finally block, so a throwing constraint still leaves the
                        // manager's stack balanced.
                        ExitCostraintRunning(constraint);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged with the method name when the constraint is known. They are
                // rethrown, wrapped, only in test mode and are otherwise swallowed.
                if (constraint != null)
                {
                    string name = constraint.MethodInfo.Name;
                    LogManager.GetLogger("Core_Logger").Error(ex, "BC2014 {0}:{1}, error", this.FullRelPath, name);

                    if (Document.IsTestMode)
                    {
                        throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "Constraint '{0}' of '{1}' Error. InnerEx.Msg: '{2}'", name, FullPath, ex.Message), ex);
                    }
                }
                else
                {
                    if (Document.IsTestMode)
                    {
                        throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "Try executing Constraint of '{0}' Error. InnerEx.Msg: '{1}'", FullPath, ex.Message), ex);
                    }
                }
            }

            return bRun;
        }

        /// <summary>
        /// All methods that have same declare.
        /// </summary>
        /// <typeparam name="V"></typeparam>
        /// <param name="constraint"></param>
        /// <param name="propertyName"></param>
        /// <param name="target"></param>
        /// <param name="parameters"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        protected bool CallConstraint<V>(ConsMethodInfo constraint, string propertyName, ref V target, object[] parameters, ConstraintLevel level = ConstraintLevel.AllLevels)
        {
            bool bRun = false;
            if (level > DocumentInternal.DocConstraintLevel)
            {
                return bRun;
            }

            try
            {
                if (CheckConstraintBeforeRunning(constraint, level, propertyName))
                {
                    bRun = true;

                    try
                    {
                        EnterConstraintsRunning(constraint, propertyName);

                        // The argument array puts the node first, followed by the caller's
                        // parameters. Example: {trigger} becomes {this, trigger}, and a proxy node
                        // passes its AssociateSet in place of itself.
                        object[] totalParam = new object[parameters.Length + 1];
                        if (this is BLProxyNode)
                        {
                            totalParam[0] = (this as BLProxyNode).AssociateSet;
                        }
                        else
                        {
                            totalParam[0] = this;
                        }

                        parameters.CopyTo(totalParam, 1);

                    
                        object cpsInfo = constraint.MethodInfo.Invoke(this, totalParam);

                        // In this overload the MVO default-field flag alone discards the result,
                        // whatever the configuration.
                        if (ConManager.FlagConsLogicAccessMVODefaultFields)
                        {
                            // Purpose for returning true, so upper-tier logic won't go to next step to have "CheckValid" invalidate default power stuff.
                            bRun = false;
                        }
                        else
                        {
                            target = (V)cpsInfo;
                        }
                    }
                    finally
                    {
                        ExitCostraintRunning(constraint);
                    }
                }
            }
            catch (Exception ex)
            {
                if (constraint != null)
                {
                    string name = constraint.MethodInfo.Name;
                    LogManager.GetLogger("Core_Logger").Error(ex, "BC2014 {0}:{1}, error", this.FullRelPath, name);
                    if (Document.IsTestMode)
                    {
                        throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "Constraint '{0}' of '{1}' Error. InnerEx.Msg: '{2}'", name, FullPath, ex.Message), ex);
                    }
                }
                else
                {
                    if (Document.IsTestMode)
                    {
                        throw new CommonException(CommonErrorCode.InternalDeveloper, string.Format(CultureInfo.InvariantCulture, "Try executing Constraint of '{0}' Error. InnerEx.Msg: '{1}'", FullPath, ex.Message), ex);
                    }
                }
            }
            return bRun;
        }

        #endregion

        /// <summary>
        /// Get the recset from recset's name, The first find of recset with the <paramref name="setName"/>
        /// </summary>
        /// <param name="setName"></param>
        /// <returns></returns>
        public IRecSet GetRecSetOfTopLevel(string setName)
        {
            // Checks that the current constraint may read this top set, then delegates the lookup.
            ConManager.ConsChecking.CheckIfAllowToAccessTopRecSet(this, setName);

            IRecSet recFound = GetTopRecSetOfCurrentDocument(setName);
            if (recFound == null)
            {
                return null;
            }

            return recFound;
        }

        /// <summary>
        /// "Radios" maps to the document's current radio. Any other top set yields its first record
        /// only when the set is virtual or radio-specific and not empty.
        /// </summary>
        public IRecord GetRadioIdentityModelOptionRecord(string setName)
        {
            if (setName == "Radios")
            {
                return Document.CurRadio;
            }

            IRecSet recFound = GetTopRecSetOfCurrentDocument(setName);
            if (recFound == null)
            {
                return null;
            }

            if (recFound.IsVirtualOrRadioSpecific)
            {
                if (recFound.TotalNum > 0)
                {
                    return recFound[0];
                }
            }

            return null;
        }

        public IRecSet GetTopRecSetOfCurrentDocument(string setName)
        {
            // "Configs" is rejected with an exception, and an empty name gives null before the
            // document helper is asked.
            if (setName == "Configs")
            {
                throw new CommonException(CommonErrorCode.InvalidParameters, "shall not use this to retreive configurations or radios");
            }

            if (string.IsNullOrEmpty(setName))
            {
                return null;
            }

            IRecSet recFound = DocumentHelper.GetTopRecSet(setName);
            return recFound;
        }

        public IRecSet GetRecSetByAbsOrRelPath(string path)
        {
            // Access rules for path-based lookup are checked before the path is resolved.
            ConManager.ConsChecking.CheckIfAllowToAccessRecSetByAbsPath(this, path);

            return GetSet(path) as IRecSet;
        }

        public IRecSet GetRecSetFromSelf(string setName)
        {
            // Records resolve the name relative to themselves. Other nodes resolve it relative to
            // their parent.
            if (this is IRecord)
            {
                return GetSet(setName) as IRecSet;
            }

            return parent.GetSet(setName) as IRecSet;
        }

        /// <summary>
        /// Whether this node is root.
        /// </summary>
        public virtual bool IsTheRootNode()
        {
            // Only the root override returns true. Path building and GetNode stop there.
            return false;
        }

        /// <summary>
        /// The base returns null, so navigating below a node that does not override this fails with
        /// null.
        /// </summary>
        protected virtual BLNode GoToNextNodeByName(string name)
        {
            return null;
        }

        public virtual void GetMyNameForPath(StringBuilder builder)
        {
            // Each node adds "/Name". Derived nodes can override this to change their path
            // segment.
            builder.Append('/').Append(Name);
        }

        /// <summary>
        /// Reads Valid, so the same access and construct-mode checks apply here.
        /// </summary>
        public virtual IDictionary<string, object> ComparablePropertyInfo()
        {
            return new Dictionary<string, object>()
            {
                { VariableAttributes.Valid, Valid }
            };
        }

        /// <summary>
        /// The base has no self-check. Derived nodes such as list and reference fields override it.
        /// </summary>
        public virtual bool ValidateConsInternal(INode self)
        {
            return true;
        }

        /// <summary>
        /// Valid constraints are combined with AND. When none ran, the node counts as valid.
        /// </summary>
        public virtual bool ValidateConsExternal(INode self)
        {
           bool bResult = true;

            System.Collections.Generic.IList<ConsMethodInfo> cons = ConValid;
            if (cons != null && cons.Count > 0)
            {
                bool toValid = true;
                if (CallConstraintSetPerAndRelationship(cons, VariableAttributes.Valid, ref toValid))
                {
                    bResult = toValid;
                }
                else
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Detached nodes never record undo entries.
        /// </summary>
        internal virtual bool MarkForUndo
        {
            get
            {
                if (_documentBase != null)
                {
                    return DocumentHelper.MarkForUndo;
                }

                return false;
            }
        }

        /// <summary>
        /// Get/Set Visible
        /// </summary>
        public virtual bool Visible
        {
            // Same decision order as Applicable, without the document-usage check. Tiered out
            // gives false, weak-type constraints decide first, then the Visible constraints, then
            // the stored flag.
            get
            {
                if (TieredOut)
                {
                    return false;
                }

                bool bResult = false;

                bool isweakTypeApp = true;
                if (this is IField)
                {
                    bool validWeakType = false;
                    if ((this as IFieldHelper).CallWeakTypeConsIfHas(ref validWeakType))
                    {
                        bResult = true;
                        isweakTypeApp = !validWeakType;
                    }
                }

                if (isweakTypeApp)
                {
                    if (ConVisible != null && ConVisible.Count > 0)
                    {
                        if (CallConstraintSetPerAndRelationship(ConVisible, VariableAttributes.Visible, ref isweakTypeApp))
                        {
                            bResult = true;
                        }
                    }
                }

                if (bResult)
                {
                    return isweakTypeApp;
                }

                return this._blNodeInternal._Visible;
            }

            set
            {
                this._blNodeInternal._Visible = value;
            }
        }

        /// <summary>
        /// Get/Set TieredOut
        /// </summary>
        public virtual bool TieredOut
        {
            get
            {
                return this._blNodeInternal._TieredOut;
            }

            // Sets only the stored flag. GetStaticTieredOutPropetyOfNode reads it directly.
            set
            {
                this._blNodeInternal._TieredOut = value;
            }
        }

        /// <summary>
        /// This only will be called by derived recset/record
        /// </summary>
        /// <param name="child"></param>
        public virtual void AddChild(INode child)
        {
            (child as BLNode).Parent = this;
        }

        /// <summary>
        /// The base visits nothing. Derived nodes walk themselves and their children.
        /// </summary>
        public virtual void Accept(Visitor v)
        {
        }

        public virtual void AcceptStructureOnly(Visitor v)
        {
            // Defaults to a full Accept unless a derived node separates structure from data.
            Accept(v);
        }

        public virtual void AcceptFromLeaf2Top(Visitor v)
        {
        }

        internal virtual void Reset2InitStatus()
        {
        }

        #region private member

        /// <summary>
        /// Shared definition data: name, flags, constraint index and sensitive sets. Clone copies
        /// only the reference.
        /// </summary>
        [DataMember]
        internal BLNodeConstData _blNodeInternal = new BLNodeConstData();

        /// <summary>
        /// This is where the node is defined (variable conatining the node)
        /// </summary>
        [DataMember]
        private BLNode parent = null;

        /// <summary>
        /// Every node starts as valid until ValidCheck runs.
        /// </summary>
        [DataMember]
        private bool _validateStatus = true; // all the node start with valid check....
        
        

        /// <summary>
        /// Deleted nodes are skipped by ValidCheck.
        /// </summary>
        [DataMember]
        internal bool IsDeleted = false;

        /// <summary>
        /// Set by the Parent setter or by SetDocument. While it is null, the document accessors
        /// throw and the manager accessors return null.
        /// </summary>
        [DataMember]
        protected IBLDocument _documentBase = null;

        private string _errorMessage = string.Empty;

        /// <summary>
        /// List that stores all the nodes which are depedent on this node
        /// </summary>
        internal BLNodeList dependList = null;
        /// <summary>
        /// Nodes whose change may re-run this node's value setter.
        /// </summary>
        internal BLNodeList vtDependList = null;

        #endregion member

        #region IDisposable

        private bool disposed = false;
        /// <summary>
        /// Clears both dependency lists under their locks and marks the node disposed. A second
        /// call does nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public bool IsDisposed
        {
            get { return disposed; }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            if (disposing)
            {
                // free managed resources

                if (dependList != null)
                {
                    lock (dependList)
                    {
                        dependList.Clear();
                    }
                }

                if (vtDependList != null)
                {
                    lock (vtDependList)
                    {
                        vtDependList.Clear();
                    }
                }
            }

            disposed = true;
        }

        /// <summary>
        /// Creates the list on first use. Duplicate names are appended again.
        /// </summary>
        public void AddSensitiveSet(IList<string> depSet)
        {
            if (this.SensitiveSet == null)
            {
                SensitiveSet = new List<string>();
            }

            this.SensitiveSet.AddRange(depSet);
        }
        #endregion

        #region Nonserverble property and function

        /// <summary>
        /// Every Document, DocumentInternal and DocOperationMode access throws until the node is
        /// attached to a BLDocument.
        /// </summary>
        private void CheckIfDocumentReady()
        {
            if (!(_documentBase is BLDocument))
            {
                throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "Document Error, that try to access document before adding to document");
            }

        }

        /// <summary>
        /// Get/Set Document
        /// </summary>
        public IBLDocument Document
        {
            get
            {
                CheckIfDocumentReady();
                return _documentBase;
            }
        }

        /// <summary>
        /// Goes through DocumentInternal, so it throws the same way on detached nodes.
        /// </summary>
        internal IBLDocumentHelper DocumentHelper
        {
            get
            {
                return DocumentInternal as IBLDocumentHelper;
            }
        }

        public IBLDocumentInternal DocumentInternal
        {
            get
            {
                CheckIfDocumentReady();
                return _documentBase as IBLDocumentInternal;
            }
        }
        
        public OperationMode DocOperationMode
        {
            get
            {
                CheckIfDocumentReady();
                return (_documentBase as BLDocument).OperationMode;
            }
        }

        //should better be packaged. //might not be removed from below propery zone!
        public INode Parent
        {
            // A null value is ignored, so this setter cannot detach a node. When the new parent is
            // attached, its document is copied and pushed to the whole subtree with a visitor.
            // Otherwise the current document is kept.
            get
            {
                return this.parent;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                this.parent = (BLNode)value;
                if (parent._documentBase != null)
                {
                    this._documentBase = parent._documentBase;

                    using (Visitor visitor = new SetNodeDocumentVisitor(DocumentHelper))
                    {
                        Accept(visitor);
                    }
                }
            }
        }

        /// <summary>
        /// Null on a detached node. Many members dereference it without checking.
        /// </summary>
        public ConstraintManager ConManager
        {
            get
            {
                if (_documentBase == null)
                {
                    return null;
                }

                return DocumentHelper.ConstraintManager;
            }
        }

        public IRecord GetIntraTopSetRecord(string setName)
        {
            // Only the current top recset's name is accepted. Any other name throws.
            IRecSet recsetTop = TopRecSet;
            if (recsetTop.Name == setName)
            {
                return this.TopRecord;
            }

            throw new CommonException(CommonErrorCode.InvalidParameters, " Set path has been changed");
        }

        public IRecord TopRecord // Warning: This function will call recset.GetRecord of interpid in some cases.
        {
            get
            {
                return PropertyUtility.GetTopRecord(this);
            }
        }

        public IRecSet TopRecSet
        {
            get
            {
                return PropertyUtility.GetTopRecSet(this);
            }
        }

        /// <summary>
        /// For a field, this is the recset of its record. For a record, it is the parent. For a
        /// recset, it is the recset holding its enclosing record, if there is one.
        /// </summary>
        public IRecSet RecSet
        {
            get
            {
                if (this is IField)
                {
                    return parent.parent as IRecSet;
                }
                else if (this is IRecord)
                {
                    return parent as IRecSet;
                }
                else if (this is IRecSet && parent.parent != null)
                {
                    return parent.parent as IRecSet;
                }
                return null;
            }
        }

        public bool IsConfigurationNode()
        {
            // Only WORKSTATION documents have a configuration node: record 0 of the "Configs" set.
            if (Document.DocMode != DocMode.WORKSTATION) // wireless order can only edit all record of configs
            {
                return false;
            }
            if (this is IRecord)
            {
                if (parent.Name == "Configs")
                {
                    if ((this as BLRecord)._recNum == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public IList<IField> FieldList
        {
            get
            {
                // Builds a new list on each read by visiting the subtree.
                IList<IField> result = new List<IField>();
                using (Visitor v = new GetSubFieldListVisitor(result))
                {
                    Accept(v);       // build complate entire fields list for this object
                }
                return result;
            }
        }

        /// <summary>
        /// Hook the Valid Property
        /// </summary>
        public bool Valid
        {
            // Returns the cached status without running validation. It throws when another party
            // holds the lock, when access from the current constraint is not allowed, or when the
            // document is in Construct mode.
            get
            {
                DocumentHelper.CheckIfLockByOthers();

                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, VariableAttributes.Valid);
                
                CheckIfAllowToAccessValidProperty();
                return validateStatus;
            }
            set
            {
                // The setter runs the constraint access check but not the Construct-mode check.
                ConManager.ConsChecking.checkIfAccessFromConsMethod(this, ConManager.checkNode, ConManager.LastConsMethodInfo, VariableAttributes.Valid);

                validateStatus = value;
            }
        }

        private void CheckIfAllowToAccessValidProperty()
        {
            if (DocOperationMode == OperationMode.Construct)
            {
                throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "Shall not access valid in Construct Mode.");
            }

            // While checks are pending, Valid may be read only from inside a running constraint.
            if (ConManager.IsPendingChecking())
            {
                if (!IsNodesValidatingOngoing)
                {
                    throw new CommonException(CommonErrorCode.ErrorMatchingErrorCode, "Unknown document mode error");
                }
            }
        }

        #endregion

        #region IComparable<BLNode> Members

        public int CompareTo(BLNode other)
        {
            // Ordinal comparison by name only. Nodes in different sets can compare equal.
            return String.Compare(this.Name, other.Name, StringComparison.Ordinal);
        }

        #endregion

        #region ICloneable Members

        public virtual object Clone()
        {
            // The copy is shallow: it shares parent, document and _blNodeInternal. It gets fresh
            // dependency state and will run its value setter again on its first validation.
            BLNode cloned = (BLNode)this.MemberwiseClone();
            cloned.dependList = null;
            cloned.vtDependList = null;
            cloned.readyForEdit = false;
            return cloned;
        }

        #endregion
        internal void SetDocument(IBLDocument inputDoc)
        {
            // Unlike the Parent setter, this does not push the document down to child nodes.
            _documentBase = inputDoc;
        }

        public bool IsInConstructMode
        {
            get
            {
                // A detached node counts as in construction.
                if (_documentBase == null)
                {
                    return true;
                }

                return DocumentHelper.IsInConstruct;
            }
        }

        private BLNode GetTheRoot()
        {
            // Absolute path lookups on a detached node throw here.
            if (_documentBase == null)
            {
                throw new CommonException(CommonErrorCode.PerlEntryNotFound, "Document Error");
            }

            return DocumentInternal.Root as BLNode;
        }

        #region constraint level + Validation level autmomation
        /// <summary>
        /// OperationalAction_Start
        /// </summary>
        /// <returns>If start the operation</returns>
        public bool OperationalAction_Start()
        {
            // Returns false when the manager is already suspended. Passing this result to
            // OperationalAction_End makes sure only the call that suspended also resumes.
            bool IsSuspended = ConManager.IsSuspended;
            if (IsSuspended)
            {
                return false;
            }

            // Pending checks are flushed before suspending, unless a constraint is already
            // running.
            if (!IsNodesValidatingOngoing)
            {
                CheckConstraints();
            }

            ConManager.Suspend(); // For removing of rspirtoupload1

            return true;
        }

        public void OperationalAction_End(bool reStart)
        {
            if (reStart)
            {
                // Resumes the manager and, if no constraint is running, processes the checks
                // queued while it was suspended.
                ConManager.Resume();

                if (!IsNodesValidatingOngoing)
                {
                    CheckConstraints();
                }
            }
        }

        #endregion
    }
}
