/*
 * Holds the settings of one incentive program as a plain property bag marked with DataClass under
 * the name "ExternalIncentiveProgram". It covers identity and status flags, an availability
 * window, and scope lists of employees, cooking places, sections, departments, roles and payment
 * types. It also carries separate groups of revenue-based and quantity-based compensation
 * settings. Every property reads or writes its backing field directly, with no checks and no
 * derived values, so any rule linking two fields rests with the code that fills or reads the
 * object. The long constructor fills the scalar settings only, and the list and map fields stay
 * null until their setters run.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalIncentiveProgram")]
    public class ExternalIncentiveProgram {
        /// <summary>
        /// Kept as a plain string; nothing here checks that it is non-empty or unique.
        /// </summary>
        private string id;
        /// <summary>
        /// Deleted, Active and Informational are independent bools, so nothing here stops a program
        /// from being both deleted and active.
        /// </summary>
        private bool deleted;
        private string name;
        private string comment;
        private bool active;
        private bool informational;
        /// <summary>
        /// Both ends of the window are nullable and stored as given; either may be null, and
        /// nothing here requires AvailableFrom to come before AvailableTo.
        /// </summary>
        private DateTime? availableFrom;
        private DateTime? availableTo;
        /// <summary>
        /// This and every other list or map field starts as null in both constructors, so a reader
        /// must test for null before iterating. A setter stores the caller's reference rather than
        /// a copy, so later changes to that list show through this object.
        /// </summary>
        private List<string> employees;
        private IncentiveType incentiveType;
        private List<string> cookingPlaceIds;
        private List<string> restaurantSections;

        /// <summary>
        /// CalculationType, CompensationType and FixedCompensationValue are stored independently;
        /// nothing here requires a fixed value to be present for any particular compensation type.
        /// </summary>
        private CalculationType calculationType;
        private CompensationType compensationType;
        /// <summary>
        /// Nullable, so "no value" (null) stays distinct from a value of 0; the constructor passes
        /// it through unchanged.
        /// </summary>
        private decimal? fixedCompensationValue;

        private RevenueCalculationType revenueCalculationType;
        private RevenueKpiType revenueKPIType;
        private DistributionType distributionType;
        /// <summary>
        /// Three-state flag where null, true and false are all distinct. A reader that needs a
        /// plain bool must decide what null means; for example, GetValueOrDefault() turns null into
        /// false.
        /// </summary>
        private bool? revenuePayOnce;
        /// <summary>
        /// This revenue period is separate from AvailableFrom and AvailableTo; neither pair is
        /// checked against the other or ordered within itself.
        /// </summary>
        private DateTime? revenueStartDate;
        private DateTime? revenueEndDate;
        /// <summary>
        /// Keys are decimals compared by numeric value, so 100m and 100.00m are the same key.
        /// Adding both with Add throws ArgumentException, while the indexer would overwrite the
        /// first entry instead.
        /// </summary>
        private Dictionary<decimal, decimal> revenueCompensationMap;
        /// <summary>
        /// Uses the same decimal key type as revenueCompensationMap, so entries of the two maps can
        /// be matched by key; nothing here keeps their key sets equal.
        /// </summary>
        private Dictionary<decimal, string> revenueNames;
        /// <summary>
        /// Plain bool, so unlike the nullable flags around it, it is false rather than null after
        /// the parameterless constructor.
        /// </summary>
        private bool revenueAmountTypeFrom;

        /// <summary>
        /// Separate from revenuePayOnce and also three-state, so setting one never affects the
        /// other.
        /// </summary>
        private bool? quantityPayOnce;
        /// <summary>
        /// String keys use the default comparer of Dictionary, which is ordinal and case-sensitive,
        /// so "A1" and "a1" are different keys.
        /// </summary>
        private Dictionary<string, AmountPercent> quantityCompensationMap;
        private List<string> departments;
        private List<string> selectedRoles;

        /// <summary>
        /// The enum value and the searchInfoItems list are set separately; the list stays null
        /// until assigned, whatever searchInfo holds.
        /// </summary>
        private SearchType searchInfo;
        private List<string> searchInfoItems;

        private List<string> paymentTypes;

        /// <summary>
        /// Stored as a plain string; nothing here resolves it to another object.
        /// </summary>
        private string mainProgram;
        
        /// <summary>
        /// Leaves every field at its default: null for strings, lists, maps and nullable values,
        /// false for the plain bools, and the zero value for each enum field.
        /// </summary>
        public ExternalIncentiveProgram() {
        }
        
        /// <summary>
        /// Copies its 22 arguments into their fields one to one. The ten list and map fields are
        /// not parameters and stay null: employees, cookingPlaceIds, restaurantSections,
        /// revenueCompensationMap, revenueNames, quantityCompensationMap, departments,
        /// selectedRoles, searchInfoItems and paymentTypes.
        /// </summary>
        public ExternalIncentiveProgram(string id, bool deleted, string name, string comment, bool active, bool informational, DateTime? availableFrom, DateTime? availableTo, IncentiveType incentiveType, CalculationType calculationType, CompensationType compensationType, decimal? fixedCompensationValue, RevenueCalculationType revenueCalculationType, RevenueKpiType revenueKPIType, DistributionType distributionType, bool? revenuePayOnce, DateTime? revenueStartDate, DateTime? revenueEndDate, bool revenueAmountTypeFrom, bool? quantityPayOnce, SearchType searchInfo, string mainProgram) {
            this.id = id;
            this.deleted = deleted;
            this.name = name;
            this.comment = comment;
            this.active = active;
            this.informational = informational;
            this.availableFrom = availableFrom;
            this.availableTo = availableTo;
            this.incentiveType = incentiveType;
            this.calculationType = calculationType;
            this.compensationType = compensationType;
            this.fixedCompensationValue = fixedCompensationValue;
            this.revenueCalculationType = revenueCalculationType;
            this.revenueKPIType = revenueKPIType;
            this.distributionType = distributionType;
            this.revenuePayOnce = revenuePayOnce;
            this.revenueStartDate = revenueStartDate;
            this.revenueEndDate = revenueEndDate;
            this.revenueAmountTypeFrom = revenueAmountTypeFrom;
            this.quantityPayOnce = quantityPayOnce;
            this.searchInfo = searchInfo;
            this.mainProgram = mainProgram;
        }
        
        public string Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public bool Deleted {
            get {
                return this.deleted;
            }
            set {
                this.deleted = value;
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

        public string Comment {
            get {
                return this.comment;
            }
            set {
                this.comment = value;
            }
        }
        
        public bool Active {
            get {
                return this.active;
            }
            set {
                this.active = value;
            }
        }
        
        public bool Informational {
            get {
                return this.informational;
            }
            set {
                this.informational = value;
            }
        }
        
        public DateTime? AvailableFrom {
            get {
                return this.availableFrom;
            }
            set {
                this.availableFrom = value;
            }
        }
        
        public DateTime? AvailableTo {
            get {
                return this.availableTo;
            }
            set {
                this.availableTo = value;
            }
        }
        
        /// <summary>
        /// Returns the stored list itself, so callers can change it in place; it is null until a
        /// list has been assigned.
        /// </summary>
        public List<string> Employees {
            get {
                return this.employees;
            }
            set {
                this.employees = value;
            }
        }
        
        public IncentiveType IncentiveType {
            get {
                return this.incentiveType;
            }
            set {
                this.incentiveType = value;
            }
        }
        
        public List<string> CookingPlaceIds {
            get {
                return this.cookingPlaceIds;
            }
            set {
                this.cookingPlaceIds = value;
            }
        }
        
        public List<string> RestaurantSections {
            get {
                return this.restaurantSections;
            }
            set {
                this.restaurantSections = value;
            }
        }

        public CalculationType CalculationType {
            get { return calculationType; }
            set { calculationType = value; }
        }

        public CompensationType CompensationType {
            get { return compensationType; }
            set { compensationType = value; }
        }
        
        public decimal? FixedCompensationValue {
            get { return fixedCompensationValue; }
            set { fixedCompensationValue = value; }
        }

        public RevenueCalculationType RevenueCalculationType {
            get {
                return this.revenueCalculationType;
            }
            set {
                this.revenueCalculationType = value;
            }
        }
        
        public RevenueKpiType RevenueKPIType {
            get {
                return this.revenueKPIType;
            }
            set {
                this.revenueKPIType = value;
            }
        }
        
        public DistributionType DistributionType {
            get {
                return this.distributionType;
            }
            set {
                this.distributionType = value;
            }
        }
        
        public bool? RevenuePayOnce {
            get {
                return this.revenuePayOnce;
            }
            set {
                this.revenuePayOnce = value;
            }
        }
        
        public DateTime? RevenueStartDate {
            get {
                return this.revenueStartDate;
            }
            set {
                this.revenueStartDate = value;
            }
        }
        
        public DateTime? RevenueEndDate {
            get {
                return this.revenueEndDate;
            }
            set {
                this.revenueEndDate = value;
            }
        }
        
        /// <summary>
        /// Returns the live dictionary, not a copy, so entries added through it change this
        /// program's map.
        /// </summary>
        public Dictionary<decimal, decimal> RevenueCompensationMap {
            get {
                return this.revenueCompensationMap;
            }
            set {
                this.revenueCompensationMap = value;
            }
        }
        
        public Dictionary<decimal, string> RevenueNames {
            get {
                return this.revenueNames;
            }
            set {
                this.revenueNames = value;
            }
        }
        
        public bool RevenueAmountTypeFrom {
            get {
                return this.revenueAmountTypeFrom;
            }
            set {
                this.revenueAmountTypeFrom = value;
            }
        }

        public bool? QuantityPayOnce {
            get {
                return this.quantityPayOnce;
            }
            set {
                this.quantityPayOnce = value;
            }
        }
        
        /// <summary>
        /// Returns the live dictionary; null until assigned, since neither constructor creates it.
        /// </summary>
        public Dictionary<string, AmountPercent> QuantityCompensationMap {
            get {
                return this.quantityCompensationMap;
            }
            set {
                this.quantityCompensationMap = value;
            }
        }
        
        public List<string> Departments {
            get {
                return this.departments;
            }
            set {
                this.departments = value;
            }
        }
        
        public List<string> SelectedRoles {
            get {
                return this.selectedRoles;
            }
            set {
                this.selectedRoles = value;
            }
        }
        
        public SearchType SearchInfo {
            get {
                return this.searchInfo;
            }
            set {
                this.searchInfo = value;
            }
        }
        
        public List<string> SearchInfoItems {
            get {
                return this.searchInfoItems;
            }
            set {
                this.searchInfoItems = value;
            }
        }
        
        public List<string> PaymentTypes {
            get {
                return this.paymentTypes;
            }
            set {
                this.paymentTypes = value;
            }
        }
        
        public string MainProgram {
            get {
                return this.mainProgram;
            }
            set {
                this.mainProgram = value;
            }
        }
    }
}
