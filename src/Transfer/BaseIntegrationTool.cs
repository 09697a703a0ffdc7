/*
 * Static setup and connection helpers for integration tools. Initialize configures file logging,
 * fixes the Russian culture, registers entity classes and the transfer client factory, and
 * installs a non-caching entities provider. InitConnection logs in to the configured server and
 * keeps that URL in a shared static field: a repeat call for the same server does nothing, and a
 * call for a different server disconnects first. GetRmsHeaders fetches document headers over the
 * session and indexes them by number.
 */
namespace Brarovo.Transfer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Globalization;
    using Brarovo.Data;
    using Brarovo.Export;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.Framework.Localization;
    using Brarovo.Common;
    using Brarovo.Common.Extensions;

    public static class BaseIntegrationTool
    {
        /// <summary>
        /// Holds the server URL of the current successful connection, or null when there is none;
        /// it is set only after Connect succeeds and is cleared on disconnect.
        /// </summary>
        private static string conectedServerRmsUrl;
        
        /// <summary>
        /// SINGLETON. Default LogWrapper.
        /// </summary>
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(BaseIntegrationTool));

        private static log4net.ILog Log
        {
            get { return logWrapper.Log; }
        }

        public static void Initialize(string logName)
        {
            // задаем путь к логам:
            string logsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            // CreateDirectory does nothing if the Logs folder already exists, so a repeated
            // Initialize call does not fail at this step.
            Directory.CreateDirectory(logsPath);
            string path = Path.Combine(logsPath, logName);

            LogFactory.Instance.Configure(
                path,
                "[%date{yyyy-MM-dd HH:mm:ss,fff}] %5p [%2t] [%type{1}:%M] - %m%n",
                new log4net.Appender.FileAppender.MinimalLock(),
                true,
                true,
                Brarovo.Common.Properties.Settings.Default.LogFileAgeDays
                );

            // The culture is fixed to ru-RU regardless of the machine's own settings.
            Localizer.Culture = CultureInfo.CreateSpecificCulture("ru-RU");

            EntitiesRegistry.RegisterClasses();
            TransferEntitiesRegistry.RegisterClasses();
            // OnlyNewServices skips the registration if ITransferServiceClientFactory is already
            // registered, so a second Initialize call does not add another component.
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.Register(Castle.MicroKernel.Registration.Component
                .For<ITransferServiceClientFactory>().ImplementedBy<TransferServiceClientFactoryInternal>().OnlyNewServices());
            // InitConnection replaces this factory again each time it opens a new connection.
            EntityManager.EntitiesProviderFactory = new NonCacheEntitiesProviderFactory(false);
        }



        #region Переопределение общих методов для импорта (INTEGRATION)
        public static void InitConnection(IBaseSettings baseSettings)
        {
            InitConnection(baseSettings, null);
        }

        public static void InitConnection(IBaseSettings baseSettings, Action entityManagerFactoryCreator)
        {
            // If the URL matches the live connection, that connection is reused and both the
            // factory reset and the login are skipped.
            if (BaseIntegrationTool.conectedServerRmsUrl == baseSettings.ServerRmsUrl)
            {
                return;
            }

            // The previous session is dropped before switching servers, and the field is cleared
            // so that a failure below leaves no stale URL behind.
            if (!string.IsNullOrEmpty(conectedServerRmsUrl) && EntityManager.EntitiesProviderFactory != null)
            {
                ServerSession.Disconnect();
                conectedServerRmsUrl = null;
            }

            // A caller-supplied action can install its own entities provider factory in place of
            // the default non-caching one.
            if (entityManagerFactoryCreator != null)
            {
                entityManagerFactoryCreator();
            }
            else
            {
                EntityManager.EntitiesProviderFactory = new NonCacheEntitiesProviderFactory(false);
            }

            string user = baseSettings.ServerRmsLogin;
            string password = baseSettings.ServerRmsPassword;
            // When no login is configured, the code falls back to the built-in integration user
            // and the password the session supplies for that user.
            if (string.IsNullOrEmpty(user))
            {
                //пытаемся подключиться с паролем по умолчанию
                user = "SystemIntegrationUser";
                password = ServerSession.GetDefaultIntegrationUserPassword();
            }

            ConnectionResult result = ServerSession.Connect(
                "INTEGRATION_LIGHT", baseSettings.ServerRmsUrl, user, password, new StubSynchronizer());
            // Any result other than Success throws with the result appended to the message, and
            // the URL is not recorded, so the next call tries to connect again.
            if (result != ConnectionResult.Success)
            {
                throw new BrarovoException(Brarovo.Transfer.Properties.Resources.BaseIntegrationTool_InitConnectionServerError + result);
            }
            conectedServerRmsUrl = baseSettings.ServerRmsUrl;
        }


        /// <summary>
        /// Fetches the headers synchronously through the export service and keys them by document
        /// number. When several headers share a number, the first one stays and the later ones are
        /// only logged.
        /// </summary>
        public static Dictionary<string, ExternalDocument> GetRmsHeaders(HashSet<ExternalDocumentType> types)
        {
            Dictionary<string, ExternalDocument> dict = new Dictionary<string, ExternalDocument>();
            List<ExternalDocument> headers = TransferServiceClientFactory.ExportService.GetAllDocumentHeaders(types, false).CallSync();
            foreach (ExternalDocument document in headers)
            {
                if (!dict.ContainsKey(document.Number))
                {
                    dict.Add(document.Number, document);
                }
                else
                {
                    //почему может быть одинаковый номер? 
                    //если два клиента будут отгружать одновременно, и провести синхронизацию с проверкой между этими двумя документами.
                    Log.ErrorFormat("Duplicated: number=[{0}], date=[{1}], id=[{2}]", document.Number, document.Date.GetValueOrFakeDefault(), document.RmsDocumentGuid.GetValueOrFakeDefault());
                }
            }
            // This count is of distinct numbers, so it can be lower than the number of headers
            // received.
            Log.Info("Rms invoices count: " + dict.Count);
            return dict;
        }
        #endregion
    }
}
