/*
 * Fills the shared name registry that the serializer uses to name and find classes: Pair under a
 * fixed dotted name, a list of framework classes under their plain names, and DocumentType under
 * its DataClass name. Because AddType keeps the first pairing, running this again changes nothing,
 * and a later registration cannot take over these names.
 */
using System;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Registers the framework's own classes that travel; the program's classes follow.
    /// </summary>
    public class EntitiesRegistry : EntitiesRegistryBase
    {
        public static void RegisterClasses()
        {
            AddType(typeof(Pair), "brarovo.utils.Pair");
            foreach (var type in new[]
            {
                typeof(DepartmentEntity), typeof(Account), typeof(Conception), typeof(PaymentGroup),
                typeof(IncomingInvoice), typeof(DayTime), typeof(DateInterval), typeof(AmountPercent),
                typeof(BrarovoEvent), typeof(DateInfo), typeof(IncentiveType), typeof(CalculationType),
                typeof(CompensationType), typeof(RevenueCalculationType), typeof(RevenueKpiType),
                typeof(DistributionType), typeof(SearchType), typeof(SpecialArg)
            })
            {
                // type.Name has no namespace, so a later class with the same simple name maps back
                // to this name but is never found from it.
                AddType(type, type.Name);
            }
            AddType(typeof(DocumentType));
        }
    }
}
