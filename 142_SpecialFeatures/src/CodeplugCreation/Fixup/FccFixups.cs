/*
 * Makes sure the first radio-wide record holds the FCC narrow-band split section with at least
 * three rows. When the section had to be added or rows were missing, the first three rows are
 * seeded with fixed start and end values. In comparator mode the comparator document is fixed up;
 * otherwise the active feature manager is used. A section that already has three or more rows
 * keeps its stored values.
 */
using System;
using System.Linq;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class FccFixups
    {
        /// <summary>
        /// Minimum row count; the seeding below writes rows 0, 1 and 2, so this must stay at least
        /// 3.
        /// </summary>
        private const int FccNarrowBandSplitRows = 3;

        /// <summary>
        ///  Initialize the FCC NarrowBand Split
        /// </summary>
        public static void InitFCCNarrowBandSplit()
        {
            IAcpRecordset recordset;

            // Reads the comparator document so the fixup acts on the codeplug being compared
            // rather than the one open for editing.
            if (AppInfoManager.AppMode == ApplicationMode.Comparator)
            {
                recordset = AppInfoManager.ComparatorDocument.GetFeature(FeatureID.RADIOWIDE);
            }
            else
            {
                recordset = FeatureManager.GetFeature(FeatureID.RADIOWIDE);
            }

            if (recordset != null)
            {
                var radiowideFeatureNode = recordset[0] as FeatureNode;

                // Set when the section is added here, so its rows are seeded even if the new
                // section already comes with three rows.
                bool isSectionCreated = false;

                FCCNarrowBandingFrequencySplit fccNarrowBandingFrequencySplitFeatureSection = radiowideFeatureNode[10636] as FCCNarrowBandingFrequencySplit;

                // Null when the section is absent; the new section is added and then fetched again
                // by the same id to get the instance the node now holds.
                if (fccNarrowBandingFrequencySplitFeatureSection == null)
                {
                    radiowideFeatureNode.AddFeatureSection(new FCCNarrowBandingFrequencySplit(radiowideFeatureNode));
                    fccNarrowBandingFrequencySplitFeatureSection = radiowideFeatureNode[10636] as FCCNarrowBandingFrequencySplit;
                    isSectionCreated = true;
                }

                FCCNarrowBandingFrequencySplitInnerRecset fccNarrowBandingFrequencySplitInner = fccNarrowBandingFrequencySplitFeatureSection.EmbeddedRecset as FCCNarrowBandingFrequencySplitInnerRecset;
                if (fccNarrowBandingFrequencySplitInner != null)
                {
                    // Decided before padding, because the loop below raises Count to 3 and a check
                    // made afterwards would never be true. Example: with one stored row, this
                    // becomes true, two default rows are added, and all three rows, the stored one
                    // included, are then overwritten.
                    bool needInitialize = false;

                    if (fccNarrowBandingFrequencySplitInner.Count < FccNarrowBandSplitRows)
                    {
                        needInitialize = true;
                    }

                    while (fccNarrowBandingFrequencySplitInner.Count < FccNarrowBandSplitRows)
                    {
                        fccNarrowBandingFrequencySplitInner.AddRecord(fccNarrowBandingFrequencySplitInner.CreateDefaultRecord());
                    }

                    // When neither flag is set, existing values are left alone, so repeated calls
                    // keep what the user entered.
                    if (needInitialize || isSectionCreated)
                    {
                        FCCNarrowBandingFrequencySplitInnerSection fccNarrowBandingFrequencySplitInner0 = ((FCCNarrowBandingFrequencySplitInner)fccNarrowBandingFrequencySplitInner[0]).FCCNarrowBandingFrequencySplitInnerSection;
                        fccNarrowBandingFrequencySplitInner0.RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value = 30160000;
                        fccNarrowBandingFrequencySplitInner0.RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value = 32402500;

                        FCCNarrowBandingFrequencySplitInnerSection fccNarrowBandingFrequencySplitInner1 = ((FCCNarrowBandingFrequencySplitInner)fccNarrowBandingFrequencySplitInner[1]).FCCNarrowBandingFrequencySplitInnerSection;
                        fccNarrowBandingFrequencySplitInner1.RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value = 34640000;
                        fccNarrowBandingFrequencySplitInner1.RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value = 34680000;

                        FCCNarrowBandingFrequencySplitInnerSection fccNarrowBandingFrequencySplitInner2 = ((FCCNarrowBandingFrequencySplitInner)fccNarrowBandingFrequencySplitInner[2]).FCCNarrowBandingFrequencySplitInnerSection;
                        fccNarrowBandingFrequencySplitInner2.RadWideLabtoolFCCNarrowBandStartFrequency_A38270.Value = 84200000;
                        fccNarrowBandingFrequencySplitInner2.RadWideLabtoolFCCNarrowBandEndFrequency_A38271.Value = 94000000;
                    }
                }
            }
        }
    }
}
