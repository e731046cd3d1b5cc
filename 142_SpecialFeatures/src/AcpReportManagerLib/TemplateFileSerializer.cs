/*
 * Reads and writes report template files that hold ReportsSerializeItems. Reading tries JSON first
 * and, if that throws for any reason, parses the file again with the binary serializer and a type
 * table for ReportsSerializeItems. Writing only produces indented JSON. After either read path,
 * the field keys of sessions in an English culture are rewritten through the inclusive-word table.
 */
using SeldeTro;
using Pritatro.Common.BinarySerializer;
using Newtonsoft.Json;
using System;
using System.IO;

namespace SpecialFeatures.AcpReportManagerLib
{
    public static class TemplateFileSerializer
    {
        #region public methods
        public static ReportsSerializeItems ReadAndDeserializeTemplate(string fileName)
        {
            ReportsSerializeItems template = null;

            try
            {
                string json = File.ReadAllText(fileName);
                // A JSON null gives a null template, which is returned as it is; the finally block
                // still runs first.
                template = JsonConvert.DeserializeObject<ReportsSerializeItems>(json);
				return template;
            }
#pragma warning disable CS0168 // The variable 'e' is declared but never used
            catch (Exception e)
#pragma warning restore CS0168 // The variable 'e' is declared but never used
            {
                // Read as json failed, try to read as binary
               

                // Create serializer for deserialization purposes
                BinarySerializerTypeInfo[] serializerTypeInfos = new[]
                {
                    new BinarySerializerTypeInfo("SpecialFeatures.AcpReportManagerLib.ReportsSerializeItems", "SpecialFeatures")
                };
                var serializer = new BinarySerializer();
                // Errors from the binary path are not caught and reach the caller after the
                // finally block has run.
                using (var fileStream = new FileStream(fileName, FileMode.Open,FileAccess.Read))
                using (var reader = new BinaryReader(fileStream))
                {                    
                    template = (ReportsSerializeItems)serializer.Parse(reader).Deserialize(serializerTypeInfos);
                }
            }
            finally
            {
                // Add inclusive word file transalations
                string currentCulture = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                string enculture = "en";
                // Runs after both the JSON return and the binary path. A null template skips the
                // rewrite, and any English locale qualifies because only the two-letter code is
                // compared.
                if (template != null && currentCulture == enculture)
                {
                    // replace all non-inclusive words with new ones
                    foreach (var words in ImportExportHelpers.InclusiveWords)
                    {
                        // Applied once for each word pair, in table order; each result replaces
                        // sField.
                        template.sField = template.sField.ReplaceNonInclusiveKeys(words.Key, words.Value);
                    }
                }
            }

            return template;
        }

        public static void SerializeAndWriteTemplate(ReportsSerializeItems sItem, string fileName)
        {
			string json = JsonConvert.SerializeObject(sItem, Formatting.Indented);
			// WriteAllText replaces any existing file at fileName.
			File.WriteAllText(fileName, json);
		}
        #endregion
    }
}
