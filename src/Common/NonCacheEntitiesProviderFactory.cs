/*
 * Builds entity providers that read from storage without a cache, installing an update manager
 * that does nothing as the global one.
 */
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.Common
{
    public class NonCacheEntitiesProviderFactory: IEntitiesProviderFactory
    {
        private readonly bool isDeepEntity;

        public NonCacheEntitiesProviderFactory()
        {
            BaseConfig.Initialize(string.Empty);
            UpdateManager.INSTANCE = new EmptyUpdateManager();
        }

        public NonCacheEntitiesProviderFactory(bool isDeepEntity) : this()
        {
            this.isDeepEntity = isDeepEntity;
        }

        public IEntitiesProvider Create()
        {
            var result = new NonCacheEntityManager();
            // The flag is set through the type, so it is shared by every NonCacheEntityManager,
            // not only the one returned.
            NonCacheEntityManager.IsDeepEntity = isDeepEntity;
            return result;
        }
    }
}
