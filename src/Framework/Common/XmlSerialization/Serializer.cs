/*
 * Converts object graphs to and from XML for the remote calls, naming every class through the
 * registry in EntitiesRegistryBase. Write walks a value recursively, with one ObjectIDGenerator
 * per top-level value so repeated objects become references; Read mirrors it, building objects and
 * recording each by id before reading its content. Plain objects are matched field by field in a
 * fixed order that both sides compute with Fields, so writer and reader must see the same class
 * shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common.XmlSerialization
{
    /// <summary>
    /// Writes an object as XML: an element per value, named after the field that holds it, with
    /// the registered name of its class in the attribute "class". Simple values (strings,
    /// numbers, dates, Guids, enums) are text in invariant form; enum-like classes are their
    /// _Value text; lists and sets hold "item" elements and dictionaries "key"/"value" pairs; any
    /// other object holds its instance fields, base classes first. Each object gets an "id", and
    /// a second sight of it is written as a "ref" to that id, so back-references end and come back
    /// as the same instance. A null is an element with null="true".
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// DeclaredOnly keeps each level to its own fields, since Fields walks the base chain
        /// itself; NonPublic takes in private fields and auto-property backing fields.
        /// </summary>
        private const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static string Serialize(object value)
        {
            var text = new StringWriter(CultureInfo.InvariantCulture);
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, NewLineHandling = NewLineHandling.Entitize }))
            {
                // The root element is always named "value".
                Serialize(writer, "value", value);
            }
            return text.ToString();
        }

        public static void Serialize(XmlWriter writer, string elementName, object value)
        {
            // ObjectIDGenerator numbers objects from 1, and a fresh one per call restarts the ids
            // for each value written.
            Write(writer, elementName, value, new ObjectIDGenerator());
        }

        /// <summary>
        /// Reads the element at the reader; with checkType the result must be a type, or null.
        /// </summary>
        public static object Deserialize(Type type, XmlReader reader, IDeserializationContext context, bool checkType)
        {
            reader.MoveToContent();
            // A fresh id map per call, so a "ref" can only point to an "id" in the same element
            // tree.
            var result = Read(reader, type, new Dictionary<string, object>());
            if (checkType && result != null && !type.IsInstanceOfType(result))
            {
                throw new SerializationException(string.Format("{0} is not {1}", result.GetType().FullName, type.FullName));
            }
            return result;
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                   || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(TimeSpan);
        }

        private static bool IsEnumClass(Type type)
        {
            // The attribute must be on the type itself; a subclass of an enum-like class is
            // written as an ordinary object.
            return type.IsDefined(typeof(EnumClassAttribute), false);
        }

        private static List<FieldInfo> Fields(Type type)
        {
            var hierarchy = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                // Inserting at the front puts bases first: for C deriving from B from A the list
                // is A, B, C.
                hierarchy.Insert(0, t);
            }
            // Within a level fields follow their metadata tokens; Read depends on this order
            // because it matches fields by position.
            return hierarchy.SelectMany(t => t.GetFields(InstanceFields).OrderBy(f => f.MetadataToken)).ToList();
        }

        private static void Write(XmlWriter writer, string name, object value, ObjectIDGenerator ids)
        {
            // Encoding turns names that are not valid XML, such as backing fields
            // "<Name>k__BackingField", into valid ones; Read decodes them before comparing.
            writer.WriteStartElement(XmlConvert.EncodeLocalName(name));
            if (value == null)
            {
                writer.WriteAttributeString("null", "true");
                writer.WriteEndElement();
                return;
            }
            var type = value.GetType();
            // Every written type must be registered, simple ones such as string or int included,
            // or GetName throws.
            writer.WriteAttributeString("class", EntitiesRegistryBase.GetName(type));
            if (IsSimple(type))
            {
                writer.WriteString(ToText(value));
            }
            else if (IsEnumClass(type))
            {
                // The _Value property must return a string; Read turns it back through the class's
                // static Parse(string).
                writer.WriteString((string)type.GetProperty("_Value").GetValue(value));
            }
            else
            {
                bool first;
                // Ids go by reference identity, so two equal but distinct objects are both written
                // in full.
                var id = ids.GetId(value, out first).ToString(CultureInfo.InvariantCulture);
                if (!first)
                {
                    // A repeated object is an empty element with "ref"; its first sight always
                    // comes earlier in document order, so Read has already recorded it.
                    writer.WriteAttributeString("ref", id);
                }
                else
                {
                    writer.WriteAttributeString("id", id);
                    WriteContent(writer, value, ids);
                }
            }
            writer.WriteEndElement();
        }

        private static void WriteContent(XmlWriter writer, object value, ObjectIDGenerator ids)
        {
            // Dictionaries are also IEnumerable, so they must be tested first or they would be
            // written as items.
            var dictionary = value as IDictionary;
            if (dictionary != null)
            {
                foreach (DictionaryEntry entry in dictionary)
                {
                    Write(writer, "key", entry.Key, ids);
                    Write(writer, "value", entry.Value, ids);
                }
                return;
            }
            var collection = value as IEnumerable;
            if (collection != null)
            {
                foreach (var item in collection)
                {
                    Write(writer, "item", item, ids);
                }
                return;
            }
            foreach (var field in Fields(value.GetType()))
            {
                Write(writer, field.Name, field.GetValue(value), ids);
            }
        }

        private static string ToText(object value)
        {
            if (value is DateTime)
            {
                // RoundtripKind keeps the DateTime's Kind: a UTC value ends in "Z", a local one
                // carries its offset, an unspecified one has neither.
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (value is TimeSpan)
            {
                // The "c" format, for example "1.02:03:04" for one day, two hours, three minutes,
                // four seconds, which FromText parses with the same format.
                return ((TimeSpan)value).ToString("c");
            }
            if (value is double)
            {
                // G17 and, below, G9 give enough digits for the value to parse back to the same
                // double or float.
                return ((double)value).ToString("G17", CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                return ((float)value).ToString("G9", CultureInfo.InvariantCulture);
            }
            if (value is Enum || value is Guid || value is string)
            {
                // An enum writes its member name, or its number if no member matches; Enum.Parse
                // reads back both.
                return value.ToString();
            }
            return ((IConvertible)value).ToString(CultureInfo.InvariantCulture);
        }

        private static object FromText(Type type, string text)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(TimeSpan)) return TimeSpan.ParseExact(text, "c", CultureInfo.InvariantCulture);
            if (type == typeof(Guid)) return new Guid(text);
            if (type.IsEnum) return Enum.Parse(type, text);
            // Covers the remaining simple types such as int, bool and decimal, parsed in invariant
            // culture to match ToText.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static object Read(XmlReader reader, Type declaredType, IDictionary<string, object> objects)
        {
            // Checked before anything else, so a null element needs no class attribute.
            if (reader.GetAttribute("null") == "true")
            {
                reader.Skip();
                return null;
            }
            var reference = reader.GetAttribute("ref");
            if (reference != null)
            {
                reader.Skip();
                // The id must already be recorded, otherwise the lookup throws
                // KeyNotFoundException.
                return objects[reference];
            }
            var className = reader.GetAttribute("class");
            // Without a class attribute the declared type is used; items, keys and values are read
            // with object as their declared type.
            var type = className == null ? declaredType : EntitiesRegistryBase.GetType(className);
            if (IsSimple(type))
            {
                return FromText(type, reader.ReadElementContentAsString());
            }
            if (IsEnumClass(type))
            {
                return type.GetMethod("Parse", new[] { typeof(string) }).Invoke(null, new object[] { reader.ReadElementContentAsString() });
            }
            var constructor = type.GetConstructor(Type.EmptyTypes);
            // GetConstructor here finds only a public parameterless constructor; otherwise the
            // object is created without running any constructor or field initializers.
            var value = constructor != null ? constructor.Invoke(null) : FormatterServices.GetUninitializedObject(type);
            // Recorded before the content is read, so a back-reference inside it resolves to this
            // same instance.
            objects[reader.GetAttribute("id")] = value;
            // An empty element yields the object as constructed, with no fields, items or entries
            // read.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return value;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            var dictionary = value as IDictionary;
            var add = type.GetMethod("Add");
            // Non-dictionary IEnumerable types are filled through their Add method; strings never
            // reach here as they are simple.
            var fields = value is IEnumerable ? null : Fields(type);
            var index = 0;
            while (reader.NodeType == XmlNodeType.Element)
            {
                if (dictionary != null)
                {
                    var key = Read(reader, typeof(object), objects);
                    reader.MoveToContent();
                    // Keys and values alternate; the indexer is used, so a key seen twice keeps
                    // its last value.
                    dictionary[key] = Read(reader, typeof(object), objects);
                }
                else if (fields == null)
                {
                    add.Invoke(value, new[] { Read(reader, typeof(object), objects) });
                }
                else
                {
                    // Elements are matched to fields by position: a name that differs throws, more
                    // elements than fields throws when the index runs past the list, and fewer
                    // leave the remaining fields as constructed.
                    var field = fields[index++];
                    if (XmlConvert.DecodeName(reader.LocalName) != field.Name)
                    {
                        throw new SerializationException(string.Format("Field {0} of {1} expected, {2} found", field.Name, type.FullName, reader.LocalName));
                    }
                    field.SetValue(value, Read(reader, field.FieldType, objects));
                }
                reader.MoveToContent();
            }
            // Reached after the last child element, consuming the object's closing tag so the
            // reader stands after this element.
            reader.ReadEndElement();
            return value;
        }
    }
}
