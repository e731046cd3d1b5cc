using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Reflection;

namespace SeldeTro
{
    /// <summary>
    /// Hands out the features of the active document
    /// </summary>
    public static class FeatureManager
    {
        /// <summary>
        /// Ids from here up are section ids: a recordset with such an id is a table embedded in a
        /// section, not a feature
        /// </summary>
        private const int FirstSectionId = 10000;

        /// <summary>
        /// Feature ids of the features read through these names
        /// </summary>
        public static class Ids
        {
            public const int ZoneChannelAssignment = 2051;
            public const int VoiceAnnouncementList = 2300;
            public const int SiteSelectableAlertList = 4145;
        }

        /// <summary>
        /// The codeplug being edited
        /// </summary>
        public static Document ActiveDocument { get; set; }

        /// <summary>
        /// The active document is built
        /// </summary>
        public static bool IsInitialized
        {
            get { return ActiveDocument != null && ActiveDocument.Built; }
        }

        /// <summary>
        /// The top recordsets of the active document
        /// </summary>
        public static IEnumerable<IAcpRecordset> Features
        {
            get { return ActiveDocument == null ? null : ActiveDocument.Features; }
        }

        /// <summary>
        /// The recordset of a feature of the active document, or null
        /// </summary>
        /// <param name="featureId">Feature id</param>
        public static IAcpRecordset GetFeature(int featureId)
        {
            return ActiveDocument == null ? null : ActiveDocument.GetFeature(featureId);
        }

        /// <summary>
        /// The recordset of a feature of the active document given by an unsigned id, or null
        /// </summary>
        /// <param name="featureId">Feature id</param>
        public static IAcpRecordset GetFeature(uint featureId)
        {
            return GetFeature((int)featureId);
        }

        /// <summary>
        /// The recordset of a feature of the active document given by an enum member whose value
        /// is the feature id, or null
        /// </summary>
        /// <param name="featureId">Feature id</param>
        public static IAcpRecordset GetFeature(Enum featureId)
        {
            return GetFeature(Convert.ToInt32(featureId, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Creates a new codeplug from the feature assemblies: one recordset of each feature
        /// (the recordsets that have a feature id, below the section ids), with its default
        /// records, and makes it the active document
        /// </summary>
        /// <param name="featureAssemblies">Assemblies holding the feature recordsets</param>
        public static Document NewDocument(params Assembly[] featureAssemblies)
        {
            Document doc = new Document();
            ActiveDocument = doc;
            foreach (Type type in featureAssemblies.SelectMany(LoadableTypes))
            {
                if (IsFeatureRecordset(type))
                {
                    IAcpRecordset recset = (IAcpRecordset)Activator.CreateInstance(type);
                    if (recset.RecsetId > 0 && recset.RecsetId < FirstSectionId)
                    {
                        doc.AddFeature(recset);
                    }
                }
            }
            doc.Build();
            return doc;
        }

        /// <summary>
        /// A recordset type that can be created; a page type whose user interface base class does
        /// not load (Mono has no WPF) is none
        /// </summary>
        private static bool IsFeatureRecordset(Type type)
        {
            try
            {
                return typeof(IAcpRecordset).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null;
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        /// <summary>
        /// The types of a feature assembly that load: where the editor pages' user interface
        /// library is missing (Mono has no WPF), the pages do not, and the features still do
        /// </summary>
        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }
}
