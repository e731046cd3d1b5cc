using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Xunit;

namespace Tests
{
    public class RadioManagementFoundationTests2
    {
        // An RSA key written as the encrypted PEM that the home set signing reads as privkey.pem.
        private static AsymmetricCipherKeyPair WritePemKey(string file, string password)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();
            using (var writer = new StreamWriter(file))
            {
                new PemWriter(writer).WriteObject(pair.Private, "DES-EDE3-CBC", password.ToCharArray(), new SecureRandom());
            }
            return pair;
        }

        [Fact]
        public void ActivitySetScxmlIsSignedWithThePemKeyAndAWrongKeyIsRefused()
        {
            // A home set of one activity with two panels, as the home set editor builds it.
            var activity = new Activity { state_id = "on_scene", Name = ActivityBuilderLibCommonService.GetEventTriggerUIstring("on_scene") };
            activity.Transitions = new List<Transition> { new Transition { _Event = "dispatched", Target = "dispatched" } };
            var set = new ActivitySet
            {
                Name = "Patrol",
                HomeLayout = new HomeLayout { Name = "Home", LstHLPanel = new List<HLPanel> { new HLPanel { pagenum = "1" } } },
                Activities = new Activities { Initial = activity.state_id, LstActivity = new List<Activity> { activity } }
            };
            var parser = new ScxmlParser();
            var scxml = new XElement("scxml",
                new XAttribute("initial", set.Activities.Initial),
                set.Activities.LstActivity.Select(a => new XElement("state", new XAttribute("id", a.state_id),
                    new XElement("screen", new XElement("appwidget",
                        new XAttribute("packname", parser.GetPackageNameByWidgetItemTypeAndSize(WidgetItemType.wRadio, 4, 1)),
                        new XAttribute("classname", parser.GetClassNameByWidgetItemTypeAndSize(WidgetItemType.wRadio, 4, 1)))),
                    new XElement("screen", new XElement("mapwidget", new XAttribute("maptype", parser.GetMapTypeByMapItemType(MapItemType.MyLocation)))),
                    a.Transitions.Select(t => new XElement("transition", new XAttribute("event", t._Event), new XAttribute("target", t.Target))))));
            Assert.Equal(new[] { 2, 2 }, parser.GetPanelAndWidgetCounts(scxml.Element("state")));
            Assert.Equal("on_scene", ActivityBuilderLibCommonService.GetEventTriggerDataString(activity.Name));

            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string scxmlFile = Path.Combine(folder, "default.scxml");
            string signatureFile = Path.Combine(folder, "signature");
            scxml.Save(scxmlFile);
            string directory = Environment.CurrentDirectory;
            try
            {
                // The signing reads privkey.pem from the working folder, with the product's password.
                Environment.CurrentDirectory = folder;
                AsymmetricCipherKeyPair pair = WritePemKey("privkey.pem", "PRIVATE_KEY_PASSWORD");
                parser.FileSignature(scxmlFile, signatureFile, Path.Combine(folder, "cacert.pem"));

                var publicKey = (RsaKeyParameters)pair.Public;
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(new RSAParameters { Modulus = publicKey.Modulus.ToByteArrayUnsigned(), Exponent = publicKey.Exponent.ToByteArrayUnsigned() });
                    byte[] content = File.ReadAllBytes(scxmlFile);
                    byte[] signature = File.ReadAllBytes(signatureFile);
                    Assert.True(rsa.VerifyData(content, new SHA1CryptoServiceProvider(), signature));
                    content[0] ^= 1;
                    Assert.False(rsa.VerifyData(content, new SHA1CryptoServiceProvider(), signature));
                }

                // A key sealed with another password does not open: nothing is signed.
                File.Delete(signatureFile);
                WritePemKey("privkey.pem", "another password");
                Assert.ThrowsAny<Exception>(() => parser.FileSignature(scxmlFile, signatureFile, Path.Combine(folder, "cacert.pem")));
                Assert.False(File.Exists(signatureFile));
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Directory.Delete(folder, true);
            }
        }
    }
}
