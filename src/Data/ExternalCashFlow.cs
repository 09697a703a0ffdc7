/*
 * Models a cash-flow document as an ExternalDocument with a sender and a receiver counteragent, a
 * nullable sum, debit and credit accounts, and its own department and legal-person data. Read-only
 * properties flatten the nested account and counteragent objects into plain strings, and each
 * returns null when the object behind it is missing. It also replaces the base rule that reads the
 * department from the first item with the values stored on this object.
 */
using System;
using System.Xml.Serialization;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalCashFlow")]    
    public class ExternalCashFlow : ExternalDocument
    {
        /// <summary>
        /// Either counteragent may be null. The flattened properties below allow for that and
        /// return null instead of throwing.
        /// </summary>
        private ExternalCounteragent counteragentFrom;
        private ExternalCounteragent counteragentTo;
        /// <summary>
        /// Nullable, so a document with no sum can be told apart from one whose sum is zero.
        /// </summary>
        private decimal? sum;
        private ExternalAccount debit;
        private ExternalAccount credit;
        private string departmentId;
        private string departmentName;
        private string jurPersonINN;
        private string jurPersonName;

        /// <summary>
        /// Leaves every field, including the inherited ones, at its default.
        /// </summary>
        protected ExternalCashFlow()
        {
        }

        /// <summary>
        /// The first eight arguments go unchanged to the ExternalDocument constructor and the rest
        /// are copied into this object's fields. Items and RmsDocumentGuid are not set here.
        /// </summary>
        public ExternalCashFlow(ExternalDocumentType type, DateTime? date, string number, bool? deleted, bool? proccessed, string conceptionName, string conceptionCode, string comment, ExternalCounteragent counteragentFrom, ExternalCounteragent counteragentTo, decimal? sum, ExternalAccount debit, ExternalAccount credit, string departmentId, string departmentName, string jurPersonINN, string jurPersonName) 
            : base(type, date, number, deleted, proccessed, conceptionName, conceptionCode, comment)
        {
            this.counteragentFrom = counteragentFrom;
            this.counteragentTo = counteragentTo;
            this.sum = sum;
            this.debit = debit;
            this.credit = credit;
            this.departmentId = departmentId;
            this.departmentName = departmentName;
            this.jurPersonINN = jurPersonINN;
            this.jurPersonName = jurPersonName;
        }


        public ExternalCounteragent CounteragentFrom
        {
            get { return counteragentFrom; }
            set { counteragentFrom = value; }
        }

        public ExternalCounteragent CounteragentTo
        {
            get { return counteragentTo; }
            set { counteragentTo = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public ExternalAccount Debit
        {
            get { return debit; }
            set { debit = value; }
        }

        public ExternalAccount Credit
        {
            get { return credit; }
            set { credit = value; }
        }

        public string DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }

        public string JurPersonINN
        {
            get { return jurPersonINN; }
            set { jurPersonINN = value; }
        }

        public string JurPersonName
        {
            get { return jurPersonName; }
            set { jurPersonName = value; }
        }


        /// <summary>
        /// Joins the credit name and then the debit name with a slash. A missing side becomes an
        /// empty string, not null. With Credit.Name "Cash" and Debit null the result is "Cash/",
        /// and with both sides missing it is "/".
        /// </summary>
        public string OperationName
        {
            get
            {
                string debitName = Debit != null ? Debit.Name : string.Empty;
                string creditName= Credit != null ? Credit.Name : string.Empty;
                return $"{creditName}/{debitName}";
            }
        }

        /// <summary>
        /// Unlike OperationName, these flattened account properties return null, not an empty
        /// string, when the account is missing.
        /// </summary>
        public string DebitAccountCode => Debit?.Code;

        public string DebitAccountName => Debit?.Name;

        public string DebitAccountType => Debit?.TypeName;

        public string DebitSubAccountName => Debit?.SubAccountName;

        public string DebitSubAccountCode => Debit?.SubAccountCode;


        public string CreditAccountName => Credit?.Name;

        public string CreditAccountCode => Credit?.Code;

        public string CreditAccountType => Credit?.TypeName;

        public string CreditSubAccountName => Credit?.SubAccountName;

        public string CreditSubAccountCode => Credit?.SubAccountCode;


        /// <summary>
        /// These return null when CounteragentFrom is null.
        /// </summary>
        public string CounteragentFromINN => CounteragentFrom?.Inn;

        public string CounteragentFromName => CounteragentFrom?.Name;

        public string CounteragentFromCode => CounteragentFrom?.Code;


        /// <summary>
        /// These return null when CounteragentTo is null.
        /// </summary>
        public string CounteragentToINN => CounteragentTo?.Inn;

        public string CounteragentToName => CounteragentTo?.Name;

        public string CounteragentToCode => CounteragentTo?.Code;

        /// <summary>
        /// Returns the stored departmentId and ignores Items completely, so a cash flow with no
        /// store items still reports a department. It returns null if none was given.
        /// </summary>
        public override string GetDepartmentId()
        {
            return departmentId;
        }

        /// <summary>
        /// Same as GetDepartmentId: it returns the stored name, not one taken from the first item.
        /// </summary>
        public override string GetDepartmentName()
        {
            return departmentName;
        }
    }
}
