/*
 * Declares the checks a constraint engine runs on node access while a constraint method executes.
 * Each check receives the node involved and usually the running constraint method info and
 * property name. Checking can be switched off and on as a whole. A separate log of field value
 * accesses can be enabled, written to per field, and read back as strings.
 */
using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Core
{
    public interface IConsChecking
    {
        void CheckIfAllowToAccessTopRecSet(BLNode node, string setName);
        void CheckIfAllowToAccessRecSetByAbsPath(BLNode node, string setName);
        void checkIfAccessFromConsMethod(BLNode depNode, BLNode runNode, ConsMethodInfo mi, string property);
        void CheckIfAllowToDependsOnSameTopSetTypeOtherInstance(INode checkNode, INode depNode, ConsMethodInfo consMethodInfo);
        void CheckIfAllowToDependsOnSelfMultipleTopRecords(INode checkNode, INode depNode, ConsMethodInfo consMethodInfo);
        void CheckIfAllowForceValueSetterBaseOnSelfValueOnly(ConsMethodInfo method, INode checkNode);
        void CheckIfAllowToDependsOnLargeSet(INode checkNode, IRecSet depRecSet, ConsMethodInfo consMethodInfo, string consProperty);
        /// <summary>
        /// The check type names which kinds of collection are involved, using the ConsCheckType
        /// flags.
        /// </summary>
        void CheckIfDependsSetCorrect(BLNode depNode, ConsCheckType consCheckType, ConsMethodInfo mi, BLNode runNode);
        void CheckIfAllowToChangeValue(INode curNode, INode checkNode, ConsMethodInfo mi, string consMethodProperty);
        void CheckIfAllowToAccessValue(BLNode node, BLNode checkNode, ConsMethodInfo mi, string miProperty);
        void CheckIfAllowToAccessMVOApplicableProperty(ConsMethodInfo lastConsMethodInfo, string lastConsProperty, IFieldHelper blField);
        void CheckIfAllowToAccessFieldsValueByElementChecking(IField blField);
        void CheckIfAllowToChangeFieldsValueByElementChecking(IField blField);
        void CheckIfAllowToAccessValueOfValueMaskField(IField blField, ConsMethodInfo lastConsMethodInfo);
        /// <summary>
        /// Bracket operations with DisableConsChecking and EnableConsChecking to suspend all checks
        /// together.
        /// </summary>
        void DisableConsChecking();
        void EnableConsChecking();
        void CheckIfAllowToSendWarningMessage(BLNode hostNode, ConsMethodInfo mi, string property);
        void CheckIfAllowToCallListAllRefer(BLNode hostNode, ConsMethodInfo consMethodInfo, string consType);
        /// <summary>
        /// While enabled, LogAccessValue entries are collected for RetrieveLog.
        /// </summary>
        void EnableAccessValueLog();
        void DisableAccessValueLog();
        IList<string> RetrieveLog();
        void LogAccessValue(IField field);
    }
}
