/*
 * Gives read access to protected field maps for the ASTRO25 and DIMETRAPLUS pacs. IntiCache fills
 * a static cache, keyed by pac and set name, once from the common and pac-specific documents.
 * GetASKProectedSet reads sets from that cache, and GetFieldMap picks one field map out of a set.
 * All cache access runs under one static lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Attribute
{
    public class ASTROASKProtectedFieldsAccessor
    {
        private ASTROASKProtectedFieldsAccessor(PACType pacType)
        {
            _curPac = pacType;
        }
        
        /// <summary>
        /// Stays null until the first lookup. IntiCache then replaces it with a dictionary that
        /// holds only the calling instance's pac.
        /// </summary>
        private static Dictionary<PACType, Dictionary<string, ASTROASKProectedSet>> ProtectedFieldsCache = null;

        private static object lockObj = new object();
        
        private PACType _curPac;

        private void IntiCache()
        {
            ProtectedFieldsCache = new Dictionary<PACType, Dictionary<string, ASTROASKProectedSet>>();
            ProtectedFieldsCache.Add(_curPac, new Dictionary<string, ASTROASKProectedSet>());

            var commonfields = ASTROASKProectedFieldDoc.GetASKProectedFields(_curPac, true);
            if (commonfields != null)
            {
                // Common sets go in first and later duplicates are skipped. So when a set name
                // appears in both documents, the common entry wins: common set A and private set A
                // leave the common A cached.
                foreach (var setList in commonfields.SetList)
                {
                    var set = setList;
                    var setName = set.SetName;
                    if (!ProtectedFieldsCache[_curPac].ContainsKey(setName))
                    {
                        ProtectedFieldsCache[_curPac].Add(setName, set);
                    }
                }
            }

            var privateFields = ASTROASKProectedFieldDoc.GetASKProectedFields(_curPac);
            if (privateFields != null)
            {
                foreach (var setList in privateFields.SetList)
                {
                    var set = setList;
                    var setName = set.SetName;
                    if (!ProtectedFieldsCache[_curPac].ContainsKey(setName))
                    {
                        ProtectedFieldsCache[_curPac].Add(setName, set);
                    }
                }
            }
        }

        public static ASTROASKProtectedFieldsAccessor Instance(PACType pacType)
        {
            // Both pac types get an accessor bound to ASTRO25, so their lookups read the same
            // cache entry. Every other pac gets null.
            if(pacType == PACType.ASTRO25 || pacType == PACType.DIMETRAPLUS)
            {
                return new ASTROASKProtectedFieldsAccessor(PACType.ASTRO25);
            }
            return null;
        }

        private ASTROASKProectedSet GetASKProectedSet(string setName)
        {
            lock (lockObj)
            {
                if (ProtectedFieldsCache == null)
                {
                    IntiCache();
                }

                // Returns null when the set name is in neither document.
                if (ProtectedFieldsCache.ContainsKey(_curPac) && ProtectedFieldsCache[_curPac].ContainsKey(setName))
                {
                    return ProtectedFieldsCache[_curPac][setName];
                }
                return null;
            }
        }

        public FieldMap GetFieldMap(string setName, string fieldUITag)
        {
            // C# locks are reentrant, so the nested lock inside GetASKProectedSet does not block
            // this thread.
            lock (lockObj)
            {
                if (ProtectedFieldsCache == null)
                {
                    IntiCache();
                }

                var set = this.GetASKProectedSet(setName);
                FieldMap fieldMap = null;
                if (set != null)
                {
                    // Matching is exact string equality on CPSFieldName. The result is null when
                    // either the set or the field is not found.
                    fieldMap = set.FieldMapList.FirstOrDefault(n => n.CPSFieldName == fieldUITag);
                }
                return fieldMap;
            }
        }
    }
}
