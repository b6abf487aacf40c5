using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Names the stored field that a property maps to, and optionally the type it is stored as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldAttribute : Attribute
    {
        public FieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public Type Type { get; set; }
    }
}
