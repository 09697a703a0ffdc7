/*
 * Holds the two-way map between classes and their names on the wire, which the serializer writes
 * into the "class" attribute and reads back. GetName and GetType also handle closed generic types
 * by registering only the generic definition and building the name or type from its arguments
 * recursively. Both maps are static and shared by every subclass, so registrations from any
 * registry end up in the same tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Pairs the classes that travel with their names on the wire. A generic class is named by
    /// its definition's name followed by its arguments' names in brackets, such as
    /// java.util.ArrayList[ExternalMenuItem].
    /// </summary>
    public class EntitiesRegistryBase
    {
        private static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        /// <summary>
        /// Kept apart from typesByName, so two types may share a name (the name then reads back as
        /// the first) and one type may have two names (it is written under the first).
        /// </summary>
        private static readonly Dictionary<Type, string> namesByType = new Dictionary<Type, string>();

        /// <summary>
        /// A type or a name added again keeps its first pairing.
        /// </summary>
        protected static void AddType(Type type, string serverClassName)
        {
            if (!typesByName.ContainsKey(serverClassName))
            {
                typesByName.Add(serverClassName, type);
            }
            if (!namesByType.ContainsKey(type))
            {
                namesByType.Add(type, serverClassName);
            }
        }

        /// <summary>
        /// Adds the type under the name of its DataClass attribute.
        /// </summary>
        protected static void AddType(Type type)
        {
            // The attribute must sit on the type itself, since inherited attributes are not looked
            // up.
            AddType(type, type.GetCustomAttribute<DataClassAttribute>(false).Name);
        }

        public static Type GetType(string serverClassName)
        {
            var open = serverClassName.IndexOf('[');
            // For "java.util.ArrayList[ExternalMenuItem]" open is 19 and name is
            // "java.util.ArrayList".
            var name = open < 0 ? serverClassName : serverClassName.Substring(0, open);
            Type type;
            if (!typesByName.TryGetValue(name, out type))
            {
                throw new SerializationException("Unknown class: " + name);
            }
            if (open < 0)
            {
                return type;
            }
            // Drops the outer brackets, which assumes the name ends with ']'; the example above
            // yields "ExternalMenuItem".
            var arguments = SplitArguments(serverClassName.Substring(open + 1, serverClassName.Length - open - 2));
            // Each argument name is resolved recursively; MakeGenericType throws unless the
            // registered type is a generic definition with that many parameters.
            return type.MakeGenericType(arguments.Select(GetType).ToArray());
        }

        public static string GetName(Type type)
        {
            string name;
            if (namesByType.TryGetValue(type, out name))
            {
                return name;
            }
            // Only the generic definition needs registering; List<ExternalMenuItem> is written as
            // the list's name plus "[ExternalMenuItem]", with arguments joined by commas and no
            // spaces.
            if (type.IsGenericType && namesByType.TryGetValue(type.GetGenericTypeDefinition(), out name))
            {
                return name + "[" + string.Join(",", type.GetGenericArguments().Select(GetName)) + "]";
            }
            throw new SerializationException("Class not registered: " + type.FullName);
        }

        /// <summary>
        /// Splits only at commas outside nested brackets: "A[B,C],D" gives "A[B,C]" and "D". An
        /// empty string gives one empty name.
        /// </summary>
        private static IEnumerable<string> SplitArguments(string arguments)
        {
            var depth = 0;
            var start = 0;
            for (var i = 0; i < arguments.Length; i++)
            {
                if (arguments[i] == '[') depth++;
                else if (arguments[i] == ']') depth--;
                else if (arguments[i] == ',' && depth == 0)
                {
                    yield return arguments.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return arguments.Substring(start);
        }
    }
}
