// Stand-in for the back-office server (not the real server): the data that no import call
// brings, read from the seed file given on the command line (the library's serializer XML of a
// Seed).
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;

namespace BackOffice
{
    public class Seed
    {
        private ExternalStaff staff;
        private List<ExternalEmployeeAttendance> attendances;
        private FinFormInfo finFormInfo;
        private Dictionary<PaymentGroup, int> paymentGroupLocalIds;

        public Seed(ExternalStaff staff, List<ExternalEmployeeAttendance> attendances, FinFormInfo finFormInfo, Dictionary<PaymentGroup, int> paymentGroupLocalIds)
        {
            this.staff = staff;
            this.attendances = attendances;
            this.finFormInfo = finFormInfo;
            this.paymentGroupLocalIds = paymentGroupLocalIds;
        }

        public Seed()
        {
        }

        public ExternalStaff Staff { get { return staff; } }
        public List<ExternalEmployeeAttendance> Attendances { get { return attendances; } }
        public FinFormInfo FinFormInfo { get { return finFormInfo; } }
        public Dictionary<PaymentGroup, int> PaymentGroupLocalIds { get { return paymentGroupLocalIds; } }

        public static Seed Load(string path)
        {
            Registry.Register();
            using (var reader = new XmlTextReader(path) { XmlResolver = null })
            {
                return (Seed)Serializer.Deserialize(typeof(Seed), reader, null, true);
            }
        }

        public void Save(string path)
        {
            Registry.Register();
            File.WriteAllText(path, Serializer.Serialize(this));
        }

        private class Registry : EntitiesRegistryBase
        {
            public static void Register()
            {
                EntitiesRegistry.RegisterClasses();
                Brarovo.Transfer.TransferEntitiesRegistry.RegisterClasses();
                AddType(typeof(Seed), "Seed");
            }
        }
    }
}
