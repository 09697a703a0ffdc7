// Stand-in for the back-office server (not the real server): what the server holds. Every
// change moves the revision on and notes when it happened.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace BackOffice
{
    public class Store
    {
        private readonly List<KeyValuePair<DateTime, int>> revisions = new List<KeyValuePair<DateTime, int>>();

        public Store(Seed seed)
        {
            seed = seed ?? new Seed();
            Staff = seed.Staff ?? new ExternalStaff();
            FinFormInfo = seed.FinFormInfo;
            PaymentGroupLocalIds = seed.PaymentGroupLocalIds ?? new Dictionary<PaymentGroup, int>();
            foreach (var attendance in seed.Attendances ?? new List<ExternalEmployeeAttendance>())
            {
                Attendances.Add(new Revised<ExternalEmployeeAttendance>(attendance, NextRevision()));
            }
        }

        public int Revision { get; private set; }

        public Guid NodeId { get; } = Guid.NewGuid();

        public List<ExternalDocument> Documents { get; } = new List<ExternalDocument>();
        public List<Revised<ExternalCafeSession>> Sessions { get; } = new List<Revised<ExternalCafeSession>>();
        public List<Revised<ExternalMenu>> Menus { get; } = new List<Revised<ExternalMenu>>();
        public RKeeperMenu RKeeperMenu { get; set; }
        public ExternalStaff Staff { get; set; }
        public List<Revised<ExternalEmployeeAttendance>> Attendances { get; } = new List<Revised<ExternalEmployeeAttendance>>();
        public List<Sourced<ExternalAnnouncement>> Announcements { get; } = new List<Sourced<ExternalAnnouncement>>();
        public List<Sourced<ExternalIncentiveProgram>> IncentivePrograms { get; } = new List<Sourced<ExternalIncentiveProgram>>();
        public FinFormInfo FinFormInfo { get; }
        public Dictionary<PaymentGroup, int> PaymentGroupLocalIds { get; }
        public Dictionary<Guid, int> LocalIds { get; } = new Dictionary<Guid, int>();
        public List<MappingElement> MappingElements { get; } = new List<MappingElement>();
        public List<string> Events { get; } = new List<string>();
        public Dictionary<Guid, Revised<PersistedEntity>> Entities { get; } = new Dictionary<Guid, Revised<PersistedEntity>>();
        public List<ExternalMenuGroup> Groups { get; } = new List<ExternalMenuGroup>();
        public List<ExternalMenuItem> Products { get; } = new List<ExternalMenuItem>();
        public List<ExternalTreeMenuChangeDocument> PriceLists { get; } = new List<ExternalTreeMenuChangeDocument>();
        public List<ExternalAssemblyChart> AssemblyCharts { get; } = new List<ExternalAssemblyChart>();

        /// <summary>
        /// Keeps an event of the server's journal and writes it to the log.
        /// </summary>
        public void AddEvent(string text)
        {
            Events.Add(text);
            Console.WriteLine("[back office] event: " + text);
        }

        public int NextRevision()
        {
            Revision++;
            revisions.Add(new KeyValuePair<DateTime, int>(DateTime.Now, Revision));
            return Revision;
        }

        /// <summary>
        /// The revision the server was at on that date: the last change made by its end.
        /// </summary>
        public int RevisionAt(DateTime date)
        {
            return revisions.Where(r => r.Key < date.Date.AddDays(1)).Select(r => r.Value).DefaultIfEmpty(0).Max();
        }
    }

    /// <summary>
    /// A value with the revision it was last changed at, and when.
    /// </summary>
    public class Revised<T>
    {
        public Revised(T value, int revision)
        {
            Value = value;
            Revision = revision;
            Changed = DateTime.Now;
        }

        public T Value { get; }
        public int Revision { get; }
        public DateTime Changed { get; }
    }

    /// <summary>
    /// A value with the client type that imported it.
    /// </summary>
    public class Sourced<T>
    {
        public Sourced(T value, string source)
        {
            Value = value;
            Source = source;
        }

        public T Value { get; set; }
        public string Source { get; }
    }
}
