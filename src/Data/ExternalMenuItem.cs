/*
 * Describes one menu item as a flat record marked with DataClass under the name
 * "ExternalMenuItem". It holds identifiers, group and category links, pricing, cooking place,
 * print flags, barcodes and display colors. Modifiers live in a readonly list created with the
 * object, so callers add ExternalModifier entries to it rather than assign a new list. The barcode
 * list, by contrast, starts as null and is replaced through its setter. Every other property
 * stores and returns its field directly with no checks, and ToString returns a short id-and-name
 * text.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalMenuItem")]
    public class ExternalMenuItem {
        
        /// <summary>
        /// Readonly and initialized inline, so the list exists after either constructor and each
        /// item owns its own instance.
        /// </summary>
        [NotNullField]
        [HasDefaultValue]
        private readonly List<ExternalModifier> modifiers = new List<ExternalModifier>();
        
        /// <summary>
        /// Guid, ParentGuid and ParentArticle are kept apart from GroupId, and nothing here keeps
        /// these links consistent with each other.
        /// </summary>
        private Guid? guid;
        private Guid? parentGuid;
        private string parentArticle;
        private int id;
        private string name;
        private int type;
        /// <summary>
        /// Nullable flags such as this keep null apart from false, so a reader has to decide what
        /// an unset value means.
        /// </summary>
        private bool? includedInMenu;
        private bool? deleted;
        private string article;
        private int? groupId;
        private int? categoryId;
        private string fastCode;
        /// <summary>
        /// Price and ValueAddedTax are nullable decimals, so an unset value differs from 0. Nothing
        /// here checks their sign or range, or derives one from the other.
        /// </summary>
        private decimal? price;
        private decimal? valueAddedTax;
        /// <summary>
        /// The item holds both this numeric id and the string cookingPlaceType. The constructor
        /// sets them from separate arguments, and nothing ties the two together.
        /// </summary>
        private int? cookingPlaceTypeId;
        /// <summary>
        /// Plain bools, so they default to false rather than null.
        /// </summary>
        private bool isDishOfDay;
        private bool isFlyerProgram;
        private int? position;
        private string externalMappingId;
        private bool? chequePrintable;
        private bool? prechequePrintable;
        private string externalType;
        /// <summary>
        /// A separate string, not taken from or checked against the barcodes list, which stays null
        /// until its setter is called.
        /// </summary>
        private string defaultBarcode;
        private List<string> barcodes;
        private bool? cookWithMainDish;
        
        /// <summary>
        /// Carries HasDefaultValue without NotNullField; as a plain bool it is false unless set,
        /// and neither constructor sets it.
        /// </summary>
        [HasDefaultValue]
        private bool useBalanceForSell;

        private string cookingPlaceType;
        private string measureUnit;
        private string accountingCategoryCode;
        private string outerEanCode;
        private string color;
        private string fontColor;
        
        public ExternalMenuItem() {
        }
        
        /// <summary>
        /// Sets eighteen fields from its arguments; modifiers is already an empty list from its
        /// initializer. guid, parentGuid, parentArticle, position, externalMappingId, both print
        /// flags, externalType, defaultBarcode, barcodes, cookWithMainDish, useBalanceForSell and
        /// the colors keep their defaults.
        /// </summary>
        public ExternalMenuItem(int id, string name, int type, bool? includedInMenu, bool? deleted, string article, int? groupId, int? categoryId, string fastCode, decimal? price, decimal? valueAddedTax, int? cookingPlaceTypeId, bool isDishOfDay, bool isFlyerProgram, string cookingPlaceType, string measureUnit, string accountingCategoryCode, string outerEanCode) {
            this.id = id;
            this.name = name;
            this.type = type;
            this.includedInMenu = includedInMenu;
            this.deleted = deleted;
            this.article = article;
            this.groupId = groupId;
            this.categoryId = categoryId;
            this.fastCode = fastCode;
            this.price = price;
            this.valueAddedTax = valueAddedTax;
            this.cookingPlaceTypeId = cookingPlaceTypeId;
            this.isDishOfDay = isDishOfDay;
            this.isFlyerProgram = isFlyerProgram;
            this.cookingPlaceType = cookingPlaceType;
            this.measureUnit = measureUnit;
            this.accountingCategoryCode = accountingCategoryCode;
            this.outerEanCode = outerEanCode;
        }

        public Guid? Guid {
            get {
                return this.guid;
            }
            set {
                this.guid = value;
            }
        }
        
        public Guid? ParentGuid {
            get {
                return this.parentGuid;
            }
            set {
                this.parentGuid = value;
            }
        }
        
        public string ParentArticle {
            get {
                return this.parentArticle;
            }
            set {
                this.parentArticle = value;
            }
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
        
        public int Type {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }

        public bool? IncludedInMenu {
            get {
                return this.includedInMenu;
            }
            set {
                this.includedInMenu = value;
            }
        }
        
        public bool? Deleted {
            get {
                return this.deleted;
            }
            set {
                this.deleted = value;
            }
        }
        
        public string Article {
            get {
                return this.article;
            }
            set {
                this.article = value;
            }
        }
        
        public int? GroupId {
            get {
                return this.groupId;
            }
            set {
                this.groupId = value;
            }
        }
        
        public int? CategoryId {
            get {
                return this.categoryId;
            }
            set {
                this.categoryId = value;
            }
        }
        
        public string FastCode {
            get {
                return this.fastCode;
            }
            set {
                this.fastCode = value;
            }
        }
        
        public decimal? Price {
            get {
                return this.price;
            }
            set {
                this.price = value;
            }
        }
        
        public decimal? ValueAddedTax {
            get {
                return this.valueAddedTax;
            }
            set {
                this.valueAddedTax = value;
            }
        }
        
        public int? CookingPlaceTypeId {
            get {
                return this.cookingPlaceTypeId;
            }
            set {
                this.cookingPlaceTypeId = value;
            }
        }

        public bool IsDishOfDay {
            get {
                return this.isDishOfDay;
            }
            set {
                this.isDishOfDay = value;
            }
        }
        
        public bool IsFlyerProgram {
            get {
                return this.isFlyerProgram;
            }
            set {
                this.isFlyerProgram = value;
            }
        }
        
        /// <summary>
        /// Getter only, returning the live list, so modifiers are added or removed in place.
        /// </summary>
        public List<ExternalModifier> Modifiers {
            get {
                return this.modifiers;
            }
        }
        
        public int? Position {
            get {
                return this.position;
            }
            set {
                this.position = value;
            }
        }
        
        public string ExternalMappingId {
            get {
                return this.externalMappingId;
            }
            set {
                this.externalMappingId = value;
            }
        }
        
        public bool? ChequePrintable {
            get {
                return this.chequePrintable;
            }
            set {
                this.chequePrintable = value;
            }
        }
        
        public bool? PrechequePrintable {
            get {
                return this.prechequePrintable;
            }
            set {
                this.prechequePrintable = value;
            }
        }
        
        public string ExternalType {
            get {
                return this.externalType;
            }
            set {
                this.externalType = value;
            }
        }

        public string DefaultBarcode {
            get {
                return this.defaultBarcode;
            }
            set {
                this.defaultBarcode = value;
            }
        }
        
        /// <summary>
        /// The setter stores the caller's list reference, so later changes to that list show here;
        /// the getter returns null if nothing was ever assigned.
        /// </summary>
        public List<string> Barcodes {
            get {
                return this.barcodes;
            }
            set {
                this.barcodes = value;
            }
        }
        
        public bool? CookWithMainDish {
            get {
                return this.cookWithMainDish;
            }
            set {
                this.cookWithMainDish = value;
            }
        }
        
        public bool UseBalanceForSell
        {
            get
            {
                return this.useBalanceForSell;
            }
            set
            {
                this.useBalanceForSell = value;
            }
        }
        
        public string CookingPlaceType {
            get {
                return this.cookingPlaceType;
            }
            set {
                this.cookingPlaceType = value;
            }
        }
        
        public string MeasureUnit {
            get {
                return this.measureUnit;
            }
            set {
                this.measureUnit = value;
            }
        }
        
        public string AccountingCategoryCode {
            get {
                return this.accountingCategoryCode;
            }
            set {
                this.accountingCategoryCode = value;
            }
        }
        
        public string OuterEanCode {
            get {
                return this.outerEanCode;
            }
            set {
                this.outerEanCode = value;
            }
        }
        
        public string Color {
            get {
                return this.color;
            }
            set {
                this.color = value;
            }
        }
        
        public string FontColor {
            get {
                return this.fontColor;
            }
            set {
                this.fontColor = value;
            }
        }
        
        /// <summary>
        /// Same format as the group's text: for Id 12 and Name "Tea" it returns "id=12, name=Tea".
        /// </summary>
        public override string ToString() {
            return string.Format("id={0}, name={1}", id, name);
        }
    }
}
