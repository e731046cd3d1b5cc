/*
 * Validates, while constraint methods run, that each access to a node, record set or value fits
 * the calling method's constraint level, property and exception flags. Breaches are reported
 * through LogConsCheckingError, whose shown code throws a CommonException on every call, so the
 * first failed check ends the call. Callers pass the current ConsMethodInfo or the checks read it
 * from the node's ConManager, and many checks return at once when no method is recorded. A counter
 * changed by EnableConsChecking and DisableConsChecking switches off the value-access and
 * dependency-set checks, and a separate switch collects the names of fields that are read. A
 * nested static helper holds the size limits used to flag dependencies on large record sets.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using BL.Utility;

namespace BL.Core
{
    /// <summary>
    /// Constraint checking
    /// </summary>
    public class ConsChecking : IConsChecking
    {
        /// <summary>
        /// Nesting counter: EnableConsChecking adds one and DisableConsChecking subtracts one, and
        /// CheckIfAllowToAccessValue and CheckIfDependsSetCorrect skip their work while it is below
        /// zero. From the start value 0, one Disable gives -1 and turns those checks off until a
        /// matching Enable brings it back to 0.
        /// </summary>
        private int _consStatus = 0;

        /// <summary>
        /// When true, LogAccessValue records field names into fieldList.
        /// </summary>
        private bool _accessValueLog = false;

        /// <summary>
        /// Holds the names of fields read while logging is on; as a set, it stores a field read
        /// many times only once.
        /// </summary>
        private HashSet<string> fieldList = new HashSet<string>();

        /// <summary>
        /// Starts a fresh recording, so RetrieveLog only shows fields read after this call.
        /// </summary>
        public void EnableAccessValueLog()
        {
            _accessValueLog = true;
            fieldList.Clear();
        }

        /// <summary>
        /// Stops recording but keeps the collected names, so RetrieveLog still returns them
        /// afterwards.
        /// </summary>
        public void DisableAccessValueLog()
        {
            _accessValueLog = false;
        }

        /// <summary>
        /// Adds the field's name only while logging is enabled; otherwise the call does nothing.
        /// </summary>
        public void LogAccessValue(IField field)
        {
            if (_accessValueLog)
            {
                fieldList.Add(field.Name);
            }
        }

        /// <summary>
        /// Returns a new list copied from the set, so later logging does not change a list already
        /// handed out.
        /// </summary>
        public IList<string> RetrieveLog()
        {
            return fieldList.ToList();
        }

        /// <summary>
        /// Must be balanced with EnableConsChecking; each unmatched call pushes the counter one
        /// step further below zero.
        /// </summary>
        public void DisableConsChecking()
        {
            _consStatus--;
        }

        public void EnableConsChecking()
        {
            _consStatus++;
        }

/// <summary>
/// Reports when a constraint at level SingleTopSetRecord or lower reaches a top record set; when
/// the node's ConManager has no recorded constraint method, the access is allowed.
/// </summary>
public void CheckIfAllowToAccessTopRecSet(BLNode node, string setName)
        {
            if(node.ConManager.LastConsMethodInfo == null)
            {
                return;
            }

            if (node.ConManager.LastConsMethodInfo.ConstraintLevel <= ConstraintLevel.SingleTopSetRecord)
            {
                LogConsCheckingError.WriteConsCheckingError(node, CommonErrorCode.UndefinedError,
                                                            string.Format(CultureInfo.InvariantCulture, " [ConsChecking-BC1002] Method={0}  is  internal, but it access top recSet, shall use GetIntraTopSetRecord",
                                                                          node.ConManager.LastConsMethodInfo.MethodName));
            }
        }

        /// <summary>
        /// Reports whenever a running constraint names a record set by a path that PathUtil
        /// classifies as absolute or relative, so only plain names pass. Nothing is checked when no
        /// constraint method is recorded.
        /// </summary>
        public void CheckIfAllowToAccessRecSetByAbsPath(BLNode node, string setName)
        {
            if (node.ConManager.LastConsMethodInfo == null)
            {
                return;
            }

            // check access record set name by absolute or relative path
            if (PathUtil.IsAbsPath(setName) || PathUtil.IsRelativePath(setName))
            {
                   LogConsCheckingError.WriteConsCheckingError(node, CommonErrorCode.UndefinedError,
                                                            string.Format(CultureInfo.InvariantCulture, " [ConsChecking - BC2004]Method={0}  is try to access recset by absolute path ",
                                                                          node.ConManager.LastConsMethodInfo.MethodName));
            }
        }

        /// <summary>
        /// Delegates to the nested helper, which reports when the method's level is below
        /// MultipleTopSetRecord or when the check node's top set is not among its dependency sets.
        /// </summary>
        public void CheckIfAllowToDependsOnSelfMultipleTopRecords(INode checkNode, INode depNode, ConsMethodInfo consMethodInfo)
        {
            ConsCheckingTestUtility.CheckIfAllowToDependsOnSelfMultipleTopRecords(checkNode, depNode, consMethodInfo);  
        }

        /// <summary>
        /// Any use of ListAllReferInSet by a running constraint is reported, except from the
        /// PreCheck4SetValue property; consType is compared against that enum value's name.
        /// </summary>
        public void CheckIfAllowToCallListAllRefer(BLNode hostNode, ConsMethodInfo consMethodInfo, string consType)
        {
            if (consMethodInfo == null)
            {
                return;
            }

            if (consType == ConsMethodProperty.PreCheck4SetValue.ToString())
            {
                return;
            }

            string log = string.Format(CultureInfo.InvariantCulture, string.Format(CultureInfo.InvariantCulture, " [ConsChecking - 2032] Method={0}  use ListAllReferInSet ", consMethodInfo.MethodName));
            LogConsCheckingError.WriteConsCheckingError(hostNode, CommonErrorCode.UndefinedError, log);
        }

        /// <summary>
        /// Applies the same helper rule as CheckIfAllowToDependsOnSelfMultipleTopRecords.
        /// </summary>
        public void CheckIfAllowToDependsOnSameTopSetTypeOtherInstance(INode checkNode, INode depNode, ConsMethodInfo consMethodInfo)
        {
            ConsCheckingTestUtility.CheckIfAllowToDependsOnSelfMultipleTopRecords(checkNode, depNode, consMethodInfo);
        }

        /// <summary>
        /// A null method means no constraint is running, so dependencies on large sets are only
        /// judged inside constraints; the helper decides the rest.
        /// </summary>
        public void CheckIfAllowToDependsOnLargeSet(INode checkNode, IRecSet depRecSet, ConsMethodInfo consMethodInfo, string consProperty)
        {
            if (consMethodInfo == null)
            {
                return;
            }

            ConsCheckingTestUtility.CheckIfAllowToDependsOnLargeSet(checkNode, depRecSet, consMethodInfo, consProperty);
        }

        /// <summary>
        /// Reports on every call; nothing is tested before the report.
        /// </summary>
        public void CheckIfAllowForceValueSetterBaseOnSelfValueOnly(ConsMethodInfo method, INode checkNode)
        {
            LogConsCheckingError.WriteConsCheckingError(checkNode, CommonErrorCode.UndefinedError, string.Format(CultureInfo.InvariantCulture, " [ConsChecking - BC2013] Method={0}  value setter do nothing,  M1: Add Pos, M2: Check if internal set, M3: Error ", method.MethodName));
            return;

        }

        /// <summary>
        /// Because a report throws, each later condition runs only if the earlier ones passed; in
        /// particular, the null-method report stops the call before lastConsMethodInfo is read.
        /// Access is accepted only from a method at level BackwardSetValue or higher, in an MVOEdit
        /// document, whose property is not Applicable, Default, Visible or either value setter.
        /// </summary>
        public void CheckIfAllowToAccessMVOApplicableProperty(ConsMethodInfo lastConsMethodInfo, string lastConsProperty, IFieldHelper blField)
        {
            if (lastConsMethodInfo == null)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                                       "could only access from Cons Logic");
            }
            else if (lastConsProperty == ConsMethodProperty.Applicable.ToString() || lastConsProperty == ConsMethodProperty.Default.ToString() || lastConsProperty == ConsMethodProperty.Visible.ToString() || lastConsProperty == ConsMethodProperty.ActiveValueSetter.ToString() || lastConsProperty == ConsMethodProperty.PassiveValueSetter.ToString())
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                                      "could not access from non valid Cons Logic");
            }

            if (lastConsMethodInfo.ConstraintLevel < ConstraintLevel.BackwardSetValue)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                                      "must for MVO");
            }

            if (blField.Document.DocMode != DocMode.MVOEdit)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                                      "configuration with MVO only");
            }

            // checking if the m:1 cons is running well

            if (blField.ConApplicable != null)
            {
                var mustDepSets = lastConsMethodInfo.MustLstDepSets;

                // Every set that an applicable constraint of the field must depend on must also be
                // a must-depend set of the running method. For example, if the running method must
                // depend on A and B and an applicable method must depend on A and C, then C is
                // missing and the check reports.
                foreach (var method in blField.ConApplicable)
                {
                    if (method.MustLstDepSets != null)
                    {
                        foreach (var setName in method.MustLstDepSets)
                        {
                            if (!mustDepSets.Any(T => T == setName))
                            {
                                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                                      "Cons may not run");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks on reading a field: an MVO-dynamic field read while the document status forbids
        /// visiting it, a default node, and, while the document is packing, a field whose
        /// IsPackPBAUsed is false. The field is used as a BLNode, so it must be one.
        /// </summary>
        public void CheckIfAllowToAccessFieldsValueByElementChecking(IField blField)
        {
            if (blField.Document != null)
            {
                if (blField.Document.IsStatusThatShallNotVisitMVODynamic && blField.IsMVODynamic == true)
                {
                    LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.VisibleFieldNotExist, "Shall not visit field whose IsMVODynamic==true. " + blField.Name);
                }
            }

            if ((blField as BLNode).IsDefaultNode)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.InvalidDataAccess, "Access Default field's value");
            }

            if (blField.Document != null)
            {
                if (blField.Document.IsPacking)
                {
                    if (!(blField as BLNode).IsPackPBAUsed)
                    {
                        LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.InvalidDataAccess, 
                            string.Format(CultureInfo.InvariantCulture, 
                            "[Pack Converter Error] {0}: The OriginalVersion of this field is incorrect. OriginalVerion: {1}, ProductFamily: {2}, CodeplugVersion: {3}",
                            blField.Name, blField.OriginalVersion, blField.Document.ProductLine, blField.Document.CodeplugVersion));
                    }
                }
            }
        }

        /// <summary>
        /// Checks on writing a field: in edit mode a field with a ConValueMask may not be set, and
        /// neither may a default node or a field that uses the MVO default.
        /// </summary>
        public void CheckIfAllowToChangeFieldsValueByElementChecking(IField blField)
        {
            if (blField.Document.IsEditMode && blField.ConValueMask != null)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.InvalidDataValue,
                    "Shall not set value for a field having ValueMask.");
            }

            if ((blField as BLNode).IsDefaultNode)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.InvalidDataValue, "could not access value of default node");
            }

            if (blField.UseMVODefault)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.VisibleFieldNotExist, "do not allow set value if fields is MVO Deafult");
            }
        }
       


        /// <summary>
        /// A field with a ConValueMask must be virtual or radio-specific, and no running constraint
        /// may read its value at all; a non-null method alone triggers the report.
        /// </summary>
        public void CheckIfAllowToAccessValueOfValueMaskField(IField blField, ConsMethodInfo lastConsMethodInfo)
        {
            if (blField.IsVirtualOrRadioSpecific == false)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                    "A field with ConValueMask shall be virtual and RadioSpeicifc.");
            }

            if (lastConsMethodInfo != null)
            {
                LogConsCheckingError.WriteConsCheckingError(blField, CommonErrorCode.UndefinedError,
                    "Constraint shall not visit value of a field who has ConValueMask.");
            }
        }

        /// <summary>
        /// Any call made while a constraint method is recorded reports an access to the named
        /// property; a null method returns without any check.
        /// </summary>
        public void checkIfAccessFromConsMethod(BLNode depNode, BLNode runNode, ConsMethodInfo mi, String property)
        {
            if (mi == null)
            {
                return;
            }


                LogConsCheckingError.WriteConsCheckingError(depNode, CommonErrorCode.UndefinedError,
                                                       string.Format(CultureInfo.InvariantCulture,
                                                                     " [ConsChecking-BC2004] Method={0}  is  try to access {1},  this is not allowed from calling convention guidance",
                                                                     mi.MethodName, property));



        }

        /// <summary>
        /// Called by CheckIfAllowToAccessValue when a constraint reads its own host node. It
        /// reports if the running property is Valid_Record, Valid_PrependValue or Valid_ItemValue,
        /// and allows every other property.
        /// </summary>
        private void CheckIfAllowToAccessSelfValue(BLNode node, BLNode checkNode)
        {
            if (node.ConManager.LastConsMethodInfoCheckProperty == ConsMethodProperty.Valid_Record.ToString())
            {
                LogConsCheckingError.WriteConsCheckingError(node, CommonErrorCode.UndefinedError,
                                                            string.Format(CultureInfo.InvariantCulture,
                                                                          " [ConsChecking - BC1004] Major Error Method={0}  is  try to self value by  {1}",
                                                                          node.ConManager.LastConsMethodInfo.MethodName, node.ConManager.LastConsMethodInfoCheckProperty));
                return;
            }
            else if (node.ConManager.LastConsMethodInfoCheckProperty == ConsMethodProperty.Valid_PrependValue.ToString())
            {
                LogConsCheckingError.WriteConsCheckingError(node, CommonErrorCode.UndefinedError,
                                               string.Format(CultureInfo.InvariantCulture,
                                                             " [ConsChecking - BC1004] Major Error Method={0}  is  try to self value by  access {1}",
                                                             node.ConManager.LastConsMethodInfo.MethodName, node.ConManager.LastConsMethodInfoCheckProperty));
                return;
            }
            else if (node.ConManager.LastConsMethodInfoCheckProperty == ConsMethodProperty.Valid_ItemValue.ToString())
            {
                LogConsCheckingError.WriteConsCheckingError(node, CommonErrorCode.UndefinedError,
                                               string.Format(CultureInfo.InvariantCulture,
                                                             " [ConsChecking] - BC1004 Major Error Method={0}  is  try to self value by  access {1}",
                                                             node.ConManager.LastConsMethodInfo.MethodName, node.ConManager.LastConsMethodInfoCheckProperty));
                return;
            }
        }

        /// <summary>
        /// Warnings are allowed from PreCheck4SetValue, or from a method whose exception flags
        /// include CPEMessage; any other running constraint is reported together with the host's
        /// path.
        /// </summary>
        public void CheckIfAllowToSendWarningMessage(BLNode hostNode, ConsMethodInfo mi, String property)
        {
            if (mi == null)
            {
                return;
            }

            if (property == ConsMethodProperty.PreCheck4SetValue.ToString())
            {
                return;
            }

            // The masked comparison tests one bit: with flags CPEMessage | BypassSetCheck, ANDing
            // with CPEMessage leaves CPEMessage, so the test holds whatever other bits are set.
            if ((mi.ConstraintExceptionType & ConsExceptionType.CPEMessage) == ConsExceptionType.CPEMessage)
            {
                return;
            }


            LogConsCheckingError.WriteConsCheckingError(hostNode, CommonErrorCode.UndefinedError,
                                                       string.Format(CultureInfo.InvariantCulture,
                                                                     " [ConsChecking - BC2024] Method={0}  is  try to send warning message, host in {1}",
                                                                     mi.MethodName, hostNode.FullRelPath));


        }

        /// <summary>
        /// Checks a read of node by a constraint hosted on hostNode, in this order: a virtual or
        /// radio-specific field with a passive value setter, a non-CPS field, an MVO-dynamic field
        /// read from a value setter, and finally self-access. Node is used as IFieldHelper and
        /// IField, so it must implement both.
        /// </summary>
        public void CheckIfAllowToAccessValue(BLNode node, BLNode hostNode, ConsMethodInfo mi, String property)
        {
            if (mi == null)
            {
                return;
            }


            // Skipped while DisableConsChecking calls outnumber EnableConsChecking calls.
            if (_consStatus < 0)
            {
                return;
            }

            if (node.IsVirtualOrRadioSpecific&& (node as IFieldHelper).ConPassiveValueSetter != null)
            {
                // With the VirtualWithPassiveSetter flag the method returns here, so the non-CPS,
                // MVO-dynamic and self-access checks below are also skipped for this field.
                if ((mi.ConstraintExceptionType & ConsExceptionType.VirtualWithPassiveSetter) == ConsExceptionType.VirtualWithPassiveSetter)
                {
                    return;
                }

                // A field reading itself is not reported here; it falls through to the self-access
                // check at the end.
                if (hostNode != node)
                {
                    LogConsCheckingError.WriteConsCheckingError(hostNode, CommonErrorCode.UndefinedError,
                                               string.Format(CultureInfo.InvariantCulture,
                                                             " [ConsChecking - BC2003] Method={0}  is  try to access virtual field which has value setter {1}",
                                                             node.ConManager.LastConsMethodInfo.MethodName, node.FullRelPath));
                }

            }

            var field = node as IField;


            if (field.IsNonCPSField)
            {
                LogConsCheckingError.WriteConsCheckingError(hostNode, CommonErrorCode.UndefinedError,
                                                          string.Format(CultureInfo.InvariantCulture,
                                                                        " [ConsChecking - BC2035]  cons {0} access None cps field {1}.",
                                                                        node.ConManager.LastConsMethodInfo.MethodName,field.FullRelPath));
            }


            if (field.IsMVODynamic)
            {

                // Reading an MVO-dynamic field is reported only from a passive or active value
                // setter; other properties may read it.
                if ((node.ConManager.LastConsMethodInfoCheckProperty == ConsMethodProperty.PassiveValueSetter.ToString() ||
                     node.ConManager.LastConsMethodInfoCheckProperty == ConsMethodProperty.ActiveValueSetter.ToString()))
                {
                    LogConsCheckingError.WriteConsCheckingError(hostNode, CommonErrorCode.UndefinedError,
                    string.Format(CultureInfo.InvariantCulture,
                    "[ConsChecking - BC2010], {0} \r\n {1}",
                    node.FullRelPath,
                    node.ConManager.LastConsMethodInfo.MethodName));

                }

            }



            // Reference equality means the constraint is reading the node it is hosted on.
            if (node == hostNode)
            {
                CheckIfAllowToAccessSelfValue(node, hostNode);
            }

        }

        /// <summary>
        /// Verifies that a node a constraint depends on lies in a record set the method declared.
        /// Methods at SingleTopSetRecord level or lower may only reach internal sets or nodes under
        /// runNode's own top record. Higher levels must list the set, with exceptions for internal
        /// sets whose enclosing set is listed.
        /// </summary>
        public void CheckIfDependsSetCorrect(BLNode depNode, ConsCheckType consCheckType, ConsMethodInfo mi, BLNode runNode)
        {
            if (_consStatus < 0)
            {
                return;
            }

            if (mi == null)
            {
                return;
            }

            // The BypassSetCheck flag turns off every dependency-set check for this method.
            if ((mi.ConstraintExceptionType & ConsExceptionType.BypassSetCheck) == ConsExceptionType.BypassSetCheck)
            {
                return;
            }

            // check if the same top record set kind. this check needs -dt 51, level 51 Constraint crossing topsetrecord , notice that if the project level is not 51 calling this level is fine
            if (mi.ConstraintLevel <= ConstraintLevel.SingleTopSetRecord)
            {


                // A record-set dependency is judged by its type alone: any non-internal set is
                // reported, with a stack trace appended to the message.
                if (depNode is IRecSet)
                {
                    var recSet = depNode as IRecSet;
                    if (recSet.RecSetType != SetType.Internal)
                    {

                        var trace = new StackTrace(true);
                        LogConsCheckingError.WriteConsCheckingError(depNode, CommonErrorCode.UndefinedError,
                                                                    string.Format(CultureInfo.InvariantCulture,
                                                                                  " [ConsChecking - BC1007] Method={0}  is not internal, : {1} depends on {2}, {3}",
                                                                                  mi.MethodName, runNode.FullRelPath, depNode.FullRelPath, trace.ToString()));
                    }
                }
                else
                {
                    // Proxy run nodes are exempt; otherwise the run node and the dependency node
                    // must share the same TopRecord.
                    if (!(runNode is BLProxyNode) &&
                        runNode.TopRecord != depNode.TopRecord)
                    {
                        var trace = new StackTrace(true);
                        LogConsCheckingError.WriteConsCheckingError(depNode, CommonErrorCode.UndefinedError,
                                                                    string.Format(CultureInfo.InvariantCulture,
                                                                                  " [ConsChecking- BC1007] Method={0}  is not internal, : {1} depends on {2}, {3}",
                                                                                  mi.MethodName, runNode.FullRelPath, depNode.FullRelPath, trace.ToString()));
                    }
                }

                // Methods at SingleTopSetRecord level or lower never reach the declared-set checks
                // below.
                return;
            }

            // if they are in same top record set don't check, for the performance reason only, since node.TopRecord is expensive property.

            if (runNode.TopRecSet == depNode.TopRecSet)
            {
                return;
            }


            // Phase 1, check if depend sets miss declaration.
            IRecSet recSetPath = null;

            // Fields and records are judged by the set that holds them, and a record set by
            // itself.
            if (depNode is IField)
            {
                recSetPath = (depNode.RecSet);
            }
            else if (depNode is IRecSet)
            {
                recSetPath = (depNode as IRecSet);
            }
            else if (depNode is IRecord)
            {
                recSetPath = (depNode.RecSet);
            }

            
             // A set without a name is reported as undetected.
             if (string.IsNullOrEmpty(recSetPath.Name))
                {
                    LogConsCheckingError.WriteConsCheckingError(depNode, CommonErrorCode.UndefinedError,
                                                                string.Format(CultureInfo.InvariantCulture,
                                                                  " [ConsChecking - BC2002] Method={0} , : {1} depends set not detected",
                                                                  mi.MethodName, depNode.FullRelPath));
                }


            // A set named in LstDepSets passes; the rest of this block looks for reasons to accept
            // an undeclared set before reporting BC2006.
            if (!(mi.LstDepSets.Contains((recSetPath).Name)))
            {
                if (consCheckType == ConsCheckType.SelRecord)
                {
                    return;  // used ConstraintLevel.GloabalLevel, missing set in SelRecord is OK
                }

                // For an internal set, recSetPath.RecSet is its enclosing set, and declaring that
                // enclosing set can stand in for the internal one.
                if (recSetPath.RecSetType == SetType.Internal)
                {
                    var topRecName = recSetPath.RecSet.Name;
                    // Example: with LstDepSets holding "Top", a field in internal set "Inner"
                    // under "Top", and "Top" not in MustLstDepSets, the check returns at the
                    // MustLstDepSets test just below.
                    if (mi.LstDepSets.Contains(topRecName))
                    {
                        // used ConstraintLevel.SingleTopSetRecord, missing set is OK from event level
                        if (!mi.MustLstDepSets.Contains(topRecName))
                        {
                            return;
                        }

                        // A non-empty set that requires at least one record is accepted, for
                        // example MinNum 1 with TotalNum 3; MinNum 0 or TotalNum 0 falls through.
                        if ((recSetPath.MinNum > 0) && (recSetPath.TotalNum > 0))
                        {
                            return;
                        }

                        if (consCheckType == ConsCheckType.RecSet)
                        {
                            return; // no matter if the record is required, if the recset total num is 0, the cons will not be triggered.
                        }


                        // For field and record checks, the set is accepted if it already observes
                        // runNode; recSetPath must be a BLRecSet for this cast.
                        if (consCheckType == ConsCheckType.Field || consCheckType == ConsCheckType.Record)
                        {
                            if ((recSetPath as BLRecSet).IsNodeAlreadyObserved(runNode))
                            {
                                return;
                            }
                        }


                        if (consCheckType == ConsCheckType.RecSet)
                        {
                            if (recSetPath.TotalNum > 0)
                            {
                                return;
                            }
                        }

                    }
                }


                    // Reached for an undeclared non-internal set, for an internal set whose
                    // enclosing set is also undeclared, and for any set that none of the
                    // exceptions above accepted.
                    LogConsCheckingError.WriteConsCheckingError(depNode, CommonErrorCode.UndefinedError,
                                                                    string.Format(CultureInfo.InvariantCulture,
                                                                      " [ConsChecking - BC2006] Method={0}  miss refer set , : {1} depends on {2}",
                                                                      mi.MethodName, runNode.FullRelPath, depNode.FullRelPath));
                    
                }




        }

        /// <summary>
        /// Only the PassiveValueSetter property is restricted: it may update only the node it is
        /// bound to, compared by FullRelPath, unless the method carries
        /// PassiveValueSetterDependsOthers. Other properties and a null method return without
        /// checks.
        /// </summary>
        public void CheckIfAllowToChangeValue(INode curNode, INode checkNode, ConsMethodInfo mi, String consMethodProperty)
        {
            if (mi == null)
            {
                return;
            }

            if (consMethodProperty == ConsMethodProperty.PassiveValueSetter.ToString())
            {
                if (curNode.FullRelPath != checkNode.FullRelPath)
                {
                    if ((mi.ConstraintExceptionType & ConsExceptionType.PassiveValueSetterDependsOthers) == ConsExceptionType.PassiveValueSetterDependsOthers)
                    {
                        return;
                    }

                    LogConsCheckingError.WriteConsCheckingError(curNode, CommonErrorCode.UndefinedError,
                                                                  string.Format(CultureInfo.InvariantCulture,
                                                                                " [ConsChecking - BC1006 ] Major Error Method={0}  is  binding to {1}, but update {2} value",
                                                                                mi.MethodName, checkNode.FullRelPath, curNode.FullRelPath));

                }
            }
   
        }


        /// <summary>
        /// Holds the static rules behind the self-top-set and large-set checks; its limits are
        /// compared with a set's MaxNumOriginal.
        /// </summary>
        private static class ConsCheckingTestUtility
        {
            /// <summary>
            /// Largest MaxNumOriginal accepted for an internal set whose enclosing set has
            /// MaxNumOriginal 1.
            /// </summary>
            private const int TsMaxNumEmbeddedSetOfSTopSet = 256;

            /// <summary>
            /// Largest MaxNumOriginal accepted for an internal set whose enclosing set has any
            /// other MaxNumOriginal.
            /// </summary>
            private const int TsMaxNumEmbeddedSetOfMTopSet = 128;

            /// <summary>
            /// Largest MaxNumOriginal accepted for a non-internal set in an MVOEdit document.
            /// </summary>
            private const int TsMaxNumOfTopSet = 128;

            /// <summary>
            /// Runs two checks with the same message: the method level must be MultipleTopSetRecord
            /// or higher, and the check node's top set name must be in LstDepSets, which requires
            /// checkNode to be a BLNode. Since the first report throws, the second check runs only
            /// when the level passes.
            /// </summary>
            public static void CheckIfAllowToDependsOnSelfMultipleTopRecords(INode checkNode, INode depNode, ConsMethodInfo consMethodInfo)
            {
                string strLog;

                if (consMethodInfo.ConstraintLevel < ConstraintLevel.MultipleTopSetRecord)
                {
                    strLog = string.Format(CultureInfo.InvariantCulture, "[ConsChechking - BC1010] {0} Depends self mulltiple top recSet {1} by Cons {2}", checkNode.FullRelPath, depNode.FullRelPath, consMethodInfo.MethodName);

                    LogConsCheckingError.WriteConsCheckingError(checkNode, CommonErrorCode.UndefinedError, strLog);
                }

                // then setname must defined in dependency set
                if (!consMethodInfo.LstDepSets.Contains(((checkNode as BLNode).TopRecSet.Name)))
                {
                    strLog = string.Format(CultureInfo.InvariantCulture, "[ConsChechking - BC1010] {0} Depends self mulltiple top recSet {1} by Cons {2}", checkNode.FullRelPath, depNode.FullRelPath, consMethodInfo.MethodName);

                    LogConsCheckingError.WriteConsCheckingError(checkNode, CommonErrorCode.UndefinedError, strLog);
                }

            }

            /// <summary>
            /// Reports a dependency on a large set unless the host is that set itself, the helper
            /// finds the pair acceptable, or the method has the DependsOnLargeSet flag.
            /// </summary>
            public static void CheckIfAllowToDependsOnLargeSet(INode checkNode, IRecSet depRecSet, ConsMethodInfo consMethodInfo, string consPro)
            {
                if (checkNode is IRecSet)
                {
                    if (checkNode == depRecSet)
                        return; // access MaxNumOriginal is processed in another constraint checking, return here to avoid constraint checking twice
                }

                if (CheckIfHostAndDependsOnLargeSet(checkNode, depRecSet))
                {
                    return;
                }

                if ((consMethodInfo.ConstraintExceptionType & ConsExceptionType.DependsOnLargeSet) ==
              ConsExceptionType.DependsOnLargeSet)
                {

                    return;
                }

                LogConsCheckingError.WriteConsCheckingError((checkNode), CommonErrorCode.UndefinedError,
                               string.Format(CultureInfo.InvariantCulture,
                                             " [ConsChecking - BC2007] {0} depends on large set {1} {2} by constraints {3}, check if it is correct or maxnum property issue",
                                             checkNode.URIName(), depRecSet.URIName(), depRecSet.MaxNumOriginal, consMethodInfo.MethodName));

            }


            /// <summary>
            /// Returns true when the dependency is acceptable: the dependency set is within its
            /// size limit, the host record is the set's parent, or the host is a single or multiple
            /// top-set-record set. Otherwise the host's own set decides, except that the result is
            /// false when that set is the dependency set itself.
            /// </summary>
            private static bool CheckIfHostAndDependsOnLargeSet(INode node, IRecSet recSet)
            {
                var blNode = node as BLNode;

                var blRecSet = recSet as BLRecSet;

                if (CheckDependsRecSet(blRecSet))
                {
                    return true;
                }


                if (blNode is IRecord)
                {
                    if (blNode == blRecSet.Parent)
                    {
                        return true;
                    }
                }

                if (node is IRecSet)
                {
                    var tmpRecSet = node as IRecSet;
                    if (tmpRecSet.RecSetType == SetType.STopSetRecord || tmpRecSet.RecSetType == SetType.MTopSetRecord)
                    {
                        return true;
                    }
                }

                var recSetPath = blNode.RecSet;
              
                if (recSetPath == blRecSet)
                {
                    return false;
                }

                return CheckDependsRecSet(recSetPath);
            }


            /// <summary>
            /// Returns false when a set counts as large. For example, an internal set with
            /// MaxNumOriginal 300 under an enclosing set of 1 exceeds 256 and is large; one with
            /// 200 under an enclosing set of 4 exceeds 128 and is large.
            /// </summary>
            private static bool CheckDependsRecSet(IRecSet recSet)
            {
                #region hostnode  is record , check if the record set is more large than 128 * 128
                

                if (recSet.RecSetType == SetType.Internal)
                {
                    // -- that is a embedded set, max num =  fixed as S top set max num
                    if (recSet.RecSet.MaxNumOriginal == 1)
                    {
                        if (recSet.MaxNumOriginal > TsMaxNumEmbeddedSetOfSTopSet)
                        {
                            return false;
                        }
                    }
                    else // -- that is a embedded set, max num =  fixed as M top max num
                    {
                        if (recSet.MaxNumOriginal > TsMaxNumEmbeddedSetOfMTopSet)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // - a common top set
                    if (recSet.Document.DocMode == DocMode.MVOEdit)
                    {
                        if (recSet.MaxNumOriginal > TsMaxNumOfTopSet)
                        {

                            return false;
                        }

                    }
                    else
                    {
                        // Outside MVOEdit, a non-internal set is never treated as large, whatever
                        // its size.
                        return true;
                    }
                }

                #endregion
                return true;

            }
        }
    }
}
