namespace Soomla.Store.Example
{
	/// <summary>
	/// This class contains definitions of your application specific economy. Here you define 
	/// the currencies, virtual goods, virtual categories in your game. This is a crucial part in
	/// the process of building a store.
	/// </summary>
    public class BANStoreInventory : IStoreAssets
    {
		/// <summary>
		/// see parent.
		/// </summary>
        public int GetVersion() {
        	return 0;
        }
        
        /// <summary>
        /// This member is associated with the NON-CONSUMABLE in-app purchase identifiers on Google Play 
        /// (or equivalents on other stores).
        /// </summary>        
        public const string Scrap_Bike1_ID = "disblostunt_vehicle_scrap";

        /// <summary>
        /// This member is associated with the NON-CONSUMABLE in-app purchase identifiers on Google Play 
        /// (or equivalents on other stores).
        /// </summary>        
        public const string Scrap_Bike2_ID = "redoctober_vehicle_scrap";

        /// <summary>
        /// This member is associated with the NON-CONSUMABLE in-app purchase identifiers on Google Play 
        /// (or equivalents on other stores).
        /// </summary>        
        public const string Dave_Bike1_ID = "smokingspider_vehicle_dangerdave";



        /// <summary>
        /// The item id is the market id plus "_ID" and kept apart from it; only the market id must
        /// match the product listed on the app market.
        /// </summary>
        public static VirtualGood Scrap_Bike1_Item = new LifetimeVG(
        	"scrap bike",                                    
        	"black red dirt bike",
        	"disblostunt_vehicle_scrap_ID",
                new PurchaseWithMarket(  
                    Scrap_Bike1_ID,                                 
                    0.99));
        
        /// <summary>
        /// Shares the name "scrap bike" with Scrap_Bike1_Item, so only the item id tells them
        /// apart.
        /// </summary>
        public static VirtualGood Scrap_Bike2_Item = new LifetimeVG(
        	"scrap bike",                                    
        	"red quad",
        	"redoctober_vehicle_scrap_ID",
                new PurchaseWithMarket(  
                    Scrap_Bike2_ID,                                 
                    0.99));

        /// <summary>
        /// A LifetimeVG is bought once for 0.99 and then stays owned.
        /// </summary>
        public static VirtualGood Dave_Bike1_Item = new LifetimeVG(
        	"danger dave bike",                                    
        	"bobber",
        	"smokingspider_vehicle_dangerdave_ID",
                new PurchaseWithMarket(  
                    Dave_Bike1_ID,                                 
                    0.99));
        
        
        /** Virtual Goods **/        
        public VirtualGood[] GetGoods() {
        	// Only goods returned here belong to the store, so any new item must be added to this
        	// array as well.
        	return new VirtualGood[] {Scrap_Bike1_Item, Scrap_Bike2_Item, Dave_Bike1_Item};
        }

        /** Virtual Currency Packs **/
        public VirtualCurrencyPack[] GetCurrencyPacks() {
        	// Empty arrays, not null, because the catalogue has no currencies, currency packs or
        	// categories.
        	return new VirtualCurrencyPack[] {};
        }

        /** Virtual Currencies **/
        public VirtualCurrency[] GetCurrencies() {
            return new VirtualCurrency[] {};
        }
        
        /** Virtual Categories **/
        public VirtualCategory[] GetCategories() {
            return new VirtualCategory[] {};
        }
    }
}
