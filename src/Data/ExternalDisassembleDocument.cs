/*
 * Declares a disassembly document that holds only the common ExternalDocument data, and its line
 * details live in its Items.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDisassembleDocument")]    
    public class ExternalDisassembleDocument : ExternalDocument
    {
        protected ExternalDisassembleDocument()
        {
        }

        /// <summary>
        /// Passes every argument straight to the ExternalDocument constructor.
        /// </summary>
        public ExternalDisassembleDocument(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment) 
            : base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
        {
        }
    }
}
