// Stand-in for the back-office server (not the real server): copies of what it holds.
using System.IO;
using System.Xml;
using Brarovo.Framework.Common.XmlSerialization;

namespace BackOffice
{
    public static class Copy
    {
        public static T Of<T>(T value)
        {
            using (var reader = new XmlTextReader(new StringReader(Serializer.Serialize(value))))
            {
                return (T)Serializer.Deserialize(typeof(T), reader, null, false);
            }
        }
    }
}
