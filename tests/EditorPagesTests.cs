using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using SeldeTro;
using Xunit;

namespace Tests
{
    public class EditorPagesTests
    {
        /// <summary>
        /// The editor opens a feature's page from its UIPagePath ("AllFeatures;Component\dir\X.xaml"),
        /// so every path that the features of a new codeplug name must stand among the compiled
        /// pages (the BAML resources of AllFeatures, named by their escaped lower-case paths).
        /// </summary>
        [Fact]
        public void EveryFeaturePageIsCompiledIntoAllFeatures()
        {
            string folder = Path.GetDirectoryName(typeof(EditorPagesTests).Assembly.Location);
            Assembly allFeatures = Assembly.LoadFrom(Path.Combine(folder, "AllFeatures.dll"));
            HashSet<string> pages = new HashSet<string>();
            using (Stream stream = allFeatures.GetManifestResourceStream("AllFeatures.g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    pages.Add((string)entry.Key);
                }
            }

            Document doc = FeatureManager.NewDocument(allFeatures);
            List<string> paths = new List<string>();
            foreach (IAcpRecordset recset in doc.Features)
            {
                paths.Add(recset.UIPagePath);
                for (int i = 0; i < recset.Count; i++)
                {
                    paths.Add(recset[i].UIPagePath);
                }
            }

            const string prefix = "AllFeatures;Component\\";
            List<string> missing = paths
                .Where(p => p != null && p.StartsWith(prefix))
                .Distinct()
                .Where(p => !pages.Contains(BamlName(p.Substring(prefix.Length))))
                .ToList();
            Assert.Contains(paths, p => p != null && p.StartsWith(prefix));
            Assert.Empty(missing);
        }

        private static string BamlName(string pagePath)
        {
            string[] parts = pagePath.ToLowerInvariant().Split('\\');
            parts[parts.Length - 1] = Path.ChangeExtension(parts[parts.Length - 1], ".baml");
            return string.Join("/", parts.Select(Uri.EscapeDataString));
        }
    }
}
