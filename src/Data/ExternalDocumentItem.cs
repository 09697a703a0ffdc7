/*
 * Provides the abstract base for document items and a static Create helper that converts an item
 * into an instance of another type. Create builds the new object, copies the source's non-public
 * instance fields level by level along its type chain, and then attaches the given document. The
 * Doc* and related properties forward to that document, so they need it to be set.
 */
using System;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary> Abstract base document item </summary>
    [DataClass("ExternalDocumentItem")]
    public abstract class ExternalDocumentItem
    {
        /// <summary>
        /// This back-reference feeds every forwarding property below, and Create assigns it after
        /// copying the fields.
        /// </summary>
        protected ExternalDocument document;

        /// <summary>
        /// T must have a public parameterless constructor, because GetConstructor with an empty
        /// Type array finds only public ones. T must also contain every field declared on the
        /// item's types, or else SetValue throws. The copy is shallow, so lists and other
        /// references are shared with the source item. The document argument replaces whatever
        /// document the copied field held.
        /// </summary>
        public static object Create(Type T, ExternalDocument document, ExternalDocumentItem item)
        {
            object transformed = T.GetConstructor(new Type[0]).Invoke(new object[0]);
            // check for inherited fields
            for (Type t = item.GetType(); t != typeof(object); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo field in t.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                {
                    field.SetValue(transformed, field.GetValue(item));
                }
            }
            // The copied document field is overwritten only when T derives from
            // ExternalDocumentItem.
            if (T.IsSubclassOf(typeof(ExternalDocumentItem)))
                ((ExternalDocumentItem)transformed).document = document;
            return transformed;

        }

        /// <summary> Document date </summary>
        public DateTime DocDate
        {
            // Throws a NullReferenceException if document has not been set. The same holds for
            // every property here that reads document.
            get { return document.Date.GetValueOrFakeDefault(); }
        }

        /// <summary> Document's number </summary>
        public string DocNumber
        {
            get { return document.Number; }
        }

        /// <summary> Document </summary>
        public ExternalDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        /// <summary> Is document Processed </summary>
        public bool Processed
        {
            // A null Proccessed value on the document is turned into a non-nullable bool by the
            // extension method.
            get { return document.Proccessed.GetValueOrFakeDefault(); }
        }
        
        /// <summary>
        /// These three properties read through the document, so any change made on the document
        /// shows up in every item.
        /// </summary>
        public string ConceptionCode { get { return document.ConceptionCode; } }
        public string ConceptionName { get { return document.ConceptionName; } }
        public string Comment { get { return document.Comment; } }
    }
}
