namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The program's entity manager; setting the factory makes a new one from it.
    /// </summary>
    public static class EntityManager
    {
        private static IEntitiesProviderFactory entitiesProviderFactory;

        public static BaseEntityManager INSTANCE { get; private set; }

        public static IEntitiesProvider EntitiesProvider
        {
            get { return INSTANCE; }
        }

        public static IEntitiesProviderFactory EntitiesProviderFactory
        {
            get { return entitiesProviderFactory; }
            set
            {
                entitiesProviderFactory = value;
                INSTANCE = (BaseEntityManager)value.Create();
            }
        }
    }
}
