using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Exceptions;
using BL.Compile.Interface;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.PackExec;
using SeldeTro;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The codeplug image of the editor (117, 118 on 013's Ish engine): a new codeplug's features
    /// packed into partition images and unpacked into another codeplug.
    /// </summary>
    public class PackLayoutsTests
    {
        private const string Model = "H51UCF9PW6AN";

        /// <summary>
        /// A new codeplug as the editor's start makes it (the layouts exchange the unified call
        /// list's and the voice announcements' fields of SpecialFeatures too).
        /// </summary>
        private static Document NewCodeplug()
        {
            return Pritatro.MackinawCPS.App.NewDocument();
        }

        /// <summary>
        /// A field of a feature's record, by its section and caption, as the layouts name it.
        /// </summary>
        private static IAcpField Field(int featureId, int record, int sectionId, string caption)
        {
            return FeatureManager.GetFeature(featureId)[record][sectionId][caption];
        }

        /// <summary>
        /// The images of a pack, by partition type, as a radio or file hands them back: each in a
        /// buffer longer than the image.
        /// </summary>
        private static Dictionary<int, byte[]> Images(Codeplug codeplug)
        {
            Dictionary<int, byte[]> images = new Dictionary<int, byte[]>();
            foreach (Partition partition in codeplug.Partitions)
            {
                byte[] buffer = new byte[partition.Image.Length + 64];
                Array.Copy(partition.Image.ToArray(), buffer, partition.Image.Length);
                images.Add((int)partition.PartitionType, buffer);
            }
            return images;
        }

        private static AcpField<string> ChannelName(int zone, int channel)
        {
            IAcpRecordset channels = FeatureManager.GetFeature(2051)[zone][10114].EmbeddedRecset;
            return (AcpField<string>)channels[channel][10115][AcgResources.ID_CHANNELNAME];
        }

        /// <summary>
        /// The conventional system the first conventional personality uses: an item reference.
        /// </summary>
        private static AcpRecRefField SystemOfFirstPersonality()
        {
            return (AcpRecRefField)Field(2059, 0, 10144, AcgResources.ID_NONASTROSYSTEMNUMBER);
        }

        [Fact]
        public void NewCodeplugPackedAndUnpackedIntoAnotherKeepsTheChangedFields()
        {
            NewCodeplug();
            AcpField<bool> flip = (AcpField<bool>)Field(2045, 0, 10093, AcgResources.ID_FLIPDISPLAYOPTION);
            flip.Value = !flip.Value;
            bool changed = flip.Value;
            Recordset zones = (Recordset)FeatureManager.GetFeature(2051);
            zones.AddRecord(zones.CreateDefaultRecordHelper());
            int zoneCount = zones.Count;
            ChannelName(zoneCount - 1, 0).Value = "Dispatch 2";
            Recordset systems = (Recordset)FeatureManager.GetFeature(2053);
            systems.AddRecord(systems.CreateDefaultRecordHelper());
            SystemOfFirstPersonality().ReferencedIndex = systems.Count - 1;

            PackUnpackExecutor executor = new PackUnpackExecutor();
            executor.PrePackHandler();
            Codeplug codeplug = executor.Pack(Model, false, true);
            Assert.True(executor.CodeplugPackedSize(codeplug) > 0);
            Dictionary<int, byte[]> images = Images(codeplug);

            NewCodeplug();
            Assert.NotEqual(changed, ((AcpField<bool>)Field(2045, 0, 10093, AcgResources.ID_FLIPDISPLAYOPTION)).Value);
            new PackUnpackExecutor().Unpack(images, Model);

            Assert.Equal(changed, ((AcpField<bool>)Field(2045, 0, 10093, AcgResources.ID_FLIPDISPLAYOPTION)).Value);
            Assert.Equal(zoneCount, FeatureManager.GetFeature(2051).Count);
            Assert.Equal("Dispatch 2", ChannelName(zoneCount - 1, 0).Value);
            Assert.Equal(FeatureManager.GetFeature(2053).Count - 1, SystemOfFirstPersonality().ReferencedIndex);
        }

        [Fact]
        public void ImageWhoseItemNoLongerMatchesItsChecksumIsRefused()
        {
            NewCodeplug();
            PackUnpackExecutor executor = new PackUnpackExecutor();
            Dictionary<int, byte[]> images = Images(executor.Pack(Model, false, false));
            byte[] blocks = images[(int)PartitionType.Customer_Configurable_Blocks];
            // The first item's first data byte, after its 6-byte header.
            blocks[6] ^= 0xFF;

            NewCodeplug();
            Assert.Throws<PackUnpackException>(() => new PackUnpackExecutor().Unpack(images, Model));
        }
    }
}
