/*
 * Holds one DVRS file package tied to an owner, for the UI. It is built either as a placeholder
 * (empty Guid, "none" package name from resources) or by copying the package fields from a summary
 * or full record. Equality and hashing use only Uuid and Owner, so name, version, hash, timestamp
 * and type never affect comparison. ToString returns the package name.
 */
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ASTRODVRSFileDto : IEquatable<ASTRODVRSFileDto>
    {
        public Guid Uuid { get; set; }
        public string PackageName { get; set; }
        public string PackageVersion { get; set; }
        public long? DVRSFileHash { get; set; }
        public DateTime? DVRSTimestamp { get; set; }
        public string DVRType { get; set; }
        public string Owner { get; set; }

        public ASTRODVRSFileDto()
        {
            // An empty Guid marks the placeholder, and PackageVersion, DVRSFileHash, DVRSTimestamp
            // and DVRType stay null.
            Uuid = Guid.Empty;
            PackageName = Resources.General_DVRS_None;
            // An empty string rather than null keeps Equals and GetHashCode, which call methods on
            // Owner, from throwing.
            Owner = string.Empty;
        }

        public ASTRODVRSFileDto(string owner)
        {
            Uuid = Guid.Empty;
            PackageName = Resources.General_DVRS_None;
            Owner = owner;
        }
        /// <summary>
        /// Copies all six package fields from the record, so summary must not be null.
        /// </summary>
        public ASTRODVRSFileDto(ASTRODVRSFilesSummary summary, string owner)
        {
            Uuid = summary.Uuid;
            PackageName = summary.PackageName;
            PackageVersion = summary.PackageVersion;
            DVRSFileHash = summary.DVRSFileHash;
            DVRSTimestamp = summary.DVRSTimestamp;
            DVRType = summary.DVRType;
            Owner = owner;
        }

        public ASTRODVRSFileDto(ASTRODVRSFiles summary, string owner)
        {
            Uuid = summary.Uuid;
            PackageName = summary.PackageName;
            PackageVersion = summary.PackageVersion;
            DVRSFileHash = summary.DVRSFileHash;
            DVRSTimestamp = summary.DVRSTimestamp;
            DVRType = summary.DVRType;
            Owner = owner;
        }

        public override string ToString()
        {
            return PackageName;
        }

        public bool Equals(ASTRODVRSFileDto other)
        {
            if(other == null)
            {
                return false;
            }

            // For example, two placeholders with the same owner are equal because both carry
            // Guid.Empty.
            return (this.Uuid.Equals(other.Uuid) && this.Owner.Equals(other.Owner));
        }

        public override bool Equals(object obj)
        {
            var typedObj = obj as ASTRODVRSFileDto;

            if(typedObj == null)
            {
                return false;
            }

            return (this.Uuid.Equals(typedObj.Uuid) && this.Owner.Equals(typedObj.Owner));
        }

        public override int GetHashCode()
        {
            // Combines the same two fields Equals compares, so equal objects hash alike.
            return this.Uuid.GetHashCode() ^ this.Owner.GetHashCode();
        }
    }
}
