/*
 * Loads an encrypted XML configuration from the application directory and turns it into frequency
 * exception lists stored in static lists on UtilityMack. InitExceptionList drives the flow:
 * DecryptConfigFile returns the XmlDocument, LoadConfigFile builds the named sections and maps
 * each feature name to the sections it includes, and SetListForAllFeature converts those sections
 * into integer point and range lists scaled by one million. A single instance is created eagerly
 * and reached through Instance. Configuration errors are not caught here and reach the caller as
 * exceptions.
 */
using AcpCryptoLib;
using AcpErrMessageDisplayLib;
using ConstraintHelper;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Xml;
using static ConstraintHelper.UtilityMack;

namespace SpecialFeatures.FCCExceptionHandler {
	/// <summary>
	/// Class that loads the FCC exception frequency lists
	/// </summary>
	public class FCCExceptionHandler {

		# region CONSTANTS

		/// <summary>
		/// Created when the type is first used; the private constructor keeps this the only
		/// instance.
		/// </summary>
		private static FCCExceptionHandler instance = new FCCExceptionHandler();
		private string ExceptionConfigFile = "";

		#endregion CONSTANTS

		#region CONSTRUCTOR

		/// <summary>
		/// Private Constructor for FCC exception handler
		/// </summary>
		private FCCExceptionHandler() {
			// The path is resolved against the application's base directory, not the working
			// directory, so it does not depend on where the process was started.
			this.ExceptionConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msiapxfel.cps");
		}

		#endregion CONSTRUCTOR

		#region PROPERTY

		/// <summary>
		/// Static property to get a handle to FCCExceptionHandler instance
		/// </summary>
		public static FCCExceptionHandler Instance => instance;

		#endregion PROPERTY

		#region METHODS
		/// <summary>
		/// A call replaces the UtilityMack lists of each feature present in the file, while lists
		/// of a feature absent from the file keep their earlier values.
		/// </summary>
		public void InitExceptionList() {
			XmlDocument doc = DecryptConfigFile();

			Dictionary<string, List<BaseSection>> configDic = LoadConfigFile(doc);

			this.SetListForAllFeature(configDic);
		}

		private XmlDocument DecryptConfigFile() {
			XmlDocument doc = new XmlDocument();
			if (File.Exists(this.ExceptionConfigFile)) {
				AcpXMLEncryptDecrypt crypt = new AcpXMLEncryptDecrypt();
				doc = crypt.DecryptXMLFile(this.ExceptionConfigFile);
			} else {
				// A missing file throws before any decryption is attempted, and the exception
				// propagates out of InitExceptionList.
				throw new Exception("FCC Config File is missing.");
			}

			return doc;

		}

		private Dictionary<string, List<BaseSection>> LoadConfigFile(XmlDocument configDoc) {
			Dictionary<string, List<BaseSection>> sectionConfigDic = new Dictionary<string, List<BaseSection>>();


			// Sections are read first so that Feature elements below can refer to them by
			// BandType.
			XmlNodeList sectionNodes = configDoc.SelectNodes("Root/Section");

			if (sectionNodes == null) {
				throw new Exception("No Section in Config file");
			}

			List<BaseSection> sectionDefList = new List<BaseSection>();

			foreach (XmlNode sectionNode in sectionNodes) {
				if (sectionNode is XmlElement) {

					string sectionName = sectionNode.Attributes["BandType"].Value;
					string freqTypeName = sectionNode.Attributes["FreqType"].Value;
					// The parse ignores case; a FreqType that names no SectionType member makes
					// Enum.Parse throw.
					SectionType freqType = (SectionType)Enum.Parse(typeof(SectionType), freqTypeName, true);

					BaseSection sectionDef = new BaseSection();

					#region Read Section List in xml file.

					// A FreqType matching neither case leaves the plain BaseSection, which is
					// still added but is skipped by SetListForAllFeature since it is neither a
					// point nor a range section.
					switch (freqType) {
						#region Point

						case SectionType.Point:
							sectionDef = new PointSection();
							sectionDef.BandType = sectionName;

							foreach (XmlNode childNode in sectionNode.ChildNodes) {
								if (childNode is XmlElement) {
									// Blank or whitespace-only child elements are skipped.
									string pointVal = childNode.InnerText.Trim();

									if (!string.IsNullOrEmpty(pointVal)) {
										(sectionDef as PointSection).AddPoint(pointVal);
									}
								}
							}

							break;
						#endregion Point

						#region Range

						case SectionType.Range:
							sectionDef = new RangeSection();
							sectionDef.BandType = sectionName;

							foreach (XmlNode childNode in sectionNode.ChildNodes) {
								if (childNode is XmlElement) {
									FreqRange r = new FreqRange();

									// Empty attribute values are filtered out below, so a range is
									// kept only when both bounds are present.
									r.RangeStart = childNode.Attributes["RangeStart"].Value;
									r.RangeEnd = childNode.Attributes["RangeEnd"].Value;

									if (!string.IsNullOrEmpty(r.RangeStart) && !string.IsNullOrEmpty(r.RangeEnd)) {
										(sectionDef as RangeSection).AddRange(r);
									}
								}
							}

							break;
							#endregion Range
					}
					#endregion Read Section List in xml file.

					sectionDefList.Add(sectionDef);
				}
			}

			XmlNodeList featureNodes = configDoc.SelectNodes("Root/Feature");

			if (featureNodes == null) {
				throw new Exception("No Feature in Config file");
			}

			foreach (XmlNode feaureNode in featureNodes) {

				#region Read Feature in xml file.

				if (feaureNode is XmlElement) {
					string featureType = feaureNode.Attributes["FeatureType"].Value;

					List<BaseSection> sectionsList = new List<BaseSection>();

					foreach (XmlNode sectionNode in feaureNode.ChildNodes) {
						if (sectionNode is XmlElement) {

							string listIncludeType = sectionNode.Attributes["IncludeType"].Value.Trim();

							// IncludeType is compared to BandType exactly after trimming, and Find
							// returns the first section with that name when names repeat.
							sectionsList.Add(sectionDefList.Find(x => x.BandType == listIncludeType));

						}
					}

					// Dictionary.Add throws if two Feature elements share a FeatureType.
					sectionConfigDic.Add(featureType, sectionsList);
				}

				#endregion Read Feature in xml file.

			}

			return sectionConfigDic;
		}
		private void SetListForAllFeature(Dictionary<string, List<BaseSection>> config) {
			// The neutral English culture makes '.' the decimal separator whatever the machine
			// locale, so "851.0125" parses the same everywhere.
			CultureInfo ci = new CultureInfo("en");

			if (config.ContainsKey("Conventional")) {
				UtilityMack.ConventionalExceptionPointList = new List<int>();
				UtilityMack.ConventionalExceptionRangeList = new List<FCCExceptionRange>();

				foreach (BaseSection convKeyValue in config["Conventional"]) {
					if (convKeyValue is PointSection) {
						foreach (string point in (convKeyValue as PointSection).PointsList) {
							// Example: "851.0125" gives 851.0125 × 1e6 = 851012500; rounding first
							// keeps floating-point error from truncating the cast to 851012499.
							UtilityMack.ConventionalExceptionPointList.Add((int)Math.Round(double.Parse(point, ci) * 1e6));
						}

					}
					else if (convKeyValue is RangeSection) {
						foreach (FreqRange r in (convKeyValue as RangeSection).RangesList) {
							UtilityMack.ConventionalExceptionRangeList.Add(
								new UtilityMack.FCCExceptionRange((int)Math.Round(double.Parse(r.RangeStart, ci) * 1e6), (int)Math.Round(double.Parse(r.RangeEnd, ci) * 1e6)));
						}
					}
				}
			}

			// Trunking keeps only range sections; point sections listed under it are ignored.
			if (config.ContainsKey("Trunking")) {
				UtilityMack.TrunkingExceptionRangeList = new List<FCCExceptionRange>();

				foreach (BaseSection convKeyValue in config["Trunking"]) {

					if (convKeyValue is RangeSection) {
						foreach (FreqRange r in (convKeyValue as RangeSection).RangesList) {
							UtilityMack.TrunkingExceptionRangeList.Add(
								new UtilityMack.FCCExceptionRange((int)Math.Round(double.Parse(r.RangeStart, ci) * 1e6), (int)Math.Round(double.Parse(r.RangeEnd, ci) * 1e6)));
						}
					}
				}
			}
		}
		#endregion METHODS
	}

	/// <summary>
	/// Range bounds stay as raw strings here and are parsed to numbers only in
	/// SetListForAllFeature.
	/// </summary>
	class FreqRange {
		internal string RangeStart { get; set; }
		internal string RangeEnd { get; set; }
	}
}
