/*
 * Builds a map from the Guid in each DBRefField's value to the name of the set it refers to. Only
 * fields that have both a value and a refer set name, and whose value passes
 * IsUnqiueRecordIdentifier, are taken.
 */
using BL.Constructor.Interface;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace BL.Operations
{
    class FindReferFieldFormDBNodeVisitor : DBNodeVisitor
    {
        private Dictionary<Guid, string> refFieldValueReferTypeDic = new Dictionary<Guid, string>();

        public Dictionary<Guid, string> RefFieldValueReferTypeDic
        {
            get { return refFieldValueReferTypeDic; }
        }
        public override object VisitField(DBNode node, object context)
        {
            if (node is DBRefField)
            {
                var blField = node as DBRefField;
                if (!string.IsNullOrEmpty(blField.Value)&&!string.IsNullOrEmpty(blField.ReferSetName)&& blField.Value.IsUnqiueRecordIdentifier())
                {
                    // The first field seen for a Guid wins; later fields with the same value are
                    // ignored.
                    if(!refFieldValueReferTypeDic.ContainsKey(new Guid(blField.Value)))
                    refFieldValueReferTypeDic.Add(new Guid(blField.Value), blField.ReferSetName); 
                }
                
            }

            return null;
        }
    }
}
