/*
 * Carries one server change set as it arrives: the server instance id, the revision it leads to,
 * whether it replaces everything, and the raw items still in XML. The constructor keeps the list
 * reference it is given, and Items returns that same list.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The entities changed on the server since a revision, and the revision they bring it to.
    /// </summary>
    public class EntitiesUpdate
    {
        /// <summary>
        /// Can be null; it is exposed as NullableServerInstanceId.
        /// </summary>
        private Guid? serverInstanceId;
        private int revision;
        private bool fullUpdate;
        private List<EntitiesUpdateItem> items;

        public EntitiesUpdate(Guid? serverInstanceId, int revision, bool fullUpdate, List<EntitiesUpdateItem> items)
        {
            this.serverInstanceId = serverInstanceId;
            this.revision = revision;
            this.fullUpdate = fullUpdate;
            this.items = items;
        }

        public Guid? NullableServerInstanceId
        {
            get { return serverInstanceId; }
        }

        public int Revision
        {
            get { return revision; }
        }

        public bool FullUpdate
        {
            get { return fullUpdate; }
        }

        public List<EntitiesUpdateItem> Items
        {
            get { return items; }
        }
    }
}
