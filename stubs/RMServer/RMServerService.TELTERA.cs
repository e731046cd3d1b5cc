// Stand-in for the Radio Management server (see RMServerService.cs): the passwords of the TELTERA
// devices, kept in memory as clients add, change and delete them, and their home sets as clients add
// them (kept with the packages, see RMServerService.Packages.cs). Their other packages and the
// applications a radio has are not kept (see RMServerService.NotKept.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        private readonly List<TELTERAPassword> telteraPasswords = new List<TELTERAPassword>();

        public List<TELTERAPassword> ListTELTERAPasswords()
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.telteraPasswords.ToList();
            }
        }

        public TELTERAPassword GetTELTERAPasswordById(string passwordId)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                return this.telteraPasswords.FirstOrDefault(p => p.PasswordID == passwordId);
            }
        }

        public TELTERAPassword AddTELTERAPassword(TELTERAPassword password)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                password.Uuid = Guid.NewGuid();
                this.telteraPasswords.Add(password);
            }
            return password;
        }

        public void UpdateTELTERAPassword(TELTERAPassword password)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                int index = this.telteraPasswords.FindIndex(p => p.Uuid == password.Uuid);
                if (index < 0)
                {
                    throw Fault(CommonErrorCode.ExchangeData_Failure, "No such password.");
                }
                this.telteraPasswords[index] = password;
            }
        }

        public void DeleteTELTERAPassword(Guid passwordUuid)
        {
            this.SignIn();
            lock (this.syncRoot)
            {
                this.telteraPasswords.RemoveAll(p => p.Uuid == passwordUuid);
            }
        }

        /// <summary>
        /// Keeps a home set among the packages under a new ID; other TELTERA packages are not kept.
        /// </summary>
        public Package AddTELTERAPackage(Package package)
        {
            this.SignIn();
            TELTERAHomeSet homeSet = package as TELTERAHomeSet;
            if (homeSet == null)
            {
                throw NotKept();
            }
            lock (this.syncRoot)
            {
                homeSet.Uuid = Guid.NewGuid();
                this.packages[homeSet.Uuid] = homeSet;
            }
            return homeSet;
        }

        /// <summary>
        /// The home sets kept, as the package lists read them; their activity set has the home
        /// set's name, their file is the package's (the one a save links to it).
        /// </summary>
        private List<PackageSummary> TELTERAHomeSetSummaries()
        {
            lock (this.syncRoot)
            {
                return this.packages.Values.OfType<TELTERAHomeSet>().Select(h => (PackageSummary)new TELTERAHomeSetPackageSummary
                {
                    Uuid = h.Uuid,
                    PackageName = h.PackageName,
                    Comment = h.Comment,
                    Timestamp = h.Timestamp,
                    PackageVersion = h.PackageVersion,
                    FileUuid = ((Package)h).FileUuid,
                    CreatedDate = h.CreatedDate,
                    ModifiedDate = h.ModifiedDate,
                    ActivitySetName = h.PackageName,
                    HomeLayoutDescription = h.HomeLayoutDescription,
                    HomeLayout = h.HomeLayout,
                    Activities = h.Activities
                }).ToList();
            }
        }
        List<ApkApplicationDesc> IRMServer.GetRadioApkAppDetailInfo(Guid radioUuid) => throw NotKept();
    }
}
