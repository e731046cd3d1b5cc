/*
 * Top-level recordset of the Repeater ID List feature. Both constructors call SetValues, which
 * sets Id 2034, the value PageRepeaterIDList asks for, marks it single-instance and names the XAML
 * page that edits it. CreateDefaultRecord supplies a new RepeaterIDList owned by this recordset.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using System.Windows;
using System.Runtime.Serialization;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RepeaterIDList
{
    [Serializable]
    public class RepeaterIDListRecset : Recordset
    {
        public RepeaterIDListRecset() : base("Repeater ID List")
        {
            SetValues();
        }

        public RepeaterIDListRecset(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            // Null info is rejected after the base constructor has run but before SetValues.
            if (info == null) throw new System.ArgumentNullException(AcgResources.ID_INFO);
         
            SetValues();
        }


        public override FeatureNode CreateDefaultRecord()
        {
            return new RepeaterIDList(this);
        }

        internal void SetValues()
        {
            Id = 2034;
            SingleInstance = true;
            UIPagePath = @"AllFeatures;Component\Conventional Configuration\Repeater ID List\RepeaterIDList.xaml";
            UIName = AcgResources.ID_REPEATERIDLIST;
            DataTransferOrder = 33;

            #region User Code Starts
            #endregion // User Code Ends
        }
    }
}
