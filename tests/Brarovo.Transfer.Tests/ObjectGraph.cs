/*
 * Builds sample object graphs by reflection and compares two graphs for serializer round-trip
 * tests. Sample derives each leaf value from a shared counter, so values differ from field to
 * field. Sample also puts one element in each generic collection and stops creating objects below
 * depth 3. AssertEqual walks both graphs together and reports the field path of the first
 * mismatch. It tracks visited objects by reference, so cycles such as a line pointing back to its
 * document end the walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    /// <summary>
    /// Test helper: fills an object's fields with sample values, and compares two object graphs
    /// field by field.
    /// </summary>
    public static class ObjectGraph
    {
        /// <summary>
        /// DeclaredOnly plus the walk up BaseType in AllFields returns each field once, including
        /// private fields of base classes, which a single GetFields call would leave out.
        /// </summary>
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        /// <summary>
        /// Shared by all calls and never reset, so values depend on how many samples came before;
        /// graphs are compared with their copies, never with fixed values.
        /// </summary>
        private static int counter;

        private static IEnumerable<FieldInfo> AllFields(Type type)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (var field in t.GetFields(Fields))
                    yield return field;
        }

        /// <summary>
        /// An abstract type is replaced by the first concrete, non-generic-definition class in the
        /// Brarovo.Data namespace that derives from it, in whatever order GetTypes lists them;
        /// First throws if none exists.
        /// </summary>
        public static Type Concrete(Type type)
        {
            return type.IsAbstract
                ? typeof(ExternalDocument).Assembly.GetTypes().First(t => type.IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.Namespace == "Brarovo.Data")
                : type;
        }

        public static object Sample(Type type, int depth = 0)
        {
            counter++;
            var nullable = Nullable.GetUnderlyingType(type);
            // Nullable<T> gets a value of T, so nullable fields are never left null.
            if (nullable != null) return Sample(nullable, depth);
            if (type == typeof(string) || type == typeof(object)) return "text " + counter;
            if (type == typeof(int)) return counter;
            // Shifting by 33 puts the value above the int range, so a long cut to 32 bits would
            // show up as a mismatch; counter 1 gives 8589934592.
            if (type == typeof(long)) return (long)counter << 33;
            // Fractional parts keep the values non-integral, for example 4.25 for counter 4.
            if (type == typeof(decimal)) return counter + 0.25m;
            if (type == typeof(double)) return counter + 0.5;
            if (type == typeof(bool)) return counter % 2 == 0;
            if (type == typeof(DateTime)) return new DateTime(2026, 1, 1).AddMinutes(counter * 7);
            if (type == typeof(Guid)) return Guid.NewGuid();
            // Plain enums get their zero value.
            if (type.IsEnum) return Activator.CreateInstance(type);
            // An enum class gets its last public static instance of its own type, which
            // AssertEqual later expects back as the very same instance.
            if (type.IsDefined(typeof(EnumClassAttribute), false))
                return type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == type).Last().GetValue(null);
            // Below this depth only leaf values are made; collection and object fields deeper than
            // this are null.
            if (depth > 3) return null;
            if (type.IsGenericType && typeof(IDictionary).IsAssignableFrom(type))
            {
                // Dictionaries and generic collections get exactly one entry; a null sample
                // element is not added, so a too-deep list stays empty.
                var dictionary = (IDictionary)Activator.CreateInstance(type);
                var args = type.GetGenericArguments();
                dictionary.Add(Sample(args[0], depth + 1), Sample(args[1], depth + 1));
                return dictionary;
            }
            if (type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type))
            {
                var collection = Activator.CreateInstance(type);
                var item = Sample(type.GetGenericArguments()[0], depth + 1);
                if (item != null) type.GetMethod("Add").Invoke(collection, new[] { item });
                return collection;
            }
            type = Concrete(type);
            // GetUninitializedObject skips constructors, so every field, including ones a
            // constructor would set, comes from Sample.
            var value = FormatterServices.GetUninitializedObject(type);
            foreach (var field in AllFields(type))
                field.SetValue(value, Sample(field.FieldType, depth + 1));
            return value;
        }

        public static void AssertEqual(object expected, object actual, string path = "", HashSet<object> seen = null)
        {
            // Matching by reference rather than Equals means distinct but equal objects are still
            // compared, while a cycle stops at its second visit.
            seen = seen ?? new HashSet<object>(new ReferenceComparer());
            if (expected == null || actual == null)
            {
                // Two nulls pass; one null and one value fail with the path in the message.
                Assert.True(expected == actual, path + ": " + expected + " <> " + actual);
                return;
            }
            var type = expected.GetType();
            Assert.True(type == actual.GetType(), path + ": " + type + " <> " + actual.GetType());
            if (type.IsDefined(typeof(EnumClassAttribute), false))
            {
                // Enum-class values must be the same instance after the round trip, not an equal
                // copy.
                Assert.True(ReferenceEquals(expected, actual), path);
                return;
            }
            // Value-like types are compared before the seen set is consulted, so a string
            // reference shared by two fields is checked both times.
            if (type.IsPrimitive || type.IsEnum || expected is string || expected is decimal || expected is DateTime || expected is Guid || expected is TimeSpan)
            {
                Assert.True(expected.Equals(actual), path + ": " + expected + " <> " + actual);
                return;
            }
            // Only the expected side is tracked; a repeated visit returns without comparing again.
            if (!seen.Add(expected)) return;
            var dictionary = expected as IDictionary;
            if (dictionary != null)
            {
                // Counts must match, and then each expected key is looked up in the actual
                // dictionary, so entry order does not matter.
                Assert.Equal(dictionary.Count, ((IDictionary)actual).Count);
                foreach (DictionaryEntry entry in dictionary)
                    AssertEqual(entry.Value, ((IDictionary)actual)[entry.Key], path + "[" + entry.Key + "]", seen);
                return;
            }
            // Strings were handled above, so only real collections reach here, and they are
            // compared element by element in order.
            var list = expected as IEnumerable;
            if (list != null)
            {
                var left = list.Cast<object>().ToList();
                var right = ((IEnumerable)actual).Cast<object>().ToList();
                Assert.True(left.Count == right.Count, path + ": count");
                for (var i = 0; i < left.Count; i++)
                    AssertEqual(left[i], right[i], path + "[" + i + "]", seen);
                return;
            }
            foreach (var field in AllFields(type))
                AssertEqual(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name, seen);
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            /// <summary>
            /// The new modifier marks that this method hides the static object.Equals(object,
            /// object). RuntimeHelpers.GetHashCode ignores any override, which matches reference
            /// equality.
            /// </summary>
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
