/*
 * Runs the entity managers against a BackOfficeFixture server: entities go in through the import
 * service and are read back through EntityManager.INSTANCE. The Entities helper builds
 * PrimaryServerImportSettings records and imports a batch in one synchronous call. The non-cached
 * tests check direct reads, the static UseTemporaryCache switch and the import flag that marks
 * other entities of a class deleted. The filtered test installs a FilteredEntitiesProviderFactory
 * while connecting and checks that only a full update or polling fills its cache. Each test class
 * shares one fixture server, so tests narrow results to the ids they created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    public static class Entities
    {
        /// <summary>
        /// Each call makes a fresh id, so repeated imports add records rather than replace them;
        /// the url serves as the tag the tests read back.
        /// </summary>
        public static PrimaryServerImportSettings Settings(string url, bool deleted = false)
        {
            return new PrimaryServerImportSettings(Guid.NewGuid(), url, "clerk", null, null) { Deleted = deleted };
        }

        public static void Import(bool markNotImportedAsDeleted, params PersistedEntity[] entities)
        {
            // The importer's constructor arguments are fixed labels; only the entities and the
            // markNotImportedAsDeleted flag vary between calls.
            var importer = new SimpleEntityImporter("test", "test", false, "entity");
            importer.EntitiesToImport.AddRange(entities.Select(e => new ByValue<PersistedEntity>(e)));
            // CallSync waits for the server's reply, so the entities are stored before the next
            // assertion runs.
            TransferServiceClientFactory.ImportService.ImportEntities(importer, markNotImportedAsDeleted).CallSync();
        }
    }

    public class NonCacheEntityManagerTests : IClassFixture<BackOfficeFixture>
    {
        private readonly BackOfficeFixture office;

        public NonCacheEntityManagerTests(BackOfficeFixture office)
        {
            this.office = office;
            // Initialize and InitConnection run before every test, because xUnit creates a new
            // instance per test.
            BaseIntegrationTool.Initialize("entity-tests.log");
            BaseIntegrationTool.InitConnection(office.Settings());
        }

        [Fact]
        public void EntitiesAreReadFromTheServerWithAndWithoutTheTemporaryCache()
        {
            var first = Entities.Settings("a");
            var second = Entities.Settings("b");
            var gone = Entities.Settings("c", deleted: true);
            Entities.Import(false, first, second, gone);
            // With the default provider factory, the global manager is a NonCacheEntityManager, so
            // its reads reflect the current server state.
            var manager = Assert.IsType<NonCacheEntityManager>(EntityManager.INSTANCE);
            var mine = new HashSet<Guid> { first.Id, second.Id, gone.Id };
            // Other tests may have stored settings on the same fixture server, so results are
            // narrowed to this test's ids and sorted by url before comparing.
            Func<IEnumerable<PrimaryServerImportSettings>, IEnumerable<string>> urls = all => all.Where(s => mine.Contains(s.Id)).Select(s => s.Url).OrderBy(u => u);

            Assert.Equal(new[] { "a", "b", "c" }, urls(manager.GetAll<PrimaryServerImportSettings>()));
            // GetAll includes the deleted record c; GetAllNotDeleted drops it.
            Assert.Equal(new[] { "a", "b" }, urls(manager.GetAllNotDeleted<PrimaryServerImportSettings>()));
            Assert.Equal("b", manager.Get<PrimaryServerImportSettings>(second.Id).Url);
            // The untyped Get finds an entity by id alone, even one marked deleted.
            Assert.Equal(gone.Id, manager.Get(gone.Id).Id);
            // An unknown id gives null, and GetByIds skips unknown ids rather than failing.
            Assert.Null(manager.Get<PrimaryServerImportSettings>(Guid.NewGuid()));
            Assert.Equal(new[] { first.Id }, manager.GetByIds<PrimaryServerImportSettings>(new List<Guid> { first.Id, Guid.NewGuid() }).Select(s => s.Id));
            // UpdateCurrentRevision makes EntitiesUpdateRevision equal the server store's
            // revision.
            manager.UpdateCurrentRevision();
            Assert.Equal(office.Server.Store.Revision, manager.EntitiesUpdateRevision);

            // UseTemporaryCache is static, so the finally block must reset it, or later tests in
            // the same process would run with it on.
            NonCacheEntityManager.UseTemporaryCache = true;
            try
            {
                // A manager created while the flag is on caches what it reads. Get hands back the
                // very same instance twice.
                var cached = new NonCacheEntityManager();
                var count = cached.GetAll<PrimaryServerImportSettings>().Count;
                Assert.DoesNotContain(cached.GetAllNotDeleted<PrimaryServerImportSettings>(), s => s.Id == gone.Id);
                var later = Entities.Settings("d");
                mine.Add(later.Id);
                Entities.Import(false, later);
                // The count is unchanged after importing d, so GetAll answers from the cache, not
                // from the server.
                Assert.Equal(count, cached.GetAll<PrimaryServerImportSettings>().Count);
                Assert.Same(cached.Get<PrimaryServerImportSettings>(first.Id), cached.Get<PrimaryServerImportSettings>(first.Id));
                Assert.Equal(2, cached.GetByIds<PrimaryServerImportSettings>(new List<Guid> { first.Id, second.Id }).Count);
            }
            finally
            {
                NonCacheEntityManager.UseTemporaryCache = false;
            }
            // The original manager, created without the cache, sees d once the flag is off again.
            Assert.Equal(new[] { "a", "b", "c", "d" }, urls(manager.GetAll<PrimaryServerImportSettings>()));
        }

        [Fact]
        public void ImportMarksTheOtherEntitiesOfTheClassDeleted()
        {
            // An Account and a settings record go in together; then only kept is imported, with
            // markNotImportedAsDeleted set.
            var account = new Account(Guid.NewGuid(), "50", "Cash");
            var old = Entities.Settings("old");
            Entities.Import(false, old, account);
            var kept = Entities.Settings("kept");
            Entities.Import(true, kept);

            var manager = EntityManager.INSTANCE;
            // Old belongs to the imported class but was missing from the second batch, so it is
            // marked deleted yet still readable by id. The Account, of another class, is left as
            // it was.
            Assert.True(manager.Get<PrimaryServerImportSettings>(old.Id).Deleted);
            Assert.DoesNotContain(manager.GetAllNotDeleted<PrimaryServerImportSettings>(), s => s.Id == old.Id);
            Assert.Contains(manager.GetAllNotDeleted<PrimaryServerImportSettings>(), s => s.Id == kept.Id);
            Assert.False(manager.Get<Account>(account.Id).Deleted);
        }
    }

    public class FilteredEntityManagerTests : IClassFixture<BackOfficeFixture>
    {
        private readonly BackOfficeFixture office;

        public FilteredEntityManagerTests(BackOfficeFixture office)
        {
            this.office = office;
            BaseIntegrationTool.Initialize("entity-tests.log");
        }

        [Fact]
        public void FilteredTypesAreCachedAndKeptUpToDateByPolling()
        {
            // The callback swaps in FilteredEntitiesProviderFactory while the connection is set
            // up, which is what makes INSTANCE and UpdateManager.INSTANCE the filtered kinds
            // asserted below.
            BaseIntegrationTool.InitConnection(office.Settings(), () => EntityManager.EntitiesProviderFactory = new FilteredEntitiesProviderFactory());
            var first = Entities.Settings("first");
            var account = new Account(Guid.NewGuid(), "51", "Bank");
            Entities.Import(false, first, account);
            FilteredEntityManager.AddFilteredTypes(new List<Type> { typeof(PrimaryServerImportSettings) });
            var manager = Assert.IsType<FilteredEntityManager>(EntityManager.INSTANCE);
            var updates = Assert.IsType<FilteredUpdateManager>(UpdateManager.INSTANCE);
            // The filtered type starts empty: the import reached the server, but nothing has
            // filled the cache yet.
            Assert.Empty(manager.GetAll<PrimaryServerImportSettings>());

            // FullUpdate fills the filtered cache; the later import of second stays invisible
            // until another update runs.
            updates.FullUpdate();
            Assert.Equal("first", manager.GetAll<PrimaryServerImportSettings>().Single().Url);
            Assert.Equal("Bank", manager.Get<Account>(account.Id).NameLocal);
            var second = Entities.Settings("second");
            Entities.Import(false, second);
            Assert.Single(manager.GetAll<PrimaryServerImportSettings>());

            // UpdateFinished signals a completed update, so the test waits on the event instead of
            // guessing a delay.
            var finished = new ManualResetEventSlim();
            updates.UpdateFinished += finished.Set;
            updates.SetServerTimeout(50, 100);
            updates.BeginListen();
            try
            {
                Assert.True(finished.Wait(10000));
                Assert.Equal("second", manager.Get<PrimaryServerImportSettings>(second.Id).Url);
                Assert.Equal(office.Server.Store.Revision, manager.EntitiesUpdateRevision);

                // Dropping and reopening the session checks that polling goes on across a
                // reconnect and still picks up third.
                ServerSession.Disconnect();
                Thread.Sleep(300);
                ServerSession.Connect("INTEGRATION_LIGHT", office.Server.Url, "clerk", "secret", new StubSynchronizer());
                finished.Reset();
                var third = Entities.Settings("third");
                Entities.Import(false, third);
                Assert.True(finished.Wait(10000));
                Assert.Equal("third", manager.Get<PrimaryServerImportSettings>(third.Id).Url);
            }
            finally
            {
                // Stopping in finally keeps a failed assertion from leaving the poller calling the
                // shared server.
                updates.StopListen();
            }
            // After stopping, the server call count must stay flat over a further 300 ms, so no
            // poll is still running.
            Thread.Sleep(300);
            var calls = office.Server.Calls.Count;
            Thread.Sleep(300);
            Assert.Equal(calls, office.Server.Calls.Count);
            Assert.False(updates.Listened);

            // With the first timeout at 0, listening reaches the server promptly. Across the two
            // listening runs the server must receive exactly three new calls.
            updates.SetServerTimeout(0, 1000);
            updates.BeginListen();
            Assert.True(SpinWait.SpinUntil(() => office.Server.Calls.Count > calls, 5000));
            Thread.Sleep(200);
            updates.StopListen();
            updates.BeginListen();
            Thread.Sleep(1500);
            updates.StopListen();
            Assert.Equal(calls + 3, office.Server.Calls.Count);
        }
    }
}
