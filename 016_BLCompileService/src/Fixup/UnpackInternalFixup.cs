/*
 * Applies internal fixups when unpacking a BL document. In construct mode it can top up newly
 * added embedded sets to the minimum record count that the MVO handler reports for the latest set
 * version. In edit mode it rejects the document when an invalid node under the radio sets is not
 * one of the product's editable fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Constructor.Service;
using BL.Compile.Service.BLVisitors;
using BL.Utility;
using BL.RFHooks;
using BL.Compile.Definitions.RFHandler;

namespace BL.Compile.Service.Fixup
{
    internal class UnpackInternalFixup
    {
        private static UnpackInternalFixup _self = new UnpackInternalFixup();
        internal UnpackInternalFixup()
        {
        }

        internal static UnpackInternalFixup Instance
        {
            get
            {
                return _self;
            }
        }

        internal void ExecuteInConstructMode(IBLDocument doc, IFixupService msgSender)
        {
            if (CompileGlobalSwitch.WhetherAppendDefaultRecordsForNewEmbeddedSet)
            {
                AppendDefaultRecordsForNewEmbeddedSet(doc, msgSender);
            }
        }

        internal void ExecuteInEditMode(IBLDocument doc, IFixupService msgSender)
        {
            ValidateRadioSpecificFields(doc, msgSender);
        }

        void AppendDefaultRecordsForNewEmbeddedSet(IBLDocument doc, IFixupService msgSender)
        {
            using (AppendRecordsForNewSetVisitor appendVisitor = new AppendRecordsForNewSetVisitor())
            {
                doc.Root.Accept(appendVisitor);
                // With nothing to append, this returns before asking the MVO handler, and the
                // using block still disposes the visitor.
                if (appendVisitor.Need2AppendRecordsForNewSet == null || appendVisitor.Need2AppendRecordsForNewSet.Count == 0)
                    return;
                PACType pac = doc.ProductLine.Convert();
                var mvoEntry = new MVOEntry
                {
                    Productfamily = doc.ProductLine
                };

                // Minimum counts for all collected set names are fetched in one call. Each name is
                // later read with the indexer, which throws KeyNotFoundException if the handler
                // left it out.
                Dictionary<string, int> set2DependentNums = MVOHandlerFactory.Instance(pac).GetRecsetLatestVersionMinNumber(mvoEntry,
                    appendVisitor.Need2AppendRecordsForNewSet.Select(t => t.Name).ToList());

                foreach (var newSet in appendVisitor.Need2AppendRecordsForNewSet)
                {
                    int minCount = set2DependentNums[newSet.Name];
                    // For example, a minimum of 5 with 2 records present appends 3, while a set
                    // already at or above its minimum is left unchanged.
                    int needAppend = minCount - newSet.TotalNum;
                    if (needAppend > 0)
                    {
                        newSet.AppendRecordsWiChildSet(needAppend);
                    }
                }
            }
        }

        /// <summary>
        /// These path fragments, such as /Radios[0]/, mark nodes under the first instance of each
        /// radio set.
        /// </summary>
        private static string[] RadioSets = { GetSetParrtern("Radios"),
                                                GetSetParrtern("VirtualRadioModel"),
                                                GetSetParrtern("VirtualRadioOptions")
                                            };
        private static string GetSetParrtern(string setName)
        {
            return "/" + setName + "[" + "0" + "]" + "/";
        }

        private void ValidateRadioSpecificFields(IBLDocument doc, IFixupService msgSender)
        {
            CompileManager helper = RFHandlerServiceFactory.Instance.GetRFHandlerService(doc.ProductLine).GetCompileManager();
            // Editable fields are matched by node Name, while set membership is matched by a
            // substring of FullName.
            List<string> specificFields = helper.GetEditableFieldList(doc.ProductLine);
            var invalidNodeList = doc.GetInvalidNodeList();
            string message = null;
            foreach (var invalidNode in invalidNodeList)
            {
                foreach (var target in RadioSets)
                {
                    // The first invalid radio node not in the editable list fails the whole
                    // validation, and later nodes are not checked.
                    if (invalidNode.FullName.Contains(target) && !specificFields.Contains(invalidNode.Name))
                    {
                        message = string.Format(System.Globalization.CultureInfo.InvariantCulture, "ValidateRadioSpecificFields failed: {0}.", invalidNode.FullName);
                        msgSender.Log(message);
                        // The message goes both to the fixup service and to the Exception_Logger
                        // log before the throw.
                        LogManager.GetLogger("Exception_Logger").Error(message);
                        if (invalidNode is BL.Core.Interface.IField)
                        {
                            msgSender.Log(string.Format(System.Globalization.CultureInfo.InvariantCulture, "The field's value is: {0}.", ((invalidNode as IField).GetFieldValue()).ToString()));
                        }
                        throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.ValidateRadioSpecificFieldsFailed);
                    }
                }
            }
        }
    }
}
