/*
 * Two helpers each write a value through one serializer and read it back into a new object, so
 * tests can compare the copy with the original.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    /// <summary>
    /// Round trips through the serializers the server uses for these types.
    /// </summary>
    public static class Serialization
    {
        public static T DataContractRoundTrip<T>(T value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // The stream must be rewound after writing. Otherwise ReadObject would start at
                // the end and find no data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        public static T XmlRoundTrip<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                // XmlSerializer wrote text into the StringWriter, and the copy is read back from
                // that same string.
                using (StringReader reader = new StringReader(writer.ToString()))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
        }
    }
}
