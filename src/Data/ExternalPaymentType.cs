/*
 * Describes one payment type as a flat record marked with DataClass under the name
 * "ExternalPaymentType". The constructor sets the id, name, group number and two flags. The
 * nominal, the fiscal and exact-price flags, and both lists stay null until their setters run.
 */
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    [DataClass("ExternalPaymentType")]
    public class ExternalPaymentType {
        
        private int id;
        private string name;
        /// <summary>
        /// Plain int whose values are not interpreted in this class.
        /// </summary>
        private int paymentTypeGroup;
        private bool? employeeAuthorization;
        /// <summary>
        /// Nullable, so "no nominal" (null) differs from a nominal of 0.
        /// </summary>
        private decimal? nominal;
        private bool? isFiscal;
        private bool? setExactPrice;
        /// <summary>
        /// Both lists start as null, and their setters keep the caller's reference rather than a
        /// copy.
        /// </summary>
        private List<string> productsAndGroups;
        /// <summary>
        /// Holds ints that nothing here checks against any category ids.
        /// </summary>
        private List<int> compatibleCategories;
        /// <summary>
        /// Like the other nullable flags, this keeps null apart from false.
        /// </summary>
        private bool? combinable;
        
        public ExternalPaymentType() {
        }
        
        public ExternalPaymentType(int id, string name, int paymentTypeGroup, bool? employeeAuthorization, bool? combinable) {
            this.id = id;
            this.name = name;
            this.paymentTypeGroup = paymentTypeGroup;
            this.employeeAuthorization = employeeAuthorization;
            this.combinable = combinable;
        }
        
        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        public int PaymentTypeGroup {
            get {
                return this.paymentTypeGroup;
            }
            set {
                this.paymentTypeGroup = value;
            }
        }
        
        public bool? EmployeeAuthorization {
            get {
                return this.employeeAuthorization;
            }
            set {
                this.employeeAuthorization = value;
            }
        }
        
        public decimal? Nominal {
            get {
                return this.nominal;
            }
            set {
                this.nominal = value;
            }
        }
        
        public bool? IsFiscal {
            get {
                return this.isFiscal;
            }
            set {
                this.isFiscal = value;
            }
        }
        
        public bool? SetExactPrice {
            get {
                return this.setExactPrice;
            }
            set {
                this.setExactPrice = value;
            }
        }
        
        public List<string> ProductsAndGroups {
            get {
                return this.productsAndGroups;
            }
            set {
                this.productsAndGroups = value;
            }
        }
        
        public List<int> CompatibleCategories {
            get {
                return this.compatibleCategories;
            }
            set {
                this.compatibleCategories = value;
            }
        }
        
        public bool? Combinable {
            get {
                return this.combinable;
            }
            set {
                this.combinable = value;
            }
        }
    }
}
