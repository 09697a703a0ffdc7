/*
 * Keeps only the class and asks LogFactory for that class's logger each time Log is read.
 */
using System;
using log4net;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// The logger of one class.
    /// </summary>
    public class LogWrapper
    {
        private readonly Type type;

        public LogWrapper(Type type)
        {
            this.type = type;
        }

        public ILog Log
        {
            get { return LogFactory.Instance.GetLogger(type); }
        }
    }
}
