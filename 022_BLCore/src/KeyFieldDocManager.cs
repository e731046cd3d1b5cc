/*
 * Keeps one KeyFieldSetManager for each set name in a document, creating it on the first request.
 * The dictionary and the lock object are DataMembers, so they travel with the manager when it is
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Pritatro.Common.CustomException;
using System.Runtime.Serialization;
using BL.Core.Interface;
using BL.Utility;

namespace BL.Core
{
    /// <summary>
    /// The key field data set manager
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class KeyFieldDocManager
    {
        [DataMember]
        private IDictionary<string, KeyFieldSetManager> docSetKeyManagers = new Dictionary<string, KeyFieldSetManager>();

        [DataMember]
        private object lockObject = new object();

        /// <summary>
        /// The lookup and the insertion run under the same lock, so two concurrent first requests
        /// for one name share a single manager.
        /// </summary>
        internal KeyFieldSetManager GetKeyManagerOfSet(string setName)
        {
            lock (lockObject)
            {
                if (docSetKeyManagers.Keys.Contains(setName))
                {
                    return docSetKeyManagers[setName];
                }

                KeyFieldSetManager keyManager = new KeyFieldSetManager();
                docSetKeyManagers.Add(setName, keyManager);
                return keyManager;
            }
        }
    }
}
