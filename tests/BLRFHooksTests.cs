using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BL.Core;
using BL.Core.ConstraintsBuilder;
using BL.Core.Interface;
using BL.Core.Service;
using BL.RFHooks;
using Microsoft.CSharp;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

// The tests share the plug-ins they place in bin/ and the RF handler registry: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    [Collection("RF handlers")]
    public class BLRFHooksTests
    {
        // RFHandlerFactory loads the handlers that its embedded RFHandlerConfiguration.xml names
        // from the program's folder (bin/): for TELTERA its repository manager (TELTERA.Metadata,
        // 120), which hands out the TELTERA constraint plug-in (124).
        internal static readonly string BinFolder = Path.GetDirectoryName(typeof(RFHandlerFactory).Assembly.Location);

        internal static void CompileIntoBin(string assemblyName, string source, params string[] references)
        {
            string path = Path.Combine(BinFolder, assemblyName);
            if (File.Exists(path))
            {
                return;
            }
            CompilerParameters parameters = new CompilerParameters { OutputAssembly = path };
            foreach (string reference in new[] { "System.dll", "System.Core.dll", "BL.RFHooks.dll", "BL.Utility.dll", "BL.Core.Interface.dll", "Pritatro.Common.CustomException.dll", "System.Xml.dll", "BL.DBUpgrade.dll", "Pritatro.CommonCPS.Server.EntityModel.dll" }.Concat(references))
            {
                parameters.ReferencedAssemblies.Add(File.Exists(Path.Combine(BinFolder, reference)) ? Path.Combine(BinFolder, reference) : reference);
            }
            using (CSharpCodeProvider provider = new CSharpCodeProvider())
            {
                CompilerResults results = provider.CompileAssemblyFromSource(parameters, source);
                Assert.False(results.Errors.HasErrors, string.Join(Environment.NewLine, results.Output.Cast<string>()));
            }
        }

        [Fact]
        public void PacWithoutHandlerIsNotFound()
        {
            Assert.Throws<KeyNotFoundException>(() => RFHandlerFactory.Instance().GetRepositoryManager(PACType.LSR));
        }

        [Fact]
        public void FieldBreakingItsConstraintIsInvalidWhenTheDocumentRunsThatLevel()
        {
            // A Wi-Fi network with encryption needs its password (124's WifiList_Internal).
            IBLDocument doc = TELTERATests.BuildConfiguration();
            IRecord wifi = TELTERATests.Record(doc, "/WiFiList[0]/Wifi[0]");
            ((IListField)((INodeSet)wifi)["TELTERAWiFiEncryption"]).Value = "ID_TELTERAWifiEncryption_Lov_WPAWPA2PSK";
            IStrField password = (IStrField)((INodeSet)wifi)["TELTERAWiFiPassword"];
            password.Value = "s3cret";
            Assert.True(password.Valid);

            DocumentFactorySingleTon.Factory.SetConstaintLevel(ConstraintLevel.Off, doc);
            password.Value = string.Empty;
            Assert.True(password.Valid);

            DocumentFactorySingleTon.Factory.SetConstaintLevel(ConstraintLevel.All, doc);
            password.Value = "s3cret";
            password.Value = string.Empty;
            Assert.False(password.Valid);
            Assert.Equal(Pritatro.Common.CustomException.CPSErrorCodes.ERR_TELTERA_WIFI_PASSWORD_MUST_BE_INPUTTED, password.InvalidError.MsgCode);
        }
    }
}
