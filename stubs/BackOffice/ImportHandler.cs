// Stand-in for the back-office server (not the real server): the "import" service, which keeps
// what it is sent.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace BackOffice
{
    public class ImportHandler
    {
        private readonly Store store;

        public ImportHandler(Store store)
        {
            this.store = store;
        }

        public object CreateEvent(string eventName, bool? success, string comment, string file)
        {
            store.AddEvent(string.Format("{0}: {1}, {2}, {3}", eventName, success == null ? "-" : success.Value ? "succeeded" : "failed", comment, file));
            return null;
        }

        // Documents

        /// <summary>
        /// A document with the server id of a kept one replaces it; any other is added under a new
        /// server id.
        /// </summary>
        public object ImportDocuments(ICollection<ExternalDocument> documents)
        {
            foreach (var document in documents)
            {
                var kept = store.Documents.FindIndex(d => document.RmsDocumentGuid != null && d.RmsDocumentGuid == document.RmsDocumentGuid);
                if (kept >= 0)
                {
                    store.Documents[kept] = document;
                }
                else
                {
                    document.RmsDocumentGuid = Guid.NewGuid();
                    store.Documents.Add(document);
                }
            }
            store.NextRevision();
            return null;
        }

        public object ImportDocumentsForConception(ICollection<ExternalDocument> documents, string conception)
        {
            foreach (var document in documents)
            {
                document.ConceptionCode = conception;
            }
            return ImportDocuments(documents);
        }

        /// <summary>
        /// Copies the processed and deleted flags to the kept documents of the same type and
        /// number in the concept.
        /// </summary>
        public object UpdateDocumentsStatus(ICollection<ExternalDocument> externalDocuments, string conceptionCode)
        {
            foreach (var update in externalDocuments)
            {
                foreach (var kept in store.Documents.Where(d => d.Type == update.Type && d.Number == update.Number
                                                                 && (conceptionCode == null || d.ConceptionCode == conceptionCode)))
                {
                    kept.Proccessed = update.Proccessed;
                    kept.Deleted = update.Deleted;
                }
            }
            store.NextRevision();
            return null;
        }

        /// <summary>
        /// A deleted invoice removes the incoming invoices with its incoming number; any other
        /// creates one with that number unless there is one already.
        /// </summary>
        public object CreateOrDeleteDocumentsByIncomingNumber(ICollection<IncomingInvoice> invoices)
        {
            foreach (var invoice in invoices)
            {
                Predicate<ExternalDocument> same = d => d is ExternalInvoice && ((ExternalInvoice)d).IncomingNumber == invoice.IncomingNumber;
                if (invoice.Deleted)
                {
                    store.Documents.RemoveAll(same);
                }
                else if (!store.Documents.Exists(same))
                {
                    store.Documents.Add(new ExternalInvoice
                    {
                        Type = ExternalDocumentType.INCOMING_INVOICE, Number = invoice.IncomingNumber, IncomingNumber = invoice.IncomingNumber,
                        Date = DateTime.Today, RmsDocumentGuid = invoice.Id, Items = new List<ExternalDocumentItem>()
                    });
                }
            }
            store.NextRevision();
            return null;
        }

        /// <summary>
        /// Keeps the incoming invoice, and an outgoing invoice of the same goods to the customer.
        /// </summary>
        public object ImportIncomingAndOutcomingInvoice(ExternalInvoice externalInvoice, string customerCode, string revenueAccountCode, string writeoffAccountCode)
        {
            var outgoing = new ExternalOutgoingInvoice
            {
                Type = ExternalDocumentType.OUTGOING_INVOICE, Number = externalInvoice.Number, Date = externalInvoice.Date,
                Proccessed = externalInvoice.Proccessed, ConceptionCode = externalInvoice.ConceptionCode, CustomerCode = customerCode,
                DefaultStoreCode = externalInvoice.DefaultStoreCode,
                RevenueAccount = new ExternalAccount { Code = revenueAccountCode }, WriteoffAccount = new ExternalAccount { Code = writeoffAccountCode },
                Items = new List<ExternalDocumentItem>()
            };
            foreach (ExternalInvoiceItem item in externalInvoice.Items ?? new List<ExternalDocumentItem>())
            {
                outgoing.Items.Add(new ExternalOutgoingInvoiceItem(item.StoreCode, item.StoreName, item.JurPersonINN, item.JurPersonName,
                    item.DepartmentId, item.DepartmentName, item.ProductCode, item.ProductName, item.ProductId, item.Amount, item.OuterEanCode,
                    item.MeasureUnitName, item.MeasureUnitCode, item.ContainerCode, item.ContainerName, item.PriceWithNds, item.SumWithNds,
                    item.Nds, item.NdsPercent) { Document = outgoing });
            }
            return ImportDocuments(new List<ExternalDocument> { externalInvoice, outgoing });
        }

        // Mapping elements

        private List<MappingElement> Mappings(string transferType, Func<MappingElement, bool> filter)
        {
            return store.MappingElements.Where(m => m.TransferType == transferType && filter(m)).ToList();
        }

        public List<MappingElement> GetMappingElements(string transferType, List<string> elementTypes)
        {
            return Mappings(transferType, m => elementTypes == null || elementTypes.Contains(m.ElementType));
        }

        public List<MappingElement> GetMappingElementsAll(string transferType, string elementType)
        {
            return Mappings(transferType, m => m.ElementType == elementType);
        }

        public List<MappingElement> GetMappingElementsWithConception(string transferType, List<string> elementTypes, Conception conception)
        {
            return Mappings(transferType, m => (elementTypes == null || elementTypes.Contains(m.ElementType))
                                               && (m.Conception == null ? conception == null : conception != null && m.Conception.Id == conception.Id));
        }

        /// <summary>
        /// New elements join the kept ones; a repeat of a kept element is ignored, and one that
        /// differs from it is refused.
        /// </summary>
        public object ImportMappingElements(List<ByValue<MappingElement>> mappingElements)
        {
            foreach (var element in mappingElements.Select(e => e.Value))
            {
                var kept = store.MappingElements.FirstOrDefault(m => m.Id == element.Id);
                if (kept == null)
                {
                    store.MappingElements.Add(element);
                }
                else if (kept.ToString() != element.ToString())
                {
                    throw new InvalidOperationException("Incompatible mapping: " + element);
                }
            }
            return null;
        }

        public object ImportMappingElementsByDepartment(List<ByValue<MappingElement>> mappingElements, DepartmentEntity department)
        {
            return ImportMappingElements(mappingElements);
        }

        public object DeleteMappingElements(List<MappingElement> mappingElements)
        {
            store.MappingElements.RemoveAll(m => mappingElements.Any(e => e.Id == m.Id));
            return null;
        }

        /// <summary>
        /// Gives the entities their local ids; with validateUniqueness an id already held by another
        /// entity is refused. Payment groups keep theirs in the payment-group table.
        /// </summary>
        public object SetLocalIds(Dictionary<PersistedEntity, int> newLocalIds, bool validateUniqueness)
        {
            foreach (var pair in newLocalIds)
            {
                if (validateUniqueness && store.LocalIds.Any(l => l.Value == pair.Value && l.Key != pair.Key.Id))
                {
                    throw new InvalidOperationException("Local id " + pair.Value + " is taken");
                }
                store.LocalIds[pair.Key.Id] = pair.Value;
                var group = pair.Key as PaymentGroup;
                if (group != null)
                {
                    store.PaymentGroupLocalIds.Remove(store.PaymentGroupLocalIds.Keys.FirstOrDefault(g => g.Id == group.Id) ?? group);
                    store.PaymentGroupLocalIds.Add(group, pair.Value);
                }
            }
            return null;
        }

        // Sales

        /// <summary>
        /// A session with the id of a kept one replaces it; any other is added under a new id.
        /// </summary>
        public object ImportExternalSalesData(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers)
        {
            var revision = store.NextRevision();
            foreach (var session in externalCafeSessions)
            {
                store.Sessions.RemoveAll(s => session.NativeId != null && s.Value.NativeId == session.NativeId);
                session.NativeId = session.NativeId ?? Guid.NewGuid();
                store.Sessions.Add(new Revised<ExternalCafeSession>(session, revision));
            }
            return null;
        }

        public object ImportExternalSalesDataWithMappings(List<ExternalCafeSession> externalCafeSessions, bool resolveUsers, bool? useMappings)
        {
            return ImportExternalSalesData(externalCafeSessions, resolveUsers);
        }

        public object ImportRKeeperMenuAndSales(RKeeperMenu menu, List<ExternalCafeSession> externalCafeSessions, bool importSales)
        {
            store.RKeeperMenu = menu;
            return importSales ? ImportExternalSalesData(externalCafeSessions, false) : null;
        }

        // Menu

        /// <summary>
        /// The menu replaces the kept one of its concept.
        /// </summary>
        public object ImportMenu(ExternalMenu menu)
        {
            store.Menus.RemoveAll(m => m.Value.ConceptionCode == menu.ConceptionCode);
            store.Menus.Add(new Revised<ExternalMenu>(menu, store.NextRevision()));
            return null;
        }

        // Entities

        /// <summary>
        /// Keeps the entities sent; with markNotImportedAsDeleted the kept entities of their
        /// classes that were not sent are marked deleted.
        /// </summary>
        public object ImportEntities(EntityImporter entityImporter, bool markNotImportedAsDeleted)
        {
            var revision = store.NextRevision();
            var imported = entityImporter.EntitiesToImport.Select(e => e.Value).ToList();
            if (markNotImportedAsDeleted)
            {
                var types = imported.Select(e => e.GetType()).ToList();
                foreach (var kept in store.Entities.Values.ToList().Where(k => types.Contains(k.Value.GetType()) && imported.All(e => e.Id != k.Value.Id)))
                {
                    kept.Value.Deleted = true;
                    store.Entities[kept.Value.Id] = new Revised<PersistedEntity>(kept.Value, revision);
                }
            }
            foreach (var entity in imported)
            {
                store.Entities[entity.Id] = new Revised<PersistedEntity>(entity, revision);
            }
            return null;
        }

        // Users

        /// <summary>
        /// The users, departments and roles sent become the staff; kept users missing from the list
        /// stay, blocked from now on.
        /// </summary>
        public object ImportUsers(List<ExternalUser> users, List<ExternalDepartment> departments, List<ExternalRole> roles)
        {
            var staff = new ExternalStaff(store.Staff.PointOfSaleId);
            staff.Users.AddRange(users);
            foreach (var missing in store.Staff.Users.Where(u => users.All(n => n.Id != u.Id)))
            {
                missing.BlockedFrom = missing.BlockedFrom ?? DateTime.Now;
                staff.Users.Add(missing);
            }
            staff.Departments.AddRange(departments);
            staff.Roles.AddRange(roles);
            store.Staff = staff;
            return null;
        }

        // Card-app content

        public object ImportAnnouncements(ClientInfo clientInfo, List<ExternalAnnouncement> announcements, int importType)
        {
            Import(store.Announcements, clientInfo, announcements, importType, a => a.Id, a => a.Deleted = true);
            return null;
        }

        public object ImportIncentivePrograms(ClientInfo clientInfo, List<ExternalIncentiveProgram> programs, int importType)
        {
            Import(store.IncentivePrograms, clientInfo, programs, importType, p => p.Id, p => p.Deleted = true);
            return null;
        }

        /// <summary>
        /// importType 0/NEW adds, 1/MODIFY adds or replaces by id, 2/DELETE marks deleted by id,
        /// 3/CLEAR marks deleted what the same source imported before, 4/CLEARSYNC does that and
        /// adds the new ones.
        /// </summary>
        private static void Import<T>(List<Sourced<T>> kept, ClientInfo clientInfo, List<T> values, int importType, Func<T, string> id, Action<T> delete)
        {
            var source = clientInfo == null ? null : clientInfo.ClientType;
            switch (importType)
            {
                case 0:
                    kept.AddRange(values.Select(v => new Sourced<T>(v, source)));
                    break;
                case 1:
                    foreach (var value in values)
                    {
                        kept.RemoveAll(k => id(k.Value) == id(value));
                        kept.Add(new Sourced<T>(value, source));
                    }
                    break;
                case 2:
                    foreach (var k in kept.Where(k => values.Any(v => id(v) == id(k.Value))))
                        delete(k.Value);
                    break;
                case 3:
                case 4:
                    foreach (var k in kept.Where(k => k.Source == source))
                        delete(k.Value);
                    if (importType == 4)
                        kept.AddRange(values.Select(v => new Sourced<T>(v, source)));
                    break;
                default:
                    throw new InvalidOperationException("Import type not supported: " + importType);
            }
        }
    }
}
