/*
 * Declares the in-app store catalog for the SOOMLA store: one gold virtual currency, three packs
 * bought through the market that credit it, and one empty category. The store reads this catalog
 * through the IStoreAssets getters. Packs link to the currency only by its item id string, so the
 * id constants must stay consistent with each other.
 */
using System.Collections;
using System.Collections.Generic;
using com.soomla.unity;
public class TSInAppAssets : IStoreAssets {
    /// <summary>
    /// Item id shared by the currency and by every pack's target currency, so changing it here
    /// changes both sides together.
    /// </summary>
    public const string GOLD_CURRENCY_ITEM_ID = "ts_currency_gold";
    public const string GOLDS30_PACK_PRODUCT_ID = "ts_currency_golds30x8";
    public const string GOLDS100_PACK_PRODUCT_ID = "ts_currency_golds100x8";
    public const string GOLDS1000_PACK_PRODUCT_ID = "ts_currency_golds1000x8";
	public static VirtualCurrency GOLD_CURRENCY = new VirtualCurrency("Golds", "Golds", GOLD_CURRENCY_ITEM_ID);
    /// <summary>
    /// Each pack uses its product id both as its own item id and as the market product id in
    /// PurchaseWithMarket, so that id must match the product set up on the market. For this pack,
    /// 30 gold is credited per purchase at the price 0.99.
    /// </summary>
    public static VirtualCurrencyPack GOLDS30_PACK = new VirtualCurrencyPack("30 Golds", "30 Golds", GOLDS30_PACK_PRODUCT_ID, 30, GOLD_CURRENCY_ITEM_ID, new PurchaseWithMarket(GOLDS30_PACK_PRODUCT_ID, 0.99));
    public static VirtualCurrencyPack GOLDS100_PACK = new VirtualCurrencyPack("100 Golds", "100 Golds", GOLDS100_PACK_PRODUCT_ID, 100, GOLD_CURRENCY_ITEM_ID, new PurchaseWithMarket(GOLDS100_PACK_PRODUCT_ID, 1.99));
    public static VirtualCurrencyPack GOLDS1000_PACK = new VirtualCurrencyPack("1000 Golds", "1000 Golds", GOLDS1000_PACK_PRODUCT_ID, 1000, GOLD_CURRENCY_ITEM_ID, new PurchaseWithMarket(GOLDS1000_PACK_PRODUCT_ID, 4.99));
    /// <summary>
    /// Category with an empty item-id list, so it groups no goods.
    /// </summary>
    public static VirtualCategory GENERAL_CATEGORY = new VirtualCategory("General", new List<string>(new string[0]));
    /// <summary>
    /// Fixed version number reported to the store with this catalog.
    /// </summary>
    public int GetVersion() {
        return 8;
    }
    public VirtualCurrency[] GetCurrencies() {
        return new VirtualCurrency[] { GOLD_CURRENCY };
    }
    /// <summary>
    /// Returns an empty array rather than null, since there are no goods; GetNonConsumableItems
    /// does the same.
    /// </summary>
    public VirtualGood[] GetGoods() {
        return new VirtualGood[0];
    }
    /// <summary>
    /// Builds a new array on each call, but it holds the same static pack objects every time.
    /// </summary>
    public VirtualCurrencyPack[] GetCurrencyPacks() {
        return new VirtualCurrencyPack[] { GOLDS30_PACK, GOLDS100_PACK, GOLDS1000_PACK };
    }
    public VirtualCategory[] GetCategories() {
        return new VirtualCategory[] { GENERAL_CATEGORY };
    }
    public NonConsumableItem[] GetNonConsumableItems() {
        return new NonConsumableItem[0];
    }
}
