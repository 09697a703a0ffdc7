namespace Brarovo.Transfer.Properties
{
    using System.Resources;

    /// <summary>
    /// The messages of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("Brarovo.Transfer.Properties.Resources", typeof(Resources).Assembly);

        internal static string BaseIntegrationTool_InitConnectionServerError
        {
            get { return resourceManager.GetString("BaseIntegrationTool_InitConnectionServerError"); }
        }

        internal static string Loader_GetNullableDecimalErrorNumber
        {
            get { return resourceManager.GetString("Loader_GetNullableDecimalErrorNumber"); }
        }

        internal static string Loader_GetDateEmptyString
        {
            get { return resourceManager.GetString("Loader_GetDateEmptyString"); }
        }

        internal static string Loader_GetDateErrorDate
        {
            get { return resourceManager.GetString("Loader_GetDateErrorDate"); }
        }
    }
}
