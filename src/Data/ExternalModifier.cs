/*
 * Holds one modifier link of a menu item: the modifier's id, optional minimum and maximum amounts,
 * and the product it refers to, given either by ProductId or by ProductArticle. All properties
 * read and write their fields directly, and nothing keeps ProductId and ProductArticle in
 * agreement.
 */
using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data {
    
    [DataClass("ExternalModifier")]
    public class ExternalModifier {
        
        private int modifierId;
        /// <summary>
        /// Both bounds are nullable and stored as given; nothing here treats null as 0 or requires
        /// MinAmount to be no greater than MaxAmount.
        /// </summary>
        private decimal? maxAmount;
        private decimal? minAmount;
        private bool? isGroupModifier;
        private string externalType;
        private Guid? productId;
        private string productArticle;
        private bool? required;
        
        public ExternalModifier() {
        }
        
        /// <summary>
        /// Sets the id, both bounds and the article, leaving isGroupModifier, externalType,
        /// productId and required null.
        /// </summary>
        public ExternalModifier(int modifierId, decimal? maxAmount, decimal? minAmount, string productArticle) {
            this.modifierId = modifierId;
            this.maxAmount = maxAmount;
            this.minAmount = minAmount;
            this.productArticle = productArticle;
        }
        
        public int ModifierId {
            get {
                return this.modifierId;
            }
            set {
                this.modifierId = value;
            }
        }
        
        public decimal? MaxAmount {
            get {
                return this.maxAmount;
            }
            set {
                this.maxAmount = value;
            }
        }
        
        public decimal? MinAmount {
            get {
                return this.minAmount;
            }
            set {
                this.minAmount = value;
            }
        }
        
        public bool? IsGroupModifier {
            get {
                return this.isGroupModifier;
            }
            set {
                this.isGroupModifier = value;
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
        
        public Guid? ProductId {
            get {
                return this.productId;
            }
            set {
                this.productId = value;
            }
        }
        
        public string ProductArticle {
            get {
                return this.productArticle;
            }
            set {
                this.productArticle = value;
            }
        }
        
        public bool? Required {
            get {
                return this.required;
            }
            set {
                this.required = value;
            }
        }
    }
}
