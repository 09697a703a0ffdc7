using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Sets up the program's log4net file log and hands out its loggers.
    /// </summary>
    public class LogFactory
    {
        private static readonly LogFactory instance = new LogFactory();

        public static LogFactory Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Logs to the file at logFilePath in the given pattern; log files beside it whose name
        /// starts with its name and that were last written more than maxAgeDays ago are removed
        /// first. A second call replaces the first one's log.
        /// </summary>
        public void Configure(string logFilePath, string conversionPattern, FileAppender.LockingModelBase lockingModel,
            bool appendToFile, bool immediateFlush, int maxAgeDays)
        {
            var directory = new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(logFilePath)));
            foreach (var file in directory.GetFiles(Path.GetFileName(logFilePath) + "*"))
            {
                if (file.LastWriteTime < DateTime.Now.AddDays(-maxAgeDays))
                {
                    file.Delete();
                }
            }

            var layout = new PatternLayout(conversionPattern);
            var appender = new FileAppender
            {
                File = logFilePath,
                AppendToFile = appendToFile,
                ImmediateFlush = immediateFlush,
                LockingModel = lockingModel,
                Layout = layout
            };
            appender.ActivateOptions();
            var repository = LogManager.GetRepository(typeof(LogFactory).Assembly);
            repository.ResetConfiguration();
            BasicConfigurator.Configure(repository, appender);
        }

        public ILog GetLogger(Type type)
        {
            return LogManager.GetLogger(type);
        }
    }
}
