using Common;
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.MenuItems
{
    /// <summary>
    /// Serializable so that the recordset can be saved and restored through the deserialization
    /// constructor below.
    /// </summary>
    [Serializable]
    public class MenuItemsRecset : Recordset
    {
        /// <summary>
        /// The base is given the name "Menu Items", and SetValues fills in the Id, UI page and
        /// transfer order.
        /// </summary>
        public MenuItemsRecset()
            : base("Menu Items")
        {
            SetValues();
        }

        /// <summary>
        /// Deserialization does not restore the values set by SetValues, so they are set again here
        /// after the base constructor.
        /// </summary>
        public MenuItemsRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues();
        }

        /// <summary>
        /// Each default record is a MenuItems node owned by this recordset.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new MenuItems(this);
        }

        //Purpose:  This sets information in Recset base class to make sure it is populated with pertinent data

        internal void SetValues()
        {
            // This Id must match the 2088 that PageMenuItems.SetDataContext looks up.
            this.Id = 2088;
            this.SingleInstance = true;   //set to true by default for feature modules that can only hold one record. For example, Radio Wide has a single instance and only one record.
            this.UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Menu Items\MenuItems.xaml";
            this.UIName = CommonResources.AcgResources.ID_MENUITEMS;
            // The transfer order sets this recordset's place among the features when data is
            // transferred.
            this.DataTransferOrder = 7;
        }

    }
}
