using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BL.DBNodeOperation;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Runtime.Serialization;

namespace BL.Constructor.Service
{
    [System.Serializable()]
    public class SetStructureDic : Dictionary<string, DBNode>
    {
        public SetStructureDic() : base() { }
        protected SetStructureDic(SerializationInfo info, StreamingContext context) : base(info, context) { }
  
        /// <summary>
        /// The lazy lookup loads a missing structure from embedded resources and caches it once.
        /// </summary>
        public DBNode this[string key, PACType curPac]
        {
            get
            {
                // The lock is static, so it is shared by every instance, and both the
                // check-and-add and the read that follows it are guarded.
                lock (lockObj)
                {
                    if (!base.ContainsKey(key))
                    {
                        //try find assembly settings first
                        DBNode node = StructureCache.GetStructureFromEmbeddedResource(curPac, key);
                        StructureCache.AppendCommonProperty(node);
                        base.Add(key, node);//every time cannot find structure, we create from here
                        return node;
                    }

                    DBNode target = null;
                    base.TryGetValue(key, out target);
                    return target;
                }
            }

            set
            {
                lock (lockObj)
                {
                    base[key] = value;
                }
            }
        }

        static object lockObj = new object();
    }
}
