using System.IO;
using AcpFileHandlerLib;
using PriteRel;
using Xunit;

namespace Tests
{
    public class TunerFileTests
    {
        // The tuner's Save and LoadFile: a radio written to a .tun file reads back with its
        // identity, flags, arrays and softpot tables, so a tuning session goes on from the file.
        [Fact]
        public void SavedTuningFileOpensAsTheSameRadio()
        {
            Tuner2Lib.Radio radio = new Tuner2Lib.Radio();
            radio.SerialNumber = "123ABC4567";
            radio.ModelNumber = "H98UCF9PW6AN";
            radio.UUID = new byte[] { 1, 2, 3, 4 };
            radio.IsRefOscAvailable = true;
            radio.RefOscFreqArray[0] = 90005000;
            Tuner2Lib.Softpot softpot = new Tuner2Lib.Softpot(0);
            long[] freqs = { 90005000, 92005000 };
            long[] values = { 120, 131 };
            softpot.SetFreqValues(ref freqs);
            softpot.SetSoftPotValues(ref values);
            radio.MainList.Add(softpot);
            string path = Path.GetTempFileName();

            new AcpFileHandler().WriteFile(radio, new AcpFileHeader(), path, false);
            Tuner2Lib.Radio read;
            AcpFileHeader header;
            new AcpFileHandler().ReadFile(out read, out header, path, false);

            Assert.Equal(typeof(Tuner2Lib.Radio).FullName, header.DataType);
            Assert.Equal("123ABC4567", read.SerialNumber);
            Assert.Equal("H98UCF9PW6AN", read.ModelNumber);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, read.UUID);
            Assert.True(read.IsRefOscAvailable);
            Assert.Equal(90005000, read.RefOscFreqArray[0]);
            Tuner2Lib.Softpot readSoftpot = Assert.Single(read.MainList);
            Assert.Equal("Reference Oscillator", readSoftpot.SoftpotName);
            long[] readFreqs = new long[2];
            long[] readValues = new long[2];
            readSoftpot.GetFreqValues(ref readFreqs);
            readSoftpot.GetSoftPotValues(ref readValues);
            Assert.Equal(freqs, readFreqs);
            Assert.Equal(values, readValues);
        }

        // LoadFile's import of older files: a TunerLib radio file is refused as the new radio with
        // the AcpException that sends LoadFile to the TunerLib reader, which then reads it.
        [Fact]
        public void LegacyFileIsRefusedAsNewRadioAndReadAsTunerLibRadio()
        {
            TunerLib.Radio oldRadio = new TunerLib.Radio();
            oldRadio.SerialNumber = "OLD0000001";
            string path = Path.GetTempFileName();
            new AcpFileHandler().WriteFile(oldRadio, new AcpFileHeader(), path, false);
            Tuner2Lib.Radio radio;
            TunerLib.Radio legacy;
            AcpFileHeader header;

            Assert.Throws<AcpException>(() => new AcpFileHandler().ReadFile(out radio, out header, path, false));
            new AcpFileHandler().ReadFile(out legacy, out header, path, false);
            Assert.Equal("OLD0000001", legacy.SerialNumber);
        }
    }
}
