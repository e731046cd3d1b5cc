using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pritatro.Common.BinarySerializer
{
    /// <summary>
    /// Reads objects written in the .NET binary serialization format
    /// </summary>
    public class BinarySerializer
    {
        /// <summary>
        /// Reads the serialized data from the current position of the reader to its end
        /// </summary>
        public BinarySerializedData Parse(BinaryReader reader)
        {
            using (MemoryStream data = new MemoryStream())
            {
                reader.BaseStream.CopyTo(data);
                return new BinarySerializedData(data.ToArray());
            }
        }
    }

    /// <summary>
    /// Serialized data read by <see cref="BinarySerializer.Parse"/>
    /// </summary>
    public class BinarySerializedData
    {
        private readonly byte[] data;

        internal BinarySerializedData(byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// Builds the object graph; the types named in typeInfos are taken from the assembly given
        /// with them, whatever assembly the data names
        /// </summary>
        public object Deserialize(BinarySerializerTypeInfo[] typeInfos)
        {
            BinaryFormatter formatter = new BinaryFormatter { Binder = new TypeInfoBinder(typeInfos) };
            using (MemoryStream stream = new MemoryStream(data))
            {
                return formatter.Deserialize(stream);
            }
        }

        private class TypeInfoBinder : SerializationBinder
        {
            private readonly BinarySerializerTypeInfo[] typeInfos;

            public TypeInfoBinder(BinarySerializerTypeInfo[] typeInfos)
            {
                this.typeInfos = typeInfos ?? new BinarySerializerTypeInfo[0];
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                BinarySerializerTypeInfo info = typeInfos.FirstOrDefault(t => t.TypeName == typeName);
                if (info != null)
                {
                    return Assembly.Load(info.AssemblyName).GetType(typeName, true);
                }
                return Type.GetType(typeName + ", " + assemblyName, true);
            }
        }
    }
}
