using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace CommonUtility.SafeZip
{
    /// <summary>
    /// The limits a zip must keep before anything is read out of it: how many entries, their
    /// extensions, how far they expand (each one and on average) and how large they are.
    /// </summary>
    public class SafeZipSettings
    {
        public int MaxEntries { get; set; }

        public double MaxAverageCompressionRatio { get; set; }

        public double MaxCompressionRatio { get; set; }

        public long MaxTotalUncompressedSize { get; set; }

        public long MaxUncompressedSize { get; set; }

        /// <summary>
        /// Extensions of the entries, "" for an entry without one; empty allows every extension.
        /// </summary>
        public List<string> AllowedFileExtensions { get; set; }
    }

    /// <summary>
    /// A zip opened for reading that is refused when it breaks its settings' limits, and whose
    /// entries are read or extracted only within them.
    /// </summary>
    public sealed class SafeZip : IDisposable
    {
        private readonly SafeZipSettings settings;

        public SafeZip(SafeZipSettings settings, string filePath)
        {
            this.settings = settings;
            Archive = new ZipArchive(File.OpenRead(filePath), ZipArchiveMode.Read);
            try
            {
                CheckArchive();
            }
            catch
            {
                Archive.Dispose();
                throw;
            }
        }

        public ZipArchive Archive { get; }

        /// <summary>
        /// Reads an entry as UTF-8 text.
        /// </summary>
        public string ExtractStringEntry(ZipArchiveEntry entry)
        {
            CheckEntry(entry);
            using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Extracts an entry into the directory, under the file name given or its own when that is
        /// empty, and returns the path written. A name that leads out of the directory is refused.
        /// </summary>
        public string ExtractEntryToDirectory(ZipArchiveEntry entry, string directory, string fileName)
        {
            CheckEntry(entry);
            string root = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string destination = Path.GetFullPath(Path.Combine(root, string.IsNullOrEmpty(fileName) ? entry.Name : fileName));
            if (!destination.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException($"Entry '{entry.FullName}' leads out of '{directory}'.");
            }

            Directory.CreateDirectory(root);
            using (Stream source = entry.Open())
            using (Stream target = File.Create(destination))
            {
                source.CopyTo(target);
            }
            return destination;
        }

        public void Dispose()
        {
            Archive.Dispose();
        }

        private void CheckArchive()
        {
            var entries = Archive.Entries;
            if (entries.Count > settings.MaxEntries)
            {
                throw new InvalidDataException($"The zip holds {entries.Count} entries, more than {settings.MaxEntries}.");
            }

            if (settings.AllowedFileExtensions != null && settings.AllowedFileExtensions.Count > 0)
            {
                var refused = entries.FirstOrDefault(e => !settings.AllowedFileExtensions.Contains(Path.GetExtension(e.Name), StringComparer.OrdinalIgnoreCase));
                if (refused != null)
                {
                    throw new InvalidDataException($"Entry '{refused.FullName}' has an extension that is not allowed.");
                }
            }

            long total = entries.Sum(e => e.Length);
            long compressed = entries.Sum(e => e.CompressedLength);
            if (total > settings.MaxTotalUncompressedSize)
            {
                throw new InvalidDataException($"The zip expands to {total} bytes, more than {settings.MaxTotalUncompressedSize}.");
            }

            if (compressed > 0 && (double)total / compressed > settings.MaxAverageCompressionRatio)
            {
                throw new InvalidDataException("The zip's entries expand more than its average compression ratio allows.");
            }

            foreach (var entry in entries)
            {
                CheckEntry(entry);
            }
        }

        private void CheckEntry(ZipArchiveEntry entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException(nameof(entry));
            }

            if (entry.Length > settings.MaxUncompressedSize)
            {
                throw new InvalidDataException($"Entry '{entry.FullName}' expands to {entry.Length} bytes, more than {settings.MaxUncompressedSize}.");
            }

            if (entry.CompressedLength > 0 && (double)entry.Length / entry.CompressedLength > settings.MaxCompressionRatio)
            {
                throw new InvalidDataException($"Entry '{entry.FullName}' expands more than its compression ratio allows.");
            }
        }
    }
}
