/*
 * Describes an application package for display, building its PackageBase over a fresh
 * PackageSummary and adding radio count, description, manifest version and icon as plain
 * properties that raise no change notification.
 */
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Windows.Media.Imaging;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ApplicationShortcutInfo : PackageBase
    {
        public ApplicationShortcutInfo()
            : base(new PackageSummary())
        {
        }

        public int Radios { get; set; }
        public String Description { get; set; }
        public String ManifestVersion { get; set; }
        public BitmapImage Icon { get; set; }
    }
}
