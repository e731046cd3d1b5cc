using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The PCR keys of a configuration by kind: the privacy, RAS and symmetric keys its key
    /// records name. The server fills their values (radio management), which are then written
    /// back into the configuration.
    /// </summary>
    [Serializable]
    public class PCRKeyData
    {
        public List<MatrixPrivacyKey> PrivacyKeys { get; set; } = new List<MatrixPrivacyKey>();

        public List<MatrixRASKey> RASKeys { get; set; } = new List<MatrixRASKey>();

        public List<MatrixSymmetricKey> SymmetricKeys { get; set; } = new List<MatrixSymmetricKey>();
    }

    /// <summary>
    /// A key the server keeps for PCR radios, known to the user by its alias.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.KnownType(typeof(MatrixPrivacyKey))]
    [System.Runtime.Serialization.KnownType(typeof(MatrixSymmetricKey))]
    [System.Runtime.Serialization.KnownType(typeof(MatrixOTAPKey))]
    [System.Runtime.Serialization.KnownType(typeof(MatrixRASKey))]
    public partial class MatrixKey
    {
        public Guid Uuid { get; set; }

        public string Alias { get; set; }

        /// <summary>
        /// How many configurations name the key.
        /// </summary>
        public int ReferenceCount { get; set; }

        public string Comment { get; set; }
    }

    /// <summary>
    /// A privacy key: its key ID and its value, a number written in hexadecimal in a codeplug.
    /// </summary>
    [Serializable]
    public class MatrixPrivacyKey : MatrixKey
    {
        public int Id { get; set; }

        public long? Value { get; set; }
    }

    [Serializable]
    public class MatrixSymmetricKey : MatrixKey
    {
        public int Id { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// An over-the-air programming authentication key.
    /// </summary>
    [Serializable]
    public class MatrixOTAPKey : MatrixKey
    {
        public int Id { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A RAS key has no key ID: its alias names it.
    /// </summary>
    [Serializable]
    public class MatrixRASKey : MatrixKey
    {
        public string Value { get; set; }
    }
}
