/*
 * Describes one account: its name, code, id, type name and group name, plus a sub-account name and
 * code. ExternalCashFlow uses it for its Debit and Credit sides and exposes these values through
 * flattened properties, and it builds OperationName from the Name of each side.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalAccount")]    
    public class ExternalAccount
    {
        private string name;
        private string code;
        private string id;
        private string typeName;
        private string groupName;
        private string subAccountName;
        private string subAccountCode;

        /// <summary>
        /// Every field stays null until it is set through its property.
        /// </summary>
        public ExternalAccount()
        {
        }

        /// <summary>
        /// Copies all seven strings as given, with no trimming or null checks.
        /// </summary>
        public ExternalAccount(string name, string code, string id, string typeName, string groupName, string subAccountName, string subAccountCode)
        {
            this.name = name;
            this.code = code;
            this.id = id;
            this.typeName = typeName;
            this.groupName = groupName;
            this.subAccountName = subAccountName;
            this.subAccountCode = subAccountCode;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public string SubAccountName
        {
            get { return subAccountName; }
            set { subAccountName = value; }
        }

        public string SubAccountCode
        {
            get { return subAccountCode; }
            set { subAccountCode = value; }
        }
    }
}
