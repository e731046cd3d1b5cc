/*
 * Recordset for the Call List Wide feature, id 2222. It creates UclWide default records and
 * restores its settings after deserialization. UclWideConstraints holds static rules over the
 * general section's two edit flags, UCL edit and hot list edit. Changes are queued as
 * ModifyDataTask entries on a ContainerTask rather than written directly. Turning UCL edit on
 * forces hot list edit on, and turning hot list edit off forces UCL edit off. So UCL edit is only
 * on while hot list edit is on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SeldeTro;
using SeldeTro.Constraints;
using SeldeTro.UndoRedo;
using AcpFileHandlerLib;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using System.Runtime.Serialization;
using SpecialFeatures.Ucl.UclWide;
using CommonResources;
namespace SpecialFeatures.Ucl.UclWide
{
    [Serializable()]
    public class UclWideRecset : Recordset
    {
        #region Constructors
        public UclWideRecset()
            : base(AppResources.Call_List_Wide)
        {
            // Both constructors call SetValues, so new and deserialized instances get the same id,
            // page path and order.
            SetValues();
        }

        /// <summary>
        /// Object is deserialized
        /// </summary>
        /// <param name="info">SerializationInfo object representing the data to for deserialization</param>
        /// <param name="context">StreamingContext object representing the streaming context for deserialization</param>
        protected UclWideRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Rejects a null info with ArgumentNullException.
            if (info == null)
                throw new System.ArgumentNullException("info");
            SetValues();
            
            this.UIName = AppResources.Call_List_Wide;
        }
        public override FeatureNode CreateDefaultRecord()
        {
            
            // The new record is parented to this recordset. Its constructor adds the general and
            // labtool sections.
            return new UclWide(this); ;
        }

        #endregion

        #region Private Methods
        private void SetValues()
        {
            // Same id the page uses as PageFeatureId to look up its feature.
            Id = 2222;
            SingleInstance = true;
            UIPagePath = "SpecialFeatures;Component/Call List Configuration/UclWide/PageUclWide.xaml";
           
            UIName = AppResources.Call_List_Wide;
            DataTransferOrder = 34;
        }
        #endregion
        /// <summary>
        /// Read-only view of the inherited _HasDiffs field.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return  _HasDiffs;
            }
        }
        
    }
     #region Feature Contraints
    public static class UclWideConstraints
    {
        internal static bool ConUclIsEditable(IAcpFeatureSection self)
        {
            // Precondition: self must be a UclWideSectionGeneral. Any other section gives null
            // here, and the next line throws.
            UclWideSectionGeneral section = self as UclWideSectionGeneral;
            bool con = section.UclWideGen_UCLEdit_A00001Value;
            return con;
        }
        internal static void conSetValueHotListEditable(IAcpFeatureSection self, ContainerTask task)
        {
            UclWideSectionGeneral section = self as UclWideSectionGeneral;            
            // Example: UCL edit true queues hot list edit = true. UCL edit false queues nothing.
            if (section.UclWideGen_UCLEdit_A00001Value == true) 
                {
                    task.AddTask(new ModifyDataTask<bool>(section.UclWideGen_HotListEdit_A00002Object, true));
                }
        }
        internal static void conSetValueUclEditable(IAcpFeatureSection self, ContainerTask task)
        {
            UclWideSectionGeneral section = self as UclWideSectionGeneral;
            // Example: hot list edit false queues UCL edit = false. Hot list edit true leaves UCL
            // edit unchanged.
            if (section.UclWideGen_HotListEdit_A00002Value != true)            
                task.AddTask(new ModifyDataTask<bool>(section.UclWideGen_UCLEdit_A00001Object, false));
        }
       
    }
     #endregion 
}
