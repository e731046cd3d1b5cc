using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;

namespace RFResourceRepository
{
    /// <summary>
    /// Resolves the resource IDs of radio features (names of choices, default texts) to their
    /// texts, through the resource manager that the product's handlers supply. Before Init names
    /// a product, an ID resolves to itself.
    /// </summary>
    public class RFResourceHelper
    {
        private static readonly RFResourceHelper instance = new RFResourceHelper();
        private static PACType? currentPac;

        public static RFResourceHelper Instance()
        {
            return instance;
        }

        public static void Init(PACType pac)
        {
            currentPac = pac;
        }

        public string GetRFResourceValueByResourceID(string resourceID)
        {
            if (currentPac == null || string.IsNullOrEmpty(resourceID))
            {
                return resourceID;
            }
            return RFHandlerFactory.Instance().GetResourceManager(currentPac.Value).GetStrByResID(resourceID);
        }

        /// <summary>
        /// The icon kept under the resource ID as an image resource of this assembly, named by the
        /// ID with or without its file extension; null where there is none.
        /// </summary>
        public Bitmap GetRFIconByResourceID(string resourceID)
        {
            if (string.IsNullOrEmpty(resourceID))
            {
                return null;
            }

            Assembly assembly = typeof(RFResourceHelper).Assembly;
            string resourceName = typeof(RFResourceHelper).Namespace + "." + resourceID;
            string name = assembly.GetManifestResourceNames().FirstOrDefault(item => item == resourceName || item.StartsWith(resourceName + ".", StringComparison.Ordinal));
            if (name == null)
            {
                return null;
            }

            using (Stream stream = assembly.GetManifestResourceStream(name))
            using (Bitmap image = new Bitmap(stream))
            {
                // A copy, since a bitmap read from a stream needs the stream for as long as it lives.
                return new Bitmap(image);
            }
        }
    }
}
