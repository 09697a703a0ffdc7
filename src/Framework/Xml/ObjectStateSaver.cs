using System;
using System.IO;
using System.Xml.Serialization;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.Xml
{
    /// <summary>
    /// Keeps an object's public state in an XML file through XmlSerializer.
    /// </summary>
    public static class ObjectStateSaver
    {
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(ObjectStateSaver));

        /// <summary>
        /// Reads the file into obj; false, with obj unchanged, when there is no file or it cannot
        /// be read.
        /// </summary>
        public static bool LoadObjectState<T>(string path, ref T obj)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    obj = (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
                return true;
            }
            catch (Exception ex)
            {
                logWrapper.Log.Warn("Can't load " + path, ex);
                return false;
            }
        }

        /// <summary>
        /// Writes obj, as the class it is, to the file; false when it cannot be written.
        /// </summary>
        public static bool SaveObjectState(string path, object obj)
        {
            try
            {
                using (var stream = File.Create(path))
                {
                    new XmlSerializer(obj.GetType()).Serialize(stream, obj);
                }
                return true;
            }
            catch (Exception ex)
            {
                logWrapper.Log.Warn("Can't save " + path, ex);
                return false;
            }
        }
    }
}
