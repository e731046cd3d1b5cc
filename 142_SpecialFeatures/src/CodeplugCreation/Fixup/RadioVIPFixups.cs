/*
 * Seeds VIP tables in the codeplug loaded through SeldeTro. SetGCAITable makes sure the GCAI VIP
 * list of feature 2125 holds at least two entries and fills the first two with fixed names,
 * addresses and keys. DEKVipTableInit, for mobile-only radios, sets VIPs to input 38 and output 0,
 * choosing the DEK VIP list of feature 2129 or the radio VIP list of feature 2125 by the number of
 * DEK boxes. The two methods are independent.
 */
using AcpBusinessLayer;
using Pritatro.MackinawCPS.CoreFeatures.DEK;
using Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;
using SeldeTro;
using CommonResources;
using RadioVIPs = Pritatro.MackinawCPS.CoreFeatures.RadioVIPs;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class RadioVipFixups
    {
        /// <summary>
        /// Set 2 default GCAI VIPs in the VIP List as
        /// VIP1: address 224, name from resource P_1
        /// VIP2: address 225, name from resource P_2
        /// </summary>
        public static void SetGCAITable()
        {
            // GetFeature returns the whole record set; only its first record is used.
            IAcpRecordset gcaiInforRecordSet = FeatureManager.GetFeature(2125);

            if (gcaiInforRecordSet != null && gcaiInforRecordSet.Count > 0)
            {
                RadioVIPs.RadioVIPs currentGcaiInforRecordSet = gcaiInforRecordSet[0] as RadioVIPs.RadioVIPs;
                if (currentGcaiInforRecordSet != null &&
                    currentGcaiInforRecordSet.GCAI != null &&
                    currentGcaiInforRecordSet.GCAI.EmbeddedRecset != null)
                {
                    GCAIVIPInnerRecset gcaiVipInnerRecset = currentGcaiInforRecordSet.GCAI.EmbeddedRecset as GCAIVIPInnerRecset;

                    // A list that already has two or more entries is left completely unchanged.
                    if (gcaiVipInnerRecset != null && gcaiVipInnerRecset.Count < 2)
                    {
                        // Default records are added until there are two: with 0 existing two are
                        // added, with 1 existing one is added.
                        while (gcaiVipInnerRecset.Count < 2)
                        {
                            gcaiVipInnerRecset.AddDefaultRecord();
                        }

                        // After padding there are exactly two entries, and both are overwritten,
                        // including one that existed before.
                        for (int i = 0; i < gcaiVipInnerRecset.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    GCAIVIPInner defaultVip1 = (GCAIVIPInner)gcaiVipInnerRecset[i];
                                    defaultVip1.GCAIVIPInnerSection.RadioGCAIVipName_42622.SetValue(MTFResources.P_1);
                                    // VIP1 gets address 224 and a key formatted from GCAI_VIP_ID
                                    // with "1"; VIP2 below uses 225 and "2".
                                    defaultVip1.GCAIVIPInnerSection.GCAIVipInputBCO_42620.SetValue(224); //"224"
                                    defaultVip1.GCAIVIPInnerSection.RadioGCAIVIPKey_42621.SetValue(string.Format(AppResources.GCAI_VIP_ID, "1"));
                                    break;
                                case 1:
                                    GCAIVIPInner defaultVip2 = (GCAIVIPInner)gcaiVipInnerRecset[i];
                                    defaultVip2.GCAIVIPInnerSection.RadioGCAIVipName_42622.SetValue(MTFResources.P_2);
                                    defaultVip2.GCAIVIPInnerSection.GCAIVipInputBCO_42620.SetValue(225); //"225"
                                    defaultVip2.GCAIVIPInnerSection.RadioGCAIVIPKey_42621.SetValue(string.Format(AppResources.GCAI_VIP_ID, "2"));
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// As Mobile only, 
        /// Set the VIPs in the VIP List to
        /// VIP input 38, output 0
        /// </summary>
        public static void DEKVipTableInit()
        {
            // Radios that are not mobile-only are left untouched.
            if (!ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                return;
            }
            DEKRecset dekRecset;
            RadioVIPsRecset radioVipRecset;
            // MASTER mode reads from FeatureManager; any other mode reads from the comparator
            // document.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.MASTER)
            {
                dekRecset = SeldeTro.FeatureManager.GetFeature(2129) as DEKRecset;
                radioVipRecset = SeldeTro.FeatureManager.GetFeature(2125) as RadioVIPsRecset;
            }
            else
            {
                dekRecset = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2129) as DEKRecset;
                radioVipRecset = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2125) as RadioVIPsRecset;
            }

            if (dekRecset == null || radioVipRecset == null)
            {
                return;
            }

            // The DEK VIP list and DEK button list are sections 10233 and 10232 of record 0; the
            // box count is read from the General section that owns the button list.
            DEKVIPInnerRecset dekVipInnerRecset = dekRecset[0][10233].EmbeddedRecset as DEKVIPInnerRecset;
            int cntHead = ((Pritatro.MackinawCPS.CoreFeatures.DEK.General)((DEKButtonInnerRecset)dekRecset[0][10232].EmbeddedRecset).ParentSection).DEKNumberofDEKBoxes_A8579.Value;
            // With no DEK boxes the DEK VIP list is updated; with one or more, the radio VIP list
            // of feature 2125 is updated instead.
            if (cntHead == 0)
            {
                if (dekVipInnerRecset == null)
                {
                    return;
                }

                // Only the first nine DEK VIP entries are visited, and an entry that is not a
                // DEKVIPInner is skipped.
                for (int i = 0; i < 9; i++)
                {
                    DEKVIPInner vip = dekVipInnerRecset[i] as DEKVIPInner;
                    if (vip != null)
                    {
                        // Values are written only when they differ, so entries already at input 38
                        // and output 0 get no SetValue call.
                        if (vip.DEKVIPInnerSection.DEKVIPInputFeature_A21338.Value != 38)
                        {
                            vip.DEKVIPInnerSection.DEKVIPInputFeature_A21338.SetValue(38);
                        }

                        if (vip.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value != 0)
                        {
                            vip.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.SetValue(0);
                        }
                    }
                }
            }
            else if (cntHead != 0)
            {
                // Section 10218 of record 0 holds the radio VIP list; every entry in it is
                // visited, not a fixed nine as above.
                RadioVIPInnerRecset radioVipInnerRecset = radioVipRecset[0][10218].EmbeddedRecset as RadioVIPInnerRecset;
                if (radioVipInnerRecset != null)
                {
                    for (int j = 0; j < radioVipInnerRecset.Count; j++)
                    {
                        RadioVIPInner vip = radioVipInnerRecset[j] as RadioVIPInner;
                        if (vip != null)
                        {
                            if (vip.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
                            {
                                vip.RadioVIPInnerSection.RadVipInputFeature_A21329.SetValue(38);
                            }

                            if (vip.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
                            {
                                vip.RadioVIPInnerSection.RadVipOutputFeature_A20947.SetValue(0);
                            }
                        }
                    }
                }
            }
        }
    }
}
