using System.IO;
using System.Reflection;
using System.Xml;
using Xunit;

namespace Tests
{
    public class ChangeXMLTests
    {
        private static string Run(string xml, params string[] args)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "{file}") args[i] = path;
            }
            MethodInfo main = Assembly.Load("ChangeXML").GetType("ChangeXML.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { args });
            string result = File.ReadAllText(path);
            File.Delete(path);
            return result;
        }

        private static XmlDocument Load(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            return doc;
        }

        [Fact]
        public void Mode1ChangesAppSettingValueAndMode2ChangesSettingText()
        {
            string config = "<configuration><appSettings><add key=\"Server\" value=\"old\" /></appSettings>"
                + "<userSettings><setting name=\"Port\"><value>1</value></setting></userSettings></configuration>";

            XmlDocument one = Load(Run(config, "1", "{file}", "/configuration/appSettings", "Server", "new"));
            Assert.Equal("new", one.SelectSingleNode("/configuration/appSettings/add[@key='Server']/@value").Value);

            XmlDocument two = Load(Run(config, "2", "{file}", "/configuration/userSettings", "Port", "42"));
            Assert.Equal("42", two.SelectSingleNode("/configuration/userSettings/setting[@name='Port']/value").InnerText);
        }

        [Fact]
        public void TooFewArgumentsLeaveTheFileAsItWas()
        {
            string config = "<configuration><appSettings><add key=\"Server\" value=\"old\" /></appSettings></configuration>";
            Assert.Equal(config, Run(config, "1", "{file}", "/configuration/appSettings", "Server"));
        }

        // A key the file does not hold is reported by a non-zero exit code.
        [Fact]
        public void MissingKeyEndsWithExitCodeOne()
        {
            string config = "<configuration><appSettings><add key=\"Server\" value=\"old\" /></appSettings></configuration>";
            System.Environment.ExitCode = 0;
            try
            {
                Assert.Equal(config, Run(config, "1", "{file}", "/configuration/appSettings", "Missing", "new"));
                Assert.Equal(1, System.Environment.ExitCode);
            }
            finally
            {
                System.Environment.ExitCode = 0;
            }
        }
    }
}
