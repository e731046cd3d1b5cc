using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using AcpBusinessLayer;
using SeldeTro;
using Xunit;

namespace Tests
{
    public class EditorPagesTests
    {
        /// <summary>
        /// The editor opens a feature's page from its UIPagePath ("AllFeatures;Component\dir\X.xaml",
        /// "SpecialFeatures;Component/dir/X.xaml"), so every path that the features of a new codeplug
        /// name must stand among the pages compiled into the assembly it names (its BAML resources,
        /// named by their escaped lower-case paths).
        /// </summary>
        [Theory]
        [InlineData("AllFeatures")]
        [InlineData("SpecialFeatures")]
        public void EveryFeaturePageIsCompiledIntoItsAssembly(string assemblyName)
        {
            string folder = Path.GetDirectoryName(typeof(EditorPagesTests).Assembly.Location);
            Assembly allFeatures = Assembly.LoadFrom(Path.Combine(folder, "AllFeatures.dll"));
            Assembly specialFeatures = Assembly.LoadFrom(Path.Combine(folder, "SpecialFeatures.dll"));
            Assembly pagesAssembly = assemblyName == "AllFeatures" ? allFeatures : specialFeatures;
            HashSet<string> pages = new HashSet<string>();
            using (Stream stream = pagesAssembly.GetManifestResourceStream(assemblyName + ".g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    pages.Add((string)entry.Key);
                }
            }

            Document doc = FeatureManager.NewDocument(allFeatures, specialFeatures);
            List<string> paths = new List<string>();
            foreach (IAcpRecordset recset in doc.Features)
            {
                paths.Add(recset.UIPagePath);
                for (int i = 0; i < recset.Count; i++)
                {
                    paths.Add(recset[i].UIPagePath);
                }
                if (recset.Count == 0 && recset is Recordset)
                {
                    // A list a new codeplug leaves empty: the page its records would name.
                    paths.Add(((Recordset)recset).CreateDefaultRecord().UIPagePath);
                }
            }

            string prefix = assemblyName + ";Component";
            List<string> missing = paths
                .Where(p => p != null && p.StartsWith(prefix))
                .Distinct()
                .Where(p => !pages.Contains(BamlName(p.Substring(prefix.Length + 1))))
                .ToList();
            Assert.Contains(paths, p => p != null && p.StartsWith(prefix));
            Assert.True(missing.Count == 0, string.Join(Environment.NewLine, missing));
        }

        private static string BamlName(string pagePath)
        {
            string[] parts = pagePath.ToLowerInvariant().Split('\\', '/');
            parts[parts.Length - 1] = Path.ChangeExtension(parts[parts.Length - 1], ".baml");
            return string.Join("/", parts.Select(Uri.EscapeDataString));
        }
    }
}
