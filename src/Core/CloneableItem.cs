using System;
using System.IO;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Gives a serializable item a deep copy, made by a round trip through DataContractSerializer.
    /// </summary>
    [Serializable]
    public abstract class CloneableItem<T>
        where T : CloneableItem<T>
    {
        public T Clone()
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, this);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
