using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;
using SpecialFeatures.AcpReportManagerLib;
using Xunit;

namespace Tests
{
    public class SpecialFeaturesTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "specialfeatures-" + Guid.NewGuid().ToString("N"));

        public SpecialFeaturesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReportTemplateIsSavedAsJsonAndReadBackWithItsOlderKeysRenamed()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                string older = Path.Combine(dir, "older.json");
                File.WriteAllText(older, "{ \"PrintTemplateVersion\": 1, \"ReportFeature\": { \"Zone_Channel_Assignment\": 1, \"Master_Keys\": 0 } }");
                string saved = Path.Combine(dir, "saved.json");

                TemplateFileSerializer.SerializeAndWriteTemplate(TemplateFileSerializer.ReadAndDeserializeTemplate(older), saved);
                ReportsSerializeItems readBack = TemplateFileSerializer.ReadAndDeserializeTemplate(saved);
                TemplateFileSerializer.SerializeAndWriteTemplate(readBack, saved);

                JObject fields = (JObject)JObject.Parse(File.ReadAllText(saved))["ReportFeature"];
                Assert.Equal(1, (int)fields["Zone_Channel_Assignment"]);
                Assert.Equal(0, (int)fields["Primary_Keys"]);
                Assert.Null(fields["Master_Keys"]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
