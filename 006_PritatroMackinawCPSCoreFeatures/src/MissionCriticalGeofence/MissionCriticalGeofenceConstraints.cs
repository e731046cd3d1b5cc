/*
 * Holds the delegates that field constraints call on the geofence and its coordinate points. They
 * answer applicability, validity and editability questions, and one queues radius changes. The
 * radius rules mirror CoordinatesInnerRecset.TriggerConstraints: two valid points give their
 * distance, more than two give 0, and none give 10. Editing is locked when the radius is derived
 * from two points. Validity rejects radii from 1 to 9 and above 5,000,000, and action pickers
 * accept index 0 as "No Action".
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Common;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.MissionCriticalGeofence
{
    public static class MissionCriticalGeofenceConstraints
    {
        #region By Field Constraints
        #region ConLocationEnableIsEnabled
        /// <summary>
        /// Works for both kinds of section: an embedded coordinate section climbs from its recset
        /// to the owning geofence, while any other section uses its direct parent. The result is
        /// the radio-wide location-enable flag.
        /// </summary>
        internal static bool ConLocationEnableIsEnabled(IAcpFeatureSection self)
        {
            MissionCriticalGeofence madFeature = null;
            if (self.ParentRecset.IsEmbeddedRecset == true)
            {
                madFeature = self.ParentRecset.ParentSection.Parent as MissionCriticalGeofence;
            }
            else
            {
                madFeature = self.Parent as MissionCriticalGeofence;
            }
            return madFeature.General.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value;
        }
        #endregion
        #region conGeofencePriorityValid
        /// <summary>
        /// False when any other geofence in the same recset has the same priority. Two geofences at
        /// priority 3 are therefore both invalid, while 3 and 4 are both valid.
        /// </summary>
        internal static bool conGeofencePriorityValid(IAcpFeatureSection self)
        {
            General madFeature = self as General;
            MissionCriticalGeofence parentFeature = self.Parent as MissionCriticalGeofence;
            MissionCriticalGeofenceRecset parentRecset = self.ParentRecset as MissionCriticalGeofenceRecset;
            int priority = madFeature.McGeofencePriority_42879.Value;
            if (parentFeature != null)
            {
                foreach (MissionCriticalGeofence feature in parentRecset)
                {
                    if (feature != null && parentFeature != feature && (feature.General.McGeofencePriority_42879.Value == priority))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        #region conGeofenceRadiusApplicable
        /// <summary>
        /// By precedence this is (recset present and count 0 or more than 2) or location disabled.
        /// So 1 or 2 points with location enabled is applicable, and location disabled is never
        /// applicable.
        /// </summary>
        internal static bool conGeofenceRadiusApplicable(IAcpFeatureSection self)
        {
            General madSection = self as General;
            Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide radWideFeature = FeatureManager.GetFeature(2045)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioWide.RadioWide;
            if (madSection != null)
            {
               CoordinatesInnerRecset radiusRecset = madSection.EmbeddedRecset as CoordinatesInnerRecset;
               if ((radiusRecset!=null)&&(radiusRecset.Count > 2 || radiusRecset.Count == 0) || radWideFeature.Location.RadWideLocationLocationEnable_A8448.Value==false)
               {
                   return false;
               }
            }
            return true;
        }
        #endregion
        #region conGeofenceRadiusEditable
        /// <summary>
        /// Locked only at exactly two points, since the radius is then computed from them; 0, 1 or
        /// 3 points leave it editable.
        /// </summary>
        internal static bool conGeofenceRadiusEditable(IAcpFeatureSection self)
        {
            General madSection = self as General;
            if (madSection != null)
            {
                CoordinatesInnerRecset radiusRecset = madSection.EmbeddedRecset as CoordinatesInnerRecset;
                if (radiusRecset != null)
                {
                    if (radiusRecset.Count == 2)
                        return false;
                }
            }
            return true;
        }
        #endregion
        #region conExitActionValid
        /// <summary>
        /// Index 0 is "No Action". Any other index maps to record index - 1 of the referenced
        /// recset, so index 2 checks the second action. It is valid only when that action's type is
        /// ExitGeofence.
        /// </summary>
        internal static bool conExitActionValid(IAcpFeatureSection self, int index)
        {
            AcpBusinessLayer.AcpRecRefField exitAction= (self as General).McGeofenceExitAction_42888;
            if (index == 0)   //Index = 0 represents special entry 'No Action' which doesn't have a reference
            {
                return true;
            }
            else if (exitAction != null && exitAction.RefRecset!=null )
            {
                Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation action = exitAction.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation;
                if (action != null && action.General.RadioErgoConfigACActionType_A42871.Value == (int)Actiontype.ExitGeofence)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #region ConSetGeofenceRadius
        /// <summary>
        /// Queues the radius change as a ModifyDataTask on the caller's ContainerTask instead of
        /// writing the field directly. SectionMain is reached by climbing from the coordinate
        /// section to its record, the record's recset and that recset's General section.
        /// </summary>
        internal static void ConSetGeofenceRadius(IAcpFeatureSection self, ContainerTask task)
        {
            if (AppInfoManager.DndOrImportOperation)
            {
                return;
            }
            CoordinatesInnerSection SectionInner = self as CoordinatesInnerSection;
            General SectionMain = SectionInner.Parent.Parent.ParentSection as General;

            #region target value set
            if (SectionInner != null)
            {
                CoordinatesInnerRecset radiusRecset = SectionInner.ParentRecset as CoordinatesInnerRecset;
                if (radiusRecset != null)
                {
                    // Example: points (0, 0) and (0, 0.001) are about 111 m apart, so 111 is
                    // queued. With exactly one point nothing is queued.
                    if (radiusRecset.Count == 2)
                    {
                        #region Calculate the distance between the two geo coordinates

                        System.Device.Location.GeoCoordinate location1 = null;
                        System.Device.Location.GeoCoordinate location2 = null;

                        CoordinatesInner firstNode = radiusRecset[0] as CoordinatesInner;
                        double strLogitude1 = Convert.ToDouble(firstNode.CoordinatesInnerSection.McGeofenceLongitude_42893.UIValue);
                        double strLatitude1 = Convert.ToDouble(firstNode.CoordinatesInnerSection.McGeofenceLatitude_42894.UIValue);
                        // An out-of-range point leaves its location null, so no task is added.
                        if (strLogitude1 >= -180 && strLogitude1 <= 180 && strLatitude1 >= -90 && strLatitude1 <= 90)
                        {
                            location1 = new System.Device.Location.GeoCoordinate(strLatitude1, strLogitude1);
                        }


                        CoordinatesInner secondNode = radiusRecset[1] as CoordinatesInner;
                        double strLogitude2 = Convert.ToDouble(secondNode.CoordinatesInnerSection.McGeofenceLongitude_42893.UIValue);
                        double strLatitude2 = Convert.ToDouble(secondNode.CoordinatesInnerSection.McGeofenceLatitude_42894.UIValue);
                        if (strLogitude2 >= -180 && strLogitude2 <= 180 && strLatitude2 >= -90 && strLatitude2 <= 90)
                        {
                            location2 = new System.Device.Location.GeoCoordinate(strLatitude2, strLogitude2);
                        }

                        if (location1 != null && location2 != null)
                        {
                            double meters = location1.GetDistanceTo(location2);
                            // The distance in metres is rounded to the nearest integer before it
                            // is queued.
                            task.AddTask(new ModifyDataTask<int>(SectionMain.McGeofenceRadiusInMeters_42890, Convert.ToInt32(meters)));
                        }
                        #endregion
                    }
                    //When the node is deleted, the radius value is not reset to 0 by default
                    //Also, if number of nodes is more than 2, the radius value is set to 0
                    else if(radiusRecset.Count>2)
                        task.AddTask(new ModifyDataTask<int>(SectionMain.McGeofenceRadiusInMeters_42890, 0));
                    //when there is no node then, the radius value should be 10
                    else if (radiusRecset.Count == 0)
                        task.AddTask(new ModifyDataTask<int>(SectionMain.McGeofenceRadiusInMeters_42890, 10));
                    }
            }

            #endregion

        }
        #endregion
        #region conGeofenceRadiusValid
        /// <summary>
        /// A radius of 0 passes, 1 to 9 fail, 10 up to 5,000,000 pass, and 5,000,001 or more fail.
        /// </summary>
        internal static bool conGeofenceRadiusValid(IAcpFeatureSection self)
        {
            General madSection = self as General;
            if (madSection != null)
            {
                if ((madSection.McGeofenceRadiusInMeters_42890.Value > 0 && madSection.McGeofenceRadiusInMeters_42890.Value < 10)
                    || (madSection.McGeofenceRadiusInMeters_42890.Value > 5000000))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region conEntryActionValid
        /// <summary>
        /// Index 0 is accepted. Otherwise record index - 1 of the McGeofenceExitAction_42888
        /// field's referenced recset is checked, and it passes when its action type is anything
        /// other than EntryGeofence. A missing record or recset gives false.
        /// </summary>
        internal static bool conEntryActionValid(IAcpFeatureSection self, int index)
        {
            AcpBusinessLayer.AcpRecRefField entryAction = (self as General).McGeofenceExitAction_42888;
            if (index == 0)   //Index = 0 represents special entry 'No Action' which doesn't have a reference
            {
                return true;
            }
            else if (entryAction != null && entryAction.RefRecset != null)
            {
                Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation action = entryAction.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation.ActionConsolidation;
                if (action != null && action.General.RadioErgoConfigACActionType_A42871.Value != (int)Actiontype.EntryGeofence)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #endregion
    }
}
