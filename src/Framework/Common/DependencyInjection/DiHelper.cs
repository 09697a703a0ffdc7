using Castle.Windsor;

namespace Brarovo.Framework.Common.DependencyInjection
{
    /// <summary>
    /// The program's one container; the start registers the services it hands out.
    /// </summary>
    public static class DiHelper
    {
        private static readonly IWindsorContainer container = new WindsorContainer();

        public static IWindsorContainer Container
        {
            get { return container; }
        }
    }
}
