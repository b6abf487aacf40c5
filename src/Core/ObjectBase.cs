using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Base of persisted objects: each carries its own Guid Id, and equality compares that Id.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ObjectBase
    {
        [DataMember]
        public Guid Id { get; set; }

        public override bool Equals(object obj)
        {
            ObjectBase other = obj as ObjectBase;
            if (other == null)
            {
                return false;
            }
            return this.Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
