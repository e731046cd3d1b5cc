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
        [Fact]
        public void EveryFeaturePageIsCompiledIntoItsAssembly()
        {
            string folder = Path.GetDirectoryName(typeof(EditorPagesTests).Assembly.Location);
            Assembly allFeatures = Assembly.LoadFrom(Path.Combine(folder, "AllFeatures.dll"));
            Assembly specialFeatures = Assembly.LoadFrom(Path.Combine(folder, "SpecialFeatures.dll"));
            string[] prefixes = { "AllFeatures;Component", "SpecialFeatures;Component" };
            HashSet<string> pages = new HashSet<string>();
            foreach (Assembly pagesAssembly in new[] { allFeatures, specialFeatures })
            {
                string assemblyName = pagesAssembly.GetName().Name;
                using (Stream stream = pagesAssembly.GetManifestResourceStream(assemblyName + ".g.resources"))
                using (ResourceReader reader = new ResourceReader(stream))
                {
                    foreach (DictionaryEntry entry in reader)
                    {
                        pages.Add(assemblyName + ";" + (string)entry.Key);
                    }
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

            List<string> missing = paths
                .Where(p => p != null && prefixes.Any(prefix => p.StartsWith(prefix)))
                .Distinct()
                .Where(p => !pages.Contains(BamlName(p)))
                .ToList();
            foreach (string prefix in prefixes)
            {
                Assert.Contains(paths, p => p != null && p.StartsWith(prefix));
            }
            Assert.True(missing.Count == 0, string.Join(Environment.NewLine, missing));
        }

        /// <summary>
        /// "Assembly;Component\dir\X.xaml" as "Assembly;dir/x.baml".
        /// </summary>
        private static string BamlName(string pagePath)
        {
            string assemblyName = pagePath.Substring(0, pagePath.IndexOf(';'));
            string[] parts = pagePath.Substring(assemblyName.Length + ";Component".Length + 1).ToLowerInvariant().Split('\\', '/');
            parts[parts.Length - 1] = Path.ChangeExtension(parts[parts.Length - 1], ".baml");
            return assemblyName + ";" + string.Join("/", parts.Select(Uri.EscapeDataString));
        }
    }
}
