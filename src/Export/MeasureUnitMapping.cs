/*
 * Keeps one shared list that pairs external unit names with internal ones, read lazily from
 * MeasureUnitMapping.xml through ObjectStateSaver and written back by Save.
 */
using System;
using System.Collections.Generic;

using Brarovo.Framework.Xml;
using System.Xml.Serialization;
using Brarovo.Framework.Common;


using System.IO;

namespace Brarovo.Export
{
    public class MeasureUnitMapping
    {
        private const string ConfigFileName = "MeasureUnitMapping.xml";
        private static MeasureUnitMapping instance;

        private static string FilePath { get { return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ConfigFileName); } }

        public static MeasureUnitMapping Instance {
            get {
                // Caches the result on first read. If LoadObjectState returns false, an empty
                // mapping is cached instead, so later reads never retry the file.
                return instance ?? (instance = ObjectStateSaver.LoadObjectState(FilePath, ref instance)
                    ? instance : new MeasureUnitMapping());
            }
        }                

        public List<MeasureUnitItemMapping> MeasureUnitMappings { get; set; }

        public MeasureUnitMapping()
        {
            MeasureUnitMappings = new List<MeasureUnitItemMapping>();
        }


        public static void Save() {
            // Goes through Instance, so calling this before any read first loads or creates the
            // mapping.
            if (!ObjectStateSaver.SaveObjectState(FilePath, Instance))
                throw new BrarovoException("Failed save: " + FilePath);
        }

    }

    public class MeasureUnitItemMapping {

        public String ExternalName { get; set; }
        public String BraratroName { get; set; }

    }
}
