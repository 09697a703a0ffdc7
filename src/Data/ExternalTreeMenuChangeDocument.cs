/*
 * Carries one menu-tree change document for transfer. It holds header values (number, date,
 * deleted and processed flags, conception code, comment, modifier flag, previous-menu deletion
 * option) and a list of change lines. It has no logic; the DataClass attribute gives it a
 * data-class name, and TransferEntitiesRegistry registers it.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("ExternalTreeMenuChangeDocument")]
	public class ExternalTreeMenuChangeDocument
	{
		private string number;
		private DateTime date;
		private Boolean deleted;
		private Boolean proccessed;
		/// <summary>
		/// Starts as false, not null, but the setter still accepts null, so readers must treat null
		/// as a third state.
		/// </summary>
		[HasDefaultValue]
		private bool? deletePreviousMenu = false;
		/// <summary>
		/// Created with the object and never replaced, so every constructor, the protected one
		/// included, starts with an empty list rather than null.
		/// </summary>
		[NotNullField, HasDefaultValue]
		private readonly List<ExternalTreeMenuChangeDocumentItem> items = new List<ExternalTreeMenuChangeDocumentItem>();
		private string conceptionCode;
		private string comment;
		private bool includeAllModifiers;

		protected ExternalTreeMenuChangeDocument()
		{
		}

        public ExternalTreeMenuChangeDocument(string number, DateTime date, Boolean deleted, Boolean proccessed, string conceptionCode, string comment, bool includeAllModifiers) {
            this.number = number;
            this.date = date;
            this.deleted = deleted;
            this.proccessed = proccessed;
            this.conceptionCode = conceptionCode;
            this.comment = comment;
            this.includeAllModifiers = includeAllModifiers;
        }

        /// <summary>
        /// Sets only the date; the strings stay null and all flags stay false.
        /// </summary>
        public ExternalTreeMenuChangeDocument(DateTime date) {
            this.date = date;
        }

		public string Number
		{
			get { return number; }
			set { number = value; }
		}

		public DateTime Date
		{
			get { return date; }
			set { date = value; }
		}

		public Boolean Deleted
		{
			get { return deleted; }
			set { deleted = value; }
		}

		public Boolean Proccessed
		{
			get { return proccessed; }
			set { proccessed = value; }
		}

		public bool? DeletePreviousMenu
		{
			get { return deletePreviousMenu; }
			set { deletePreviousMenu = value; }
		}
		/// <summary>
		/// Returns the live list and has no setter, so lines are added or removed on the list
		/// directly.
		/// </summary>
		public List<ExternalTreeMenuChangeDocumentItem> Items
		{
			get { return items; }
		}

		public string ConceptionCode
		{
			get { return conceptionCode; }
			set { conceptionCode = value; }
		}

		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}

		public bool IncludeAllModifiers
		{
			get { return includeAllModifiers; }
			set { includeAllModifiers = value; }
		}
	}
}
