/*
 * Identifies a counteragent by code, name and INN. ExternalCashFlow uses it for both its sender
 * and receiver sides.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalCounteragent")]    
    public class ExternalCounteragent
    {
        private string code;
        private string name;
        private string inn;

        public ExternalCounteragent()
        {
        }

        /// <summary>
        /// Stores the three strings as given. The parameterless constructor leaves all three null.
        /// </summary>
        public ExternalCounteragent(string code, string name, string inn)
        {
            this.code = code;
            this.name = name;
            this.inn = inn;
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Inn
        {
            get { return inn; }
            set { inn = value; }
        }
    }
}
