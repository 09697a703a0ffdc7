/*
 * Collects one menu export in a single container. It holds eight lists (groups, items, cooking
 * places, payment types, removal types, product categories, fast menu pages and payment discount
 * constraints), header values such as a start date, price list number and department, and seven
 * nullable skip flags. The lists are created with the object and exposed through getters only, so
 * callers fill them with Add and never replace them. SetExportForRK is the one method with logic:
 * it sets all seven skip flags at once to a fixed pattern and leaves the lists and other header
 * fields as they are.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalMenu")]
    public class ExternalMenu {
        
        /// <summary>
        /// Each list field is readonly and initialized inline, so it exists after either
        /// constructor runs, and this class's own code never sets it to null. Every ExternalMenu
        /// owns separate list instances.
        /// </summary>
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalMenuGroup> menuGroups = new List<ExternalMenuGroup>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalMenuItem> menuItems = new List<ExternalMenuItem>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalCookingPlace> cookingPlaces = new List<ExternalCookingPlace>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalPaymentType> paymentTypes = new List<ExternalPaymentType>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalRemovalType> removalTypes = new List<ExternalRemovalType>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalProductCategory> productCategories = new List<ExternalProductCategory>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalFastMenuPage> fastMenuPages = new List<ExternalFastMenuPage>();
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalPaymentTypeDiscountConstraint> paymentDiscountConstraints = new List<ExternalPaymentTypeDiscountConstraint>();
        
        /// <summary>
        /// The header fields below keep their defaults until set: null for the reference and
        /// nullable ones, and 0 for paymentDiscountConstraintImportType after the parameterless
        /// constructor.
        /// </summary>
        private DateTime? dateFrom;
        private string priceListNumber;
        private string departmentId;
        private string clientType;
        /// <summary>
        /// The nullable flags from here on keep null apart from false, so a reader must choose how
        /// to treat an unset flag. SetExportForRK replaces null in each skip flag, but not in
        /// idAsExternalKey or notAccountNds.
        /// </summary>
        private bool? idAsExternalKey;
        private bool? notAccountNds;
        private bool? skipNomenclature;
        private bool? skipCookingPlaceTypes;
        private bool? skipPaymentTypes;
        private bool? skipRemovalTypes;
        private bool? skipProductCategories;
        private bool? skipFastMenu;
        private bool? skipDiscountInfo;
        /// <summary>
        /// A settable reference that may be null; setting skipDiscountInfo does not clear it.
        /// </summary>
        private ExternalDiscountInfo discountInfo;
        /// <summary>
        /// Plain int whose values are not interpreted anywhere in this class.
        /// </summary>
        private int paymentDiscountConstraintImportType;
        private string conceptionCode;
        private string conceptionName;
        
        public ExternalMenu() {
        }
        
        /// <summary>
        /// Sets six header fields, while clientType, idAsExternalKey, notAccountNds, the skip flags
        /// and discountInfo stay null. Field initializers run before this body, so the eight lists
        /// already exist here.
        /// </summary>
        public ExternalMenu(DateTime? dateFrom, string priceListNumber, string departmentId, int paymentDiscountConstraintImportType, string conceptionCode, string conceptionName) {
            this.dateFrom = dateFrom;
            this.priceListNumber = priceListNumber;
            this.departmentId = departmentId;
            this.paymentDiscountConstraintImportType = paymentDiscountConstraintImportType;
            this.conceptionCode = conceptionCode;
            this.conceptionName = conceptionName;
        }
        
        public DateTime? DateFrom {
            get {
                return this.dateFrom;
            }
            set {
                this.dateFrom = value;
            }
        }
        
        public string PriceListNumber {
            get {
                return this.priceListNumber;
            }
            set {
                this.priceListNumber = value;
            }
        }
        
        public string DepartmentId {
            get {
                return this.departmentId;
            }
            set {
                this.departmentId = value;
            }
        }
        
        public string ClientType {
            get {
                return this.clientType;
            }
            set {
                this.clientType = value;
            }
        }
        
        public bool? IdAsExternalKey {
            get {
                return this.idAsExternalKey;
            }
            set {
                this.idAsExternalKey = value;
            }
        }
        
        public bool? NotAccountNds {
            get {
                return this.notAccountNds;
            }
            set {
                this.notAccountNds = value;
            }
        }
        
        public bool? SkipNomenclature {
            get {
                return this.skipNomenclature;
            }
            set {
                this.skipNomenclature = value;
            }
        }

        /// <summary>
        /// Getter only, returning the live list, so callers add groups to it directly instead of
        /// assigning a new one.
        /// </summary>
        public List<ExternalMenuGroup> MenuGroups {
            get {
                return this.menuGroups;
            }
        }

        public List<ExternalMenuItem> MenuItems {
            get {
                return this.menuItems;
            }
        }
        
        public bool? SkipCookingPlaceTypes {
            get {
                return this.skipCookingPlaceTypes;
            }
            set {
                this.skipCookingPlaceTypes = value;
            }
        }

        public List<ExternalCookingPlace> CookingPlaces {
            get {
                return this.cookingPlaces;
            }
        }
        
        public bool? SkipPaymentTypes {
            get {
                return this.skipPaymentTypes;
            }
            set {
                this.skipPaymentTypes = value;
            }
        }

        public List<ExternalPaymentType> PaymentTypes {
            get {
                return this.paymentTypes;
            }
        }
        
        public bool? SkipRemovalTypes {
            get {
                return this.skipRemovalTypes;
            }
            set {
                this.skipRemovalTypes = value;
            }
        }

        public List<ExternalRemovalType> RemovalTypes {
            get {
                return this.removalTypes;
            }
        }
        
        public bool? SkipProductCategories {
            get {
                return this.skipProductCategories;
            }
            set {
                this.skipProductCategories = value;
            }
        }

        public List<ExternalProductCategory> ProductCategories {
            get {
                return this.productCategories;
            }
        }
        
        public bool? SkipFastMenu {
            get {
                return this.skipFastMenu;
            }
            set {
                this.skipFastMenu = value;
            }
        }

        public List<ExternalFastMenuPage> FastMenuPages {
            get {
                return this.fastMenuPages;
            }
        }
        
        public bool? SkipDiscountInfo {
            get {
                return this.skipDiscountInfo;
            }
            set {
                this.skipDiscountInfo = value;
            }
        }
        
        public ExternalDiscountInfo DiscountInfo {
            get {
                return this.discountInfo;
            }
            set {
                this.discountInfo = value;
            }
        }

        /// <summary>
        /// Getter only, like the other lists; the int PaymentDiscountConstraintImportType is kept
        /// beside it but nothing here reads it when the list is filled.
        /// </summary>
        public List<ExternalPaymentTypeDiscountConstraint> PaymentDiscountConstraints {
            get {
                return this.paymentDiscountConstraints;
            }
        }
        
        public int PaymentDiscountConstraintImportType {
            get {
                return this.paymentDiscountConstraintImportType;
            }
            set {
                this.paymentDiscountConstraintImportType = value;
            }
        }
        
        public string ConceptionCode {
            get {
                return this.conceptionCode;
            }
            set {
                this.conceptionCode = value;
            }
        }
        
        public string ConceptionName {
            get {
                return this.conceptionName;
            }
            set {
                this.conceptionName = value;
            }
        }
        
        /// <summary>
        /// Sets all seven skip flags to non-null values. Nomenclature, product categories and
        /// cooking place types are always set to false, fast menu and discount info are always set
        /// to true, and only payment and removal types follow menuOnly. For example, menuOnly true
        /// gives skipPaymentTypes and skipRemovalTypes both true, while menuOnly false sets both to
        /// false. Calling it again overwrites all seven, and nothing else in the object changes.
        /// </summary>
        public void SetExportForRK(bool menuOnly) {
            this.skipNomenclature = false;
            this.skipProductCategories = false;
            this.skipCookingPlaceTypes = false;
            this.skipPaymentTypes = menuOnly;
            this.skipRemovalTypes = menuOnly;
            this.skipFastMenu = true;
            this.skipDiscountInfo = true;
        }
    }
}
