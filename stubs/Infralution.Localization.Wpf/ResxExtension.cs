// Stand-in for the WPF localisation library (assembly Infralution.Localization.Wpf; not served).
// It holds only what the client uses: the {Resx ResxName=..., Key=...} markup extension, which
// XAML reaches in the WPF presentation namespace. It looks the key up in the named .resx table
// of whichever loaded assembly embeds it, and gives the key itself when no table holds it.
using System;
using System.Linq;
using System.Resources;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "Infralution.Localization.Wpf")]

namespace Infralution.Localization.Wpf
{
    [MarkupExtensionReturnType(typeof(object))]
    public class ResxExtension : MarkupExtension
    {
        public string ResxName { get; set; }

        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            string resourceName = ResxName + ".resources";
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(resourceName));
            string value = assembly == null ? null : new ResourceManager(ResxName, assembly).GetString(Key);
            return value ?? Key;
        }
    }
}
