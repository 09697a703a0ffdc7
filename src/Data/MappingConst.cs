/*
 * Defines a closed set of named constants in the manner of an enum, each carrying a string key, a
 * display name, an integer id and a localization resource key built from the key. The constructor
 * is private, so the static readonly fields are the only instances: Parse turns a key string back
 * into its instance, VALUES lists them all, and the two name lookups scan VALUES by id within one
 * key prefix. Ids repeat across groups, so an id means something only together with the group its
 * key prefix names. When an entry is added, the field list, the Parse switch and the VALUES array
 * all have to be extended to match.
 */
using System;
using Brarovo.Common.Localization;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("MappingConst")]
	[EnumClass]
	public class MappingConst: LocalizableName<MappingConst>
	{
		/// <summary>
		/// Display text given at construction; it is returned as is and plays no part in building
		/// NameResId.
		/// </summary>
		private readonly string name;
		/// <summary>
		/// Integer code for the entry, unique only within a key prefix group; for example,
		/// EXTERNAL_MENU_GROUP_TYPE_DISH and EXTERNAL_MENU_ITEM_TYPE_DISH both hold 1.
		/// </summary>
		private readonly int id;
		/// <summary>
		/// The entry's key, identical to its field name and to the string Parse accepts for it; the
		/// name lookups also match on its prefix.
		/// </summary>
		private readonly string __value;
		/// <summary>
		/// Resource key computed once in the constructor from __value and returned unchanged by
		/// NameResId.
		/// </summary>
		private readonly string __nameResId;
		
		/// <summary>
		/// Private, so the static fields below are the only instances, and two entries can be
		/// compared by reference.
		/// </summary>
		private MappingConst(string __value, string name, int id)
		{
			this.__value = __value;
			// Prefixing the key gives each entry its own resource id; for example,
			// SALE_DOCUMENT_SALE yields MAPPINGCONST_NAME_SALE_DOCUMENT_SALE.
			__nameResId = "MAPPINGCONST_NAME_" + __value;
			this.name=name;
			this.id=id;
		}
		
		/// <summary>
		/// Maps a key string to its shared instance, so Parse(x._Value) returns the same object x
		/// for each entry. Matching is exact and case-sensitive, so a different letter case or
		/// surrounding spaces miss every case.
		/// </summary>
		public static MappingConst Parse(String value)
		{
			// A null value matches no case and falls through to default, so it ends in
			// ArgumentException rather than NullReferenceException.
			switch (value) {
			
				case "EXTERNAL_MENU_GROUP_TYPE_DISH":
					return EXTERNAL_MENU_GROUP_TYPE_DISH;
				case "EXTERNAL_MENU_GROUP_TYPE_MODIFIER":
					return EXTERNAL_MENU_GROUP_TYPE_MODIFIER;
				case "EXTERNAL_MENU_ITEM_TYPE_DISH":
					return EXTERNAL_MENU_ITEM_TYPE_DISH;
				case "EXTERNAL_MENU_ITEM_TYPE_MODIFIER":
					return EXTERNAL_MENU_ITEM_TYPE_MODIFIER;
				case "EXTERNAL_MENU_ITEM_TYPE_GOODS":
					return EXTERNAL_MENU_ITEM_TYPE_GOODS;
				case "EXTERNAL_MENU_ITEM_TYPE_PREPARED":
					return EXTERNAL_MENU_ITEM_TYPE_PREPARED;
				case "EXTERNAL_MENU_ITEM_TYPE_SERVICE":
					return EXTERNAL_MENU_ITEM_TYPE_SERVICE;
				case "EXTERNAL_MENU_ITEM_TYPE_OUTER":
					return EXTERNAL_MENU_ITEM_TYPE_OUTER;
				case "EXTERNAL_MENU_ITEM_TYPE_PETROL":
					return EXTERNAL_MENU_ITEM_TYPE_PETROL;
				case "EXTERNAL_MENU_ITEM_TYPE_PLASTEK_ACTIVATION":
					return EXTERNAL_MENU_ITEM_TYPE_PLASTEK_ACTIVATION;
				case "EXTERNAL_MENU_ITEM_TYPE_PLASTEK_REPLENISH":
					return EXTERNAL_MENU_ITEM_TYPE_PLASTEK_REPLENISH;
				case "EXTERNAL_MENU_ITEM_TYPE_IIKONET_ACTIVATION":
					return EXTERNAL_MENU_ITEM_TYPE_IIKONET_ACTIVATION;
				case "EXTERNAL_MENU_ITEM_TYPE_IIKONET_REPLENISH":
					return EXTERNAL_MENU_ITEM_TYPE_IIKONET_REPLENISH;
				case "SALE_DOCUMENT_SALE":
					return SALE_DOCUMENT_SALE;
				case "SALE_DOCUMENT_WRITEOFF":
					return SALE_DOCUMENT_WRITEOFF;
				case "SALE_DOCUMENT_WRITEOFF_SELF":
					return SALE_DOCUMENT_WRITEOFF_SELF;
				case "SALE_DOCUMENT_WRITEOFF_INGREDIENTS":
					return SALE_DOCUMENT_WRITEOFF_INGREDIENTS;
				case "WRITEOFF_DOCUMENT_WRITEOFF":
					return WRITEOFF_DOCUMENT_WRITEOFF;
				case "WRITEOFF_DOCUMENT_INGREDIENTS":
					return WRITEOFF_DOCUMENT_INGREDIENTS;
				case "WRITEOFF_DOCUMENT_WRITEOFF_SELF":
					return WRITEOFF_DOCUMENT_WRITEOFF_SELF;
				case "WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS":
					return WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS;
				case "OUTGOING_INVOICE_WRITEOFF":
					return OUTGOING_INVOICE_WRITEOFF;
				case "OUTGOING_INVOICE_INGREDIENTS":
					return OUTGOING_INVOICE_INGREDIENTS;
				case "OUTGOING_INVOICE_WRITEOFF_SELF":
					return OUTGOING_INVOICE_WRITEOFF_SELF;
				case "OUTGOING_INVOICE_WRITEOFF_INGREDIENTS":
					return OUTGOING_INVOICE_WRITEOFF_INGREDIENTS;
				case "PRODUCTION_DOCUMENT_INCOME":
					return PRODUCTION_DOCUMENT_INCOME;
				case "PRODUCTION_DOCUMENT_OUTCOME":
					return PRODUCTION_DOCUMENT_OUTCOME;
				case "TRANSFORMATION_DOCUMENT_INCOME":
					return TRANSFORMATION_DOCUMENT_INCOME;
				case "TRANSFORMATION_DOCUMENT_OUTCOME":
					return TRANSFORMATION_DOCUMENT_OUTCOME;
				case "DISASSEMBLE_DOCUMENT_FROM":
					return DISASSEMBLE_DOCUMENT_FROM;
				case "DISASSEMBLE_DOCUMENT_TO":
					return DISASSEMBLE_DOCUMENT_TO;
				case "R_KEEPER_DISH":
					return R_KEEPER_DISH;
				case "R_KEEPER_MODIFIER":
					return R_KEEPER_MODIFIER;
				case "R_KEEPER_DISH_GROUP":
					return R_KEEPER_DISH_GROUP;
				case "R_KEEPER_MODIFIER_GROUP":
					return R_KEEPER_MODIFIER_GROUP;
				case "R_KEEPER_CATEGORY":
					return R_KEEPER_CATEGORY;
				case "R_KEEPER_PAYMENT_TYPE":
					return R_KEEPER_PAYMENT_TYPE;
				case "R_KEEPER_STREAM":
					return R_KEEPER_STREAM;
				case "R_KEEPER_REASON":
					return R_KEEPER_REASON;
				case "R_KEEPER_TRANSFER_TYPE":
					return R_KEEPER_TRANSFER_TYPE;
				case "R_KEEPER_EXPORT_END_DAY_CLIENT":
					return R_KEEPER_EXPORT_END_DAY_CLIENT;
				case "R_KEEPER_EXPORT_END_DAY_MENU_CLIENT":
					return R_KEEPER_EXPORT_END_DAY_MENU_CLIENT;
				case "R_KEEPER_EXPORT_MENU_WITH_KEYS_CLIENT":
					return R_KEEPER_EXPORT_MENU_WITH_KEYS_CLIENT;
				case "R_KEEPER_DISCOUNT_PERIOD":
					return R_KEEPER_DISCOUNT_PERIOD;
				case "R_KEEPER_DISCOUNT_TYPE":
					return R_KEEPER_DISCOUNT_TYPE;
				case "COFFE_HOUSE_TRANSFER_TYPE":
					return COFFE_HOUSE_TRANSFER_TYPE;
				case "REFERENCE_IMPORT_TRANSFER_TYPE":
					return REFERENCE_IMPORT_TRANSFER_TYPE;
				case "EVOTOR_TRANSFER_TYPE":
					return EVOTOR_TRANSFER_TYPE;
				case "DISCOUNT_TYPE_CARD":
					return DISCOUNT_TYPE_CARD;
				case "DISCOUNT_TYPE_FLYER":
					return DISCOUNT_TYPE_FLYER;
				case "DISCOUNT_TYPE_IIKONET":
					return DISCOUNT_TYPE_IIKONET;
				case "DISCOUNT_TYPE_INCREASE":
					return DISCOUNT_TYPE_INCREASE;
				case "PAYMENT_DISCOUNT_CONSTRAINT_ONLY_NEW":
					return PAYMENT_DISCOUNT_CONSTRAINT_ONLY_NEW;
				case "PAYMENT_DISCOUNT_CONSTRAINT_FOR_ALL":
					return PAYMENT_DISCOUNT_CONSTRAINT_FOR_ALL;
				case "CATEGORISED_DISCOUNT_SKIP":
					return CATEGORISED_DISCOUNT_SKIP;
				case "CATEGORISED_DISCOUNT_ALL":
					return CATEGORISED_DISCOUNT_ALL;
				case "CATEGORISED_DISCOUNT_APPLAY":
					return CATEGORISED_DISCOUNT_APPLAY;
				case "CATEGORISED_DISCOUNT_NOT_APPLAY":
					return CATEGORISED_DISCOUNT_NOT_APPLAY;
				case "REFERENCE_IMPORT_INCREMENT":
					return REFERENCE_IMPORT_INCREMENT;
				case "REFERENCE_IMPORT_FULL":
					return REFERENCE_IMPORT_FULL;
				case "STORE_SPECIFICATION_EXCEPT":
					return STORE_SPECIFICATION_EXCEPT;
				case "STORE_SPECIFICATION_INCLUDE":
					return STORE_SPECIFICATION_INCLUDE;
				case "PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE":
					return PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE;
				case "PRODUCT_WRITEOFF_STRATEGY_DIRECT":
					return PRODUCT_WRITEOFF_STRATEGY_DIRECT;
			
				// Any key without a case ends here, including the key of a field that was added
				// without a matching case; the message carries the rejected value.
				default:
					throw new ArgumentException("Undefined enum constant:"+value);
			}
		}
		
		/// <summary>
		/// Builds a fresh array on every read, so a caller may reorder or overwrite it without
		/// affecting other callers, at the cost of one allocation per call; the elements appear in
		/// the same order as the field declarations.
		/// </summary>
		public static MappingConst[] VALUES
		{
			get
			{
				// Reading these static fields first runs the class's field initializers, so each
				// element is a constructed instance.
				return new MappingConst[] {
				
					EXTERNAL_MENU_GROUP_TYPE_DISH,
					EXTERNAL_MENU_GROUP_TYPE_MODIFIER,
					EXTERNAL_MENU_ITEM_TYPE_DISH,
					EXTERNAL_MENU_ITEM_TYPE_MODIFIER,
					EXTERNAL_MENU_ITEM_TYPE_GOODS,
					EXTERNAL_MENU_ITEM_TYPE_PREPARED,
					EXTERNAL_MENU_ITEM_TYPE_SERVICE,
					EXTERNAL_MENU_ITEM_TYPE_OUTER,
					EXTERNAL_MENU_ITEM_TYPE_PETROL,
					EXTERNAL_MENU_ITEM_TYPE_PLASTEK_ACTIVATION,
					EXTERNAL_MENU_ITEM_TYPE_PLASTEK_REPLENISH,
					EXTERNAL_MENU_ITEM_TYPE_IIKONET_ACTIVATION,
					EXTERNAL_MENU_ITEM_TYPE_IIKONET_REPLENISH,
					SALE_DOCUMENT_SALE,
					SALE_DOCUMENT_WRITEOFF,
					SALE_DOCUMENT_WRITEOFF_SELF,
					SALE_DOCUMENT_WRITEOFF_INGREDIENTS,
					WRITEOFF_DOCUMENT_WRITEOFF,
					WRITEOFF_DOCUMENT_INGREDIENTS,
					WRITEOFF_DOCUMENT_WRITEOFF_SELF,
					WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS,
					OUTGOING_INVOICE_WRITEOFF,
					OUTGOING_INVOICE_INGREDIENTS,
					OUTGOING_INVOICE_WRITEOFF_SELF,
					OUTGOING_INVOICE_WRITEOFF_INGREDIENTS,
					PRODUCTION_DOCUMENT_INCOME,
					PRODUCTION_DOCUMENT_OUTCOME,
					TRANSFORMATION_DOCUMENT_INCOME,
					TRANSFORMATION_DOCUMENT_OUTCOME,
					DISASSEMBLE_DOCUMENT_FROM,
					DISASSEMBLE_DOCUMENT_TO,
					R_KEEPER_DISH,
					R_KEEPER_MODIFIER,
					R_KEEPER_DISH_GROUP,
					R_KEEPER_MODIFIER_GROUP,
					R_KEEPER_CATEGORY,
					R_KEEPER_PAYMENT_TYPE,
					R_KEEPER_STREAM,
					R_KEEPER_REASON,
					R_KEEPER_TRANSFER_TYPE,
					R_KEEPER_EXPORT_END_DAY_CLIENT,
					R_KEEPER_EXPORT_END_DAY_MENU_CLIENT,
					R_KEEPER_EXPORT_MENU_WITH_KEYS_CLIENT,
					R_KEEPER_DISCOUNT_PERIOD,
					R_KEEPER_DISCOUNT_TYPE,
					COFFE_HOUSE_TRANSFER_TYPE,
					REFERENCE_IMPORT_TRANSFER_TYPE,
					EVOTOR_TRANSFER_TYPE,
					DISCOUNT_TYPE_CARD,
					DISCOUNT_TYPE_FLYER,
					DISCOUNT_TYPE_IIKONET,
					DISCOUNT_TYPE_INCREASE,
					PAYMENT_DISCOUNT_CONSTRAINT_ONLY_NEW,
					PAYMENT_DISCOUNT_CONSTRAINT_FOR_ALL,
					CATEGORISED_DISCOUNT_SKIP,
					CATEGORISED_DISCOUNT_ALL,
					CATEGORISED_DISCOUNT_APPLAY,
					CATEGORISED_DISCOUNT_NOT_APPLAY,
					REFERENCE_IMPORT_INCREMENT,
					REFERENCE_IMPORT_FULL,
					STORE_SPECIFICATION_EXCEPT,
					STORE_SPECIFICATION_INCLUDE,
					PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE,
					PRODUCT_WRITEOFF_STRATEGY_DIRECT
				};
			}
		}
		
		/// <summary>
		/// Exposes the key that Parse accepts, which makes it the value to store and later pass
		/// back to Parse.
		/// </summary>
		public string _Value
		{
			get { return __value; }
		}

		/// <summary>
		/// Overrides the base class's resource id with the key built in the constructor.
		/// </summary>
		public override string NameResId {
			get { return __nameResId; }
		}

		public string Name {
			get { return name; }
		}

		/// <summary>
		/// Not unique across the class; pair it with the key prefix, as the two lookups below do,
		/// before treating it as an identifier.
		/// </summary>
		public int Id {
			get { return id; }
		}

		/// <summary>
		/// Finds the display name of the menu item type with this id by scanning VALUES, restricted
		/// to keys starting with EXTERNAL_MENU_ITEM_TYPE_ so that ids reused by other groups cannot
		/// match. For example, id 3 returns the Name of EXTERNAL_MENU_ITEM_TYPE_GOODS, id 7 returns
		/// that of EXTERNAL_MENU_ITEM_TYPE_PETROL, and id 8 matches nothing.
		/// </summary>
		public static string GetMenuItemTypeName(int id) {
			foreach(MappingConst m in VALUES) {
				// The prefix test is what keeps id 1 from stopping at
				// EXTERNAL_MENU_GROUP_TYPE_DISH, the first entry in VALUES. Item type ids are
				// distinct within their group, so the first match is the only one.
				if(m.__value.StartsWith("EXTERNAL_MENU_ITEM_TYPE_") && m.id == id) {
					return m.name;
				}
			}
			// Reached when no item type has the id; every menu item type has a non-empty name, so
			// an empty result means no match.
			return string.Empty;
		}

		/// <summary>
		/// Same scan as GetMenuItemTypeName, but over the two EXTERNAL_MENU_GROUP_TYPE_ keys, with
		/// ids 1 and 2; any other id gives string.Empty.
		/// </summary>
		public static string GetMenuGroupTypeName(int id) {
			foreach(MappingConst m in VALUES) {
				if(m.__value.StartsWith("EXTERNAL_MENU_GROUP_TYPE_") && m.id == id) {
					return m.name;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Item types and group types share ids 1 and 2; only the key prefix separates them in the
		/// lookups above.
		/// </summary>
		public static readonly MappingConst EXTERNAL_MENU_GROUP_TYPE_DISH = new MappingConst("EXTERNAL_MENU_GROUP_TYPE_DISH", "группа", 1);
		public static readonly MappingConst EXTERNAL_MENU_GROUP_TYPE_MODIFIER = new MappingConst("EXTERNAL_MENU_GROUP_TYPE_MODIFIER", "группа модификаторов", 2);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_DISH = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_DISH", "блюдо", 1);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_MODIFIER = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_MODIFIER", "модификатор", 2);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_GOODS = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_GOODS", "товар", 3);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_PREPARED = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_PREPARED", "заготовка", 4);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_SERVICE = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_SERVICE", "услуга", 5);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_OUTER = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_OUTER", "внешний товар", 6);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_PETROL = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_PETROL", "топливо", 7);
		/// <summary>
		/// Item type ids jump from 7 to 100 here; the lookups compare ids exactly, so the gap has
		/// no effect on them.
		/// </summary>
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_PLASTEK_ACTIVATION = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_PLASTEK_ACTIVATION", "активация карты Плас-Тек", 100);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_PLASTEK_REPLENISH = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_PLASTEK_REPLENISH", "пополнение карты Плас-Тек", 101);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_IIKONET_ACTIVATION = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_IIKONET_ACTIVATION", "активация braratroNet", 102);
		public static readonly MappingConst EXTERNAL_MENU_ITEM_TYPE_IIKONET_REPLENISH = new MappingConst("EXTERNAL_MENU_ITEM_TYPE_IIKONET_REPLENISH", "пополнение braratroNet", 103);
		/// <summary>
		/// Each document group below reuses ids 1 and 2, so an id alone does not say which document
		/// kind or option it belongs to.
		/// </summary>
		public static readonly MappingConst SALE_DOCUMENT_SALE = new MappingConst("SALE_DOCUMENT_SALE", "Продажа", 1);
		public static readonly MappingConst SALE_DOCUMENT_WRITEOFF = new MappingConst("SALE_DOCUMENT_WRITEOFF", "Списание", 2);
		/// <summary>
		/// Shares id 1 with SALE_DOCUMENT_SALE; the two differ only in key and name.
		/// </summary>
		public static readonly MappingConst SALE_DOCUMENT_WRITEOFF_SELF = new MappingConst("SALE_DOCUMENT_WRITEOFF_SELF", "Списывать со склада", 1);
		public static readonly MappingConst SALE_DOCUMENT_WRITEOFF_INGREDIENTS = new MappingConst("SALE_DOCUMENT_WRITEOFF_INGREDIENTS", "Списывать ингредиенты", 2);
		public static readonly MappingConst WRITEOFF_DOCUMENT_WRITEOFF = new MappingConst("WRITEOFF_DOCUMENT_WRITEOFF", "Списание", 1);
		public static readonly MappingConst WRITEOFF_DOCUMENT_INGREDIENTS = new MappingConst("WRITEOFF_DOCUMENT_INGREDIENTS", "Списание ингредиентов", 2);
		public static readonly MappingConst WRITEOFF_DOCUMENT_WRITEOFF_SELF = new MappingConst("WRITEOFF_DOCUMENT_WRITEOFF_SELF", "Списывать со склада", 1);
		public static readonly MappingConst WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS = new MappingConst("WRITEOFF_DOCUMENT_WRITEOFF_INGREDIENTS", "Списывать ингредиенты", 2);
		public static readonly MappingConst OUTGOING_INVOICE_WRITEOFF = new MappingConst("OUTGOING_INVOICE_WRITEOFF", "Списание", 1);
		public static readonly MappingConst OUTGOING_INVOICE_INGREDIENTS = new MappingConst("OUTGOING_INVOICE_INGREDIENTS", "Списание ингредиентов", 2);
		public static readonly MappingConst OUTGOING_INVOICE_WRITEOFF_SELF = new MappingConst("OUTGOING_INVOICE_WRITEOFF_SELF", "Списывать со склада", 1);
		public static readonly MappingConst OUTGOING_INVOICE_WRITEOFF_INGREDIENTS = new MappingConst("OUTGOING_INVOICE_WRITEOFF_INGREDIENTS", "Списывать ингредиенты", 2);
		public static readonly MappingConst PRODUCTION_DOCUMENT_INCOME = new MappingConst("PRODUCTION_DOCUMENT_INCOME", "Приход", 1);
		public static readonly MappingConst PRODUCTION_DOCUMENT_OUTCOME = new MappingConst("PRODUCTION_DOCUMENT_OUTCOME", "Расход", 2);
		public static readonly MappingConst TRANSFORMATION_DOCUMENT_INCOME = new MappingConst("TRANSFORMATION_DOCUMENT_INCOME", "Приход", 1);
		public static readonly MappingConst TRANSFORMATION_DOCUMENT_OUTCOME = new MappingConst("TRANSFORMATION_DOCUMENT_OUTCOME", "Расход", 2);
		public static readonly MappingConst DISASSEMBLE_DOCUMENT_FROM = new MappingConst("DISASSEMBLE_DOCUMENT_FROM", "Продукт", 1);
		public static readonly MappingConst DISASSEMBLE_DOCUMENT_TO = new MappingConst("DISASSEMBLE_DOCUMENT_TO", "Ингредиент", 2);
		/// <summary>
		/// This run of entries, up to the one before DISCOUNT_TYPE_CARD, all carry id 0, so Id
		/// cannot tell them apart; only _Value does.
		/// </summary>
		public static readonly MappingConst R_KEEPER_DISH = new MappingConst("R_KEEPER_DISH", "R-Keeper Dish", 0);
		public static readonly MappingConst R_KEEPER_MODIFIER = new MappingConst("R_KEEPER_MODIFIER", "R-Keeper Modifier", 0);
		public static readonly MappingConst R_KEEPER_DISH_GROUP = new MappingConst("R_KEEPER_DISH_GROUP", "R-Keeper Dish Group", 0);
		public static readonly MappingConst R_KEEPER_MODIFIER_GROUP = new MappingConst("R_KEEPER_MODIFIER_GROUP", "R-Keeper Modifier Group", 0);
		public static readonly MappingConst R_KEEPER_CATEGORY = new MappingConst("R_KEEPER_CATEGORY", "R-Keeper Category", 0);
		public static readonly MappingConst R_KEEPER_PAYMENT_TYPE = new MappingConst("R_KEEPER_PAYMENT_TYPE", "R-Keeper Payment Type", 0);
		public static readonly MappingConst R_KEEPER_STREAM = new MappingConst("R_KEEPER_STREAM", "R-Keeper Stream", 0);
		public static readonly MappingConst R_KEEPER_REASON = new MappingConst("R_KEEPER_REASON", "R-Keeper Reason", 0);
		public static readonly MappingConst R_KEEPER_TRANSFER_TYPE = new MappingConst("R_KEEPER_TRANSFER_TYPE", "R-Keeper", 0);
		public static readonly MappingConst R_KEEPER_EXPORT_END_DAY_CLIENT = new MappingConst("R_KEEPER_EXPORT_END_DAY_CLIENT", "R-Keeper Export to EndDay", 0);
		public static readonly MappingConst R_KEEPER_EXPORT_END_DAY_MENU_CLIENT = new MappingConst("R_KEEPER_EXPORT_END_DAY_MENU_CLIENT", "R-Keeper Export Menu to EndDay", 0);
		public static readonly MappingConst R_KEEPER_EXPORT_MENU_WITH_KEYS_CLIENT = new MappingConst("R_KEEPER_EXPORT_MENU_WITH_KEYS_CLIENT", "R-Keeper Export Menu with keys", 0);
		public static readonly MappingConst R_KEEPER_DISCOUNT_PERIOD = new MappingConst("R_KEEPER_DISCOUNT_PERIOD", "R-Keeper Discount Period", 0);
		public static readonly MappingConst R_KEEPER_DISCOUNT_TYPE = new MappingConst("R_KEEPER_DISCOUNT_TYPE", "R-Keeper Discount Type", 0);
		public static readonly MappingConst COFFE_HOUSE_TRANSFER_TYPE = new MappingConst("COFFE_HOUSE_TRANSFER_TYPE", "CoffeHouse", 0);
		public static readonly MappingConst REFERENCE_IMPORT_TRANSFER_TYPE = new MappingConst("REFERENCE_IMPORT_TRANSFER_TYPE", "1CIntegration", 0);
		public static readonly MappingConst EVOTOR_TRANSFER_TYPE = new MappingConst("EVOTOR_TRANSFER_TYPE", "Evotor", 0);
		/// <summary>
		/// Discount types take ids 0 through 3 in declaration order.
		/// </summary>
		public static readonly MappingConst DISCOUNT_TYPE_CARD = new MappingConst("DISCOUNT_TYPE_CARD", "DiscountCardType", 0);
		public static readonly MappingConst DISCOUNT_TYPE_FLYER = new MappingConst("DISCOUNT_TYPE_FLYER", "FlyerDiscountType", 1);
		public static readonly MappingConst DISCOUNT_TYPE_IIKONET = new MappingConst("DISCOUNT_TYPE_IIKONET", "BraratroNetDiscountType", 2);
		public static readonly MappingConst DISCOUNT_TYPE_INCREASE = new MappingConst("DISCOUNT_TYPE_INCREASE", "OrderIncrease", 3);
		/// <summary>
		/// From here on, each group numbers its entries from 0.
		/// </summary>
		public static readonly MappingConst PAYMENT_DISCOUNT_CONSTRAINT_ONLY_NEW = new MappingConst("PAYMENT_DISCOUNT_CONSTRAINT_ONLY_NEW", "", 0);
		public static readonly MappingConst PAYMENT_DISCOUNT_CONSTRAINT_FOR_ALL = new MappingConst("PAYMENT_DISCOUNT_CONSTRAINT_FOR_ALL", "", 1);
		public static readonly MappingConst CATEGORISED_DISCOUNT_SKIP = new MappingConst("CATEGORISED_DISCOUNT_SKIP", "", 0);
		public static readonly MappingConst CATEGORISED_DISCOUNT_ALL = new MappingConst("CATEGORISED_DISCOUNT_ALL", "", 1);
		public static readonly MappingConst CATEGORISED_DISCOUNT_APPLAY = new MappingConst("CATEGORISED_DISCOUNT_APPLAY", "", 2);
		public static readonly MappingConst CATEGORISED_DISCOUNT_NOT_APPLAY = new MappingConst("CATEGORISED_DISCOUNT_NOT_APPLAY", "", 3);
		public static readonly MappingConst REFERENCE_IMPORT_INCREMENT = new MappingConst("REFERENCE_IMPORT_INCREMENT", "", 0);
		public static readonly MappingConst REFERENCE_IMPORT_FULL = new MappingConst("REFERENCE_IMPORT_FULL", "", 1);
		public static readonly MappingConst STORE_SPECIFICATION_EXCEPT = new MappingConst("STORE_SPECIFICATION_EXCEPT", "", 0);
		public static readonly MappingConst STORE_SPECIFICATION_INCLUDE = new MappingConst("STORE_SPECIFICATION_INCLUDE", "", 1);
		public static readonly MappingConst PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE = new MappingConst("PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE", "", 0);
		public static readonly MappingConst PRODUCT_WRITEOFF_STRATEGY_DIRECT = new MappingConst("PRODUCT_WRITEOFF_STRATEGY_DIRECT", "", 1);
	}
}
