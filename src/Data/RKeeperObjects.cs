/*
 * Defines two transfer holders. RKeeperItem is a flat record with an int key Sifr, name, code,
 * parent and category numbers, optional prices and a tree type. RKeeperMenu holds four load
 * options and groups items into five int-keyed dictionaries (categories, menu items, deleted menu
 * items, modifiers, streams). Neither class has logic, both are listed in
 * TransferEntitiesRegistry, and the dictionaries start null until assigned.
 */
using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	[DataClass("RKeeperItem")]
	public class RKeeperItem
	{
		private int sifr;
		private string name;
		private Boolean deleted;
		private string code;
		private int categ;
		private int parent;
		/// <summary>
		/// Only replace, price and realPrice are nullable; the int fields default to zero, so an
		/// unset Parent or Categ reads as 0, not as missing.
		/// </summary>
		private int? replace;
		private decimal? price;
		private decimal? realPrice;
		private string treeType;
		private int link;
		private int lack;
		private string altName;
		private int stream;

        /// <summary>
        /// Marked Obsolete without the error flag, so calls from C# still build but raise a
        /// warning; the constructor leaves every field at its default.
        /// </summary>
        [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
        public RKeeperItem() {
        }

        /// <summary>
        /// Copies all fourteen values in parameter order with no checks; the three nullable ones
        /// may be passed as null.
        /// </summary>
        public RKeeperItem(int sifr, string name, Boolean deleted, string code, int categ, int parent, int? replace, decimal? price, decimal? realPrice, string treeType, int link, int lack, string altName, int stream)
        {
            this.sifr = sifr;
            this.name = name;
            this.deleted = deleted;
            this.code = code;
            this.categ = categ;
            this.parent = parent;
            this.replace = replace;
            this.price = price;
            this.realPrice = realPrice;
            this.treeType = treeType;
            this.link = link;
            this.lack = lack;
            this.altName = altName;
            this.stream = stream;
        }

        public int Sifr
		{
			get { return sifr; }
			set { sifr = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public Boolean Deleted
		{
			get { return deleted; }
			set { deleted = value; }
		}

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		public int Categ
		{
			get { return categ; }
			set { categ = value; }
		}

		public int Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public int? Replace
		{
			get { return replace; }
			set { replace = value; }
		}

		public decimal? Price
		{
			get { return price; }
			set { price = value; }
		}

		public decimal? RealPrice
		{
			get { return realPrice; }
			set { realPrice = value; }
		}

		public string TreeType
		{
			get { return treeType; }
			set { treeType = value; }
		}

		public int Link
		{
			get { return link; }
			set { link = value; }
		}

		public int Lack
		{
			get { return lack; }
			set { lack = value; }
		}

		public string AltName
		{
			get { return altName; }
			set { altName = value; }
		}

		public int Stream
		{
			get { return stream; }
			set { stream = value; }
		}
	}

	/// <summary>
	/// The menu container: four options, then five dictionaries of RKeeperItem keyed by int.
	/// </summary>
	[DataClass("RKeeperMenu")]
	public class RKeeperMenu
	{
		private string conception;
		private string defaultCookingPlaceTypeName;
		private bool loadCookingPlaceFromMenu;
		private bool loadDeleted;
		/// <summary>
		/// None of the five maps is initialized, so each is null until its setter runs; the class
		/// does not tie a key to the stored item's Sifr or check that an item sits in only one map.
		/// </summary>
		private Dictionary<int, RKeeperItem> categories;
		private Dictionary<int, RKeeperItem> menuItems;
		private Dictionary<int, RKeeperItem> menuItemsDeleted;
		private Dictionary<int, RKeeperItem> modifiers;
		private Dictionary<int, RKeeperItem> streams;

        /// <summary>
        /// Leaves both strings and all five maps null and both flags false.
        /// </summary>
        public RKeeperMenu() {
        }

        /// <summary>
        /// Sets only the four options; the dictionaries stay null here too.
        /// </summary>
        public RKeeperMenu(string conception, string defaultCookingPlaceTypeName, bool loadCookingPlaceFromMenu, bool loadDeleted) {
            this.conception = conception;
            this.defaultCookingPlaceTypeName = defaultCookingPlaceTypeName;
            this.loadCookingPlaceFromMenu = loadCookingPlaceFromMenu;
            this.loadDeleted = loadDeleted;
        }

        public string Conception
		{
			get { return conception; }
			set { conception = value; }
		}

		public string DefaultCookingPlaceTypeName
		{
			get { return defaultCookingPlaceTypeName; }
			set { defaultCookingPlaceTypeName = value; }
		}

		public bool LoadCookingPlaceFromMenu {
			get { return loadCookingPlaceFromMenu; }
			set { loadCookingPlaceFromMenu = value; }
		}

		public bool LoadDeleted {
			get { return loadDeleted; }
			set { loadDeleted = value; }
		}

		public Dictionary<int, RKeeperItem> Categories
		{
			get { return categories; }
			set { categories = value; }
		}

		public Dictionary<int, RKeeperItem> MenuItems
		{
			get { return menuItems; }
			set { menuItems = value; }
		}

		public Dictionary<int, RKeeperItem> MenuItemsDeleted
		{
			get { return menuItemsDeleted; }
			set { menuItemsDeleted = value; }
		}

		public Dictionary<int, RKeeperItem> Modifiers
		{
			get { return modifiers; }
			set { modifiers = value; }
		}

		public Dictionary<int, RKeeperItem> Streams
		{
			get { return streams; }
			set { streams = value; }
		}
	}
}
