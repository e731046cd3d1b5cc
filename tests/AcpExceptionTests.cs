using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using AcpCommonResources;
using PriteRel;
using Xunit;

namespace Tests
{
    public class AcpExceptionTests
    {
        // The numbers come from this assembly's AcpExceptionNumbers.resx, the text from AcpResources.
        [Fact]
        public void CreatedExceptionCarriesCodeNumberTextAndSurvivesSerialization()
        {
            var inner = new InvalidOperationException("inner cause");
            AcpException ex = AcpException.CreateNewException("Key_Not_Found", "key 7", AcpException.SeverityLevel.Warning, inner);

            Assert.Equal(AcpResources.Key_Not_Found, ex.Message);
            Assert.Same(inner, ex.InnerException);
            string report = ex.ToString();
            Assert.Contains("Error code: Key_Not_Found", report);
            Assert.Contains("Error number: 4711", report);
            Assert.Contains("Severity: Warning", report);
            Assert.Contains("Error details: key 7", report);
            Assert.Contains("---> System.InvalidOperationException: inner cause", report);

            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, ex);
            stream.Position = 0;
            var copy = (AcpException)formatter.Deserialize(stream);
            Assert.Equal(ex.Message, copy.Message);
            Assert.Contains("Error number: 4711", copy.ToString());
            Assert.Contains("Severity: Warning", copy.ToString());
        }

        [Fact]
        public void CodeWithoutNumberGetsDefaultNumber()
        {
            AcpException notNumeric = AcpException.CreateNewException("No_Info", null, AcpException.SeverityLevel.Error, null);
            Assert.Equal(AcpResources.No_Info, notNumeric.Message);
            Assert.Contains("Error number: -1", notNumeric.ToString());
            Assert.DoesNotContain("Error details", notNumeric.ToString());
        }
    }
}
