/*
 * Checks and unpacks a zip package that carries firmware bundles for several radio model families
 * plus a text metadata entry. IsSingleFirmware identifies the package by its metadata target.
 * ValidateSingleFirmwareSupportFile then requires every expected metadata key and records the
 * bundle file names in a static dictionary. Both extract methods read that dictionary, so a
 * successful validation must come first. The single-device extraction records its temp folder in a
 * static field, which CleanTempFiles later deletes.
 */
using CommonResources;
using CommonUtility.SafeZip;
using Pritatro.Common.Communication.CommonUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace SpecialFeatures.Flashport.FlashRadio
{
    internal class SingleFirmwareHelper
    {
        /// <summary>
        /// Maps each bundle metadata key to the archive entry name given as its value. It is shared
        /// by every caller and rebuilt by each validation, so a later validation replaces the names
        /// an earlier one stored.
        /// </summary>
        private static readonly Dictionary<string, string> ExpectedBundleNames = new Dictionary<string, string>();

        /// <summary>
        /// Every key here must be present in the metadata. Lookups ignore case because
        /// ParseMetadataEntry builds its dictionary with OrdinalIgnoreCase.
        /// </summary>
        private static readonly string[] ExpectedMetadataAttributes
            = new string[]
              {
                  "msi_amp_sdm660_64",
                  "msi_apxnext",
                  "msi_aloha_32go",
                  "msi_apx_cps",
                  "msi_target_device",
                  "msi-post-build-incremental",
              };

        /// <summary>
        /// These are the keys whose values name firmware bundle entries; the other two required
        /// keys are checked but not stored.
        /// </summary>
        private static readonly string[] BundleFileNames
            = new string[]
              {
                  "msi_amp_sdm660_64",
                  "msi_apxnext",
                  "msi_aloha_32go",
                  "msi_apx_cps",
              };


        /// <summary>
        /// The same limits apply to every archive opened in this class, whether for detection,
        /// validation or extraction.
        /// </summary>
        private static readonly SafeZipSettings Settings = new SafeZipSettings()
        {
            // 5 entries: 4 firmware bundles + 1 metadata file
            MaxEntries = 5,
            // 3x compression ratio allowed limit
            MaxAverageCompressionRatio = 3,
            // 10x compression ratio allowed threshold
            MaxCompressionRatio = 10,
            // 6 GB of total uncompressed data allowed
            MaxTotalUncompressedSize = 6144L * 1024L * 1024L,
            // 2 GB of uncompressed data per individual extraction
            MaxUncompressedSize = 2048L * 1024L * 1024L,
            AllowedFileExtensions = new List<string>(3)
            { ".zip", ".bbf", "" },
        };

        /// <summary>
        /// Holds only the folder from the most recent ExtractFirmwareForDevice call, so a second
        /// extraction before cleanup leaves the first folder untracked.
        /// </summary>
        private static string _tempPath;

        public static Dictionary<string, string> ValidateSingleFirmwareSupportFile(string filePath)
        {
            // A package that is not single-firmware returns null instead of throwing. Callers can
            // therefore tell "not this format" apart from "this format but invalid".
            if (!IsSingleFirmware(filePath))
            {
                return null;
            }

            Dictionary<string, string> bundleMetadata;

            try
            {
                using (SafeZip safeZip = new SafeZip(Settings, filePath))
                {
                    bundleMetadata = ParseMetadata(safeZip);

                    // The clear happens only after the metadata has parsed, so a parse failure
                    // leaves the previous names in place.
                    ExpectedBundleNames.Clear();

                    foreach (string attribute in ExpectedMetadataAttributes)
                    {
                        if (!bundleMetadata.TryGetValue(attribute, out string value))
                        {
                            throw new ArgumentException(AppResources.Invalid_upgrade_file);
                        }

                        // Add to dictionary only firmware bundle file zips and not metadata
                        if (BundleFileNames.Contains(attribute))
                        {
                            ExpectedBundleNames[attribute] = value;
                        }
                    }

                    // Each bundle name only has to occur as a substring of some entry name. For
                    // example, the value "fw.zip" is satisfied by an entry named "old_fw.zip".
                    // Extraction later needs an exact name match.
                    if (!ExpectedBundleNames.All(expected => safeZip.Archive.Entries.Any(entry => entry.Name.Contains(expected.Value))))
                    {
                        throw new ArgumentException(AppResources.Invalid_upgrade_file);
                    }
                }
            }
            catch (Exception)
            {
                // Every error becomes the same ArgumentException, including SafeZip limit
                // violations and the throws above.
                throw new ArgumentException(AppResources.Invalid_upgrade_file);
            }

            return bundleMetadata;
        }

        private static Dictionary<string, string> ParseMetadata(SafeZip safeZip)
        {
            // The metadata entry is found by name, ignoring case, wherever it sits in the archive.
            ZipArchiveEntry metadataFile =
                safeZip.Archive.Entries.FirstOrDefault(entry => entry.Name.Equals(
                            "msi-metadata",
                            StringComparison.OrdinalIgnoreCase));

            return ParseMetadataEntry(safeZip.ExtractStringEntry(metadataFile));
        }

        /// <summary>
        /// Each line is read as key=value. For example, " msi_target_device = apx_all " gives the
        /// key "msi_target_device" and the value "apx_all". Lines without '=' are skipped, and for
        /// a repeated key the last value wins.
        /// </summary>
        public static Dictionary<string, string> ParseMetadataEntry(string metadataContent)
        {
            var metadataDictionary = new Dictionary<string, string>(comparer: StringComparer.OrdinalIgnoreCase);

            // Splitting on both characters and dropping empty pieces handles LF and CRLF endings
            // without producing blank lines.
            var lines = metadataContent.Split(
                separator: new[] { '\r', '\n' },
                StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                // With a count of 2, only the first '=' splits the line, so a value may itself
                // contain '='.
                var parts = line.Split(
                    separator: new[] { '=' },
                    count: 2);

                if (parts.Length == 2)
                {
                    var key = parts[0].Trim();
                    var value = parts[1].Trim();
                    metadataDictionary[key] = value;
                }
            }

            return metadataDictionary;
        }

        public static bool IsSingleFirmware(string filePath)
        {
            try
            {
                var extension = Path.GetExtension(filePath);
                // The extension comparison is exact, so ".ZIP" is not detected.
                if (extension == ".zip")
                {
                    using (var safeZip = new SafeZip(Settings, filePath))
                    {
                        Dictionary<string, string> mValues = ParseMetadata(safeZip);
                        if (mValues.TryGetValue(
                                "msi_target_device",
                                out string target))
                        {
                            // The comparison with "apx_all" is case-sensitive, and a missing
                            // target key falls through to false.
                            return target == "apx_all";
                        }
                    }
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public static string ExtractFirmwareForDevice(string filePath, string modelNumber)
        {
            try
            {
                using (var safeZip = new SafeZip(Settings, filePath))
                {
                    // Model checks run in order: Next, then Aloha, then NextRefresh, and anything
                    // else gets the apx_cps bundle. If validation has not run, the dictionary
                    // indexer throws, and the catch below turns that into ArgumentException.
                    var fileEntry =
                        ModelNumber.IsNext(modelNumber) ?
                            safeZip.Archive.Entries.FirstOrDefault(entry => string.Equals(entry.Name, ExpectedBundleNames["msi_amp_sdm660_64"])) :
                        ModelNumber.IsAloha(modelNumber) ?
                                safeZip.Archive.Entries.FirstOrDefault(entry => string.Equals(entry.Name, ExpectedBundleNames["msi_aloha_32go"])) :
                        ModelNumber.IsNextRefresh(modelNumber) ?
                                safeZip.Archive.Entries.FirstOrDefault(entry => string.Equals(entry.Name, ExpectedBundleNames["msi_apxnext"])) :
                            safeZip.Archive.Entries.FirstOrDefault(entry => string.Equals(entry.Name, ExpectedBundleNames["msi_apx_cps"]));

                    if (fileEntry == null)
                    {
                        throw new Exception(AppResources.Invalid_upgrade_file);
                    }

                    // A fresh GUID folder keeps each extraction separate, and storing it lets
                    // CleanTempFiles remove it.
                    _tempPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                    return safeZip.ExtractEntryToDirectory(fileEntry, _tempPath, "");
                }
            }
            catch (Exception)
            {
                throw new ArgumentException(AppResources.Invalid_upgrade_file);
            }
        }

        public static IList<string> ExtractAllFirmwareForDevice(string filePath)
        {
            var filePaths = new List<string>();
            try
            {
                using (var safeZip = new SafeZip(Settings, filePath))
                {
                    var directory = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                        @"Pritatro\CommonCPS\Mega");

                    // Only entries whose names exactly equal a validated bundle name are
                    // extracted; the metadata entry and anything else are skipped.
                    foreach (var entry in safeZip.Archive.Entries)
                    {
                        if (ExpectedBundleNames.Values.Contains(entry.Name))
                        {
                            // Any name containing ".zip" gets a new GUID name, so repeated
                            // extractions into the shared folder do not overwrite each other.
                            // Other bundles keep their entry name.
                            string fileName = entry.Name.Contains(".zip") ? $"{Guid.NewGuid():D}.zip" : entry.Name;
                            var destination = safeZip.ExtractEntryToDirectory(entry, directory, fileName);
                            // An empty or null destination is not recorded, so it is neither
                            // returned nor removed on failure.
                            if (!string.IsNullOrEmpty(destination))
                            {
                                filePaths.Add(destination);
                            }
                        }
                    }

                    return filePaths;
                }
            }
            catch (Exception)
            {
                // Files already extracted are deleted before rethrowing, so a failure leaves no
                // partial set behind. These files are not tracked by _tempPath, and CleanTempFiles
                // does not touch them.
                foreach (var file in filePaths)
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
                throw new ArgumentException(AppResources.Invalid_upgrade_file);
            }
        }

        public static void CleanTempFiles()
        {
            try
            {
                if (_tempPath != null && Directory.Exists(_tempPath))
                {
                    // The recursive delete removes the extracted firmware together with its
                    // folder.
                    Directory.Delete(_tempPath, recursive: true);
                }

                // Resetting the field makes repeated calls do nothing. If the delete throws, the
                // field stays set, so a later call tries again.
                _tempPath = null;
            }
            catch (Exception)
            {
                // Ignore - Not worth breaking the UI over
            }
        }
    }
}
