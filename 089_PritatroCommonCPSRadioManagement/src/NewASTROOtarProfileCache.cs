/*
 * Holds one process-wide map from a legacy Guid to an ASTROOtarProfile behind the Instance
 * singleton. Whole batches of profiles are merged in with Add, read back one key at a time, and
 * dropped with Clear. All three lock the same dictionary, so a lookup never runs while a batch is
 * partly merged.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class NewASTROOtarProfileCache
    {
        private static readonly NewASTROOtarProfileCache _instance = new NewASTROOtarProfileCache();
        private readonly Dictionary<Guid, ASTROOtarProfile> _otarProfileCache = new Dictionary<Guid, ASTROOtarProfile>();

        private NewASTROOtarProfileCache() { }

        public static NewASTROOtarProfileCache Instance { get { return _instance; } }

        public ASTROOtarProfile GetCachedNewProfile(Guid legacyGuid)
        {
            lock (_otarProfileCache)
            {
                // An unknown Guid returns null instead of throwing.
                if (!_otarProfileCache.ContainsKey(legacyGuid))
                    return null;
                return _otarProfileCache[legacyGuid];
            }
        }

        public void Add(Dictionary<Guid, ASTROOtarProfile> list)
        {
            // A null batch is ignored, and an empty batch changes nothing.
            if (list == null) return;
            lock (_otarProfileCache)
            {
                foreach (var guid in list.Keys)
                {
                    // The merge overwrites existing keys and keeps keys the batch lacks. For
                    // example, adding {A,B} and then {B,C} leaves A, the newer B, and C.
                    if (_otarProfileCache.ContainsKey(guid))
                        _otarProfileCache[guid] = list[guid];
                    else
                        _otarProfileCache.Add(guid, list[guid]);
                }
            }
        }

        public void Clear()
        {
            lock (_otarProfileCache)
            {
                _otarProfileCache.Clear();
            }
        }
    }
}
