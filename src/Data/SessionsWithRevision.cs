/*
 * Pairs a list of ExternalCafeSession objects with a nullable revision number; neither constructor
 * sets the list, so Sessions stays null until it is assigned.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

using Brarovo.Data;


namespace Brarovo.Data {
	[DataClass("SessionsWithRevision")]
	public class SessionsWithRevision {
		private List<ExternalCafeSession> sessions;
		private int? revision;

		protected SessionsWithRevision() {
		}

		public SessionsWithRevision(int? revision) {
			this.revision = revision;
		}

		public List<ExternalCafeSession> Sessions {
			get { return sessions; }
			set
			{
				sessions = value;
			}
		}

		public int? Revision {
			get { return revision; }
			set
			{
				revision = value;
			}
		}
	}
}
