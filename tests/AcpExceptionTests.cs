using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using AcpCommonResources;
using AcpFileHandlerLib;
using PriteRel;
using Xunit;

namespace Tests
{
    public class AcpExceptionTests
    {
        // The number comes from the throwing assembly's AcpExceptionNumbers.resx (AcpFileHandlerLib's),
        // the text from AcpResources.
        [Fact]
        public void FileThatIsNoAcpFileEndsInNumberedExceptionThatSurvivesSerialization()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a data file");
            object data;
            AcpFileHeader header;
            AcpException ex = Assert.Throws<AcpException>(() => new AcpFileHandler().ReadFile(out data, out header, path, false));
            File.Delete(path);

            Assert.Equal(AcpResources.Unknown_Error, ex.Message);
            Assert.IsType<InvalidDataException>(ex.InnerException);
            string report = ex.ToString();
            Assert.Contains("Error code: Unknown_Error", report);
            Assert.Contains("Error number: 1", report);
            Assert.Contains("Severity: Error", report);
            Assert.Contains("Error details: " + path + ": No file signature.", report);
            Assert.Contains("---> System.IO.InvalidDataException: No file signature.", report);

            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, ex);
            stream.Position = 0;
            var copy = (AcpException)formatter.Deserialize(stream);
            Assert.Equal(ex.Message, copy.Message);
            Assert.Contains("Error number: 1", copy.ToString());
            Assert.Contains("Severity: Error", copy.ToString());
        }

        // This assembly ships no AcpExceptionNumbers.resx.
        [Fact]
        public void CodeWithoutNumberGetsDefaultNumber()
        {
            AcpException notNumeric = AcpException.CreateNewException("No_Info", null, AcpException.SeverityLevel.Error, null);
            Assert.Equal(AcpResources.No_Info, notNumeric.Message);
            Assert.Contains("Error number: -1", notNumeric.ToString());
            Assert.DoesNotContain("Error details", notNumeric.ToString());
        }

        // Details are plain text: a brace in them is no format item.
        [Fact]
        public void DetailsWithBracesAppearAsGiven()
        {
            AcpException ex = AcpException.CreateNewException("No_Info", "value {0} of {x}", AcpException.SeverityLevel.Error, null);
            Assert.Contains("Error details: value {0} of {x}", ex.ToString());
        }
    }
}
