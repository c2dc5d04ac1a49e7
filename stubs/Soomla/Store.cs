// Stand-in for the Soomla store plug-in: keeps the catalogue and the balances in memory. Nothing is
// ever bought here, so every balance stays 0 unless a test gives the item.
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.soomla.unity
{
	/// <summary>
	/// Keeps the catalogue and the balances in memory only, so each balance starts at 0 on every
	/// run and is not saved, unlike Soomla, which keeps balances in storage on the device.
	/// </summary>
	public interface IStoreAssets
	{
		int GetVersion();
		VirtualCurrency[] GetCurrencies();
		VirtualGood[] GetGoods();
		VirtualCurrencyPack[] GetCurrencyPacks();
		VirtualCategory[] GetCategories();
		NonConsumableItem[] GetNonConsumableItems();
	}

	public class VirtualItem
	{
		public string Name, Description, ItemId;

		public VirtualItem(string name, string description, string itemId)
		{
			Name = name;
			Description = description;
			ItemId = itemId;
		}
	}

	public class VirtualCurrency : VirtualItem
	{
		public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId)
		{
		}
	}

	public class VirtualGood : VirtualItem
	{
		public VirtualGood(string name, string description, string itemId) : base(name, description, itemId)
		{
		}
	}

	public class NonConsumableItem : VirtualItem
	{
		public NonConsumableItem(string name, string description, string itemId) : base(name, description, itemId)
		{
		}
	}

	public class VirtualCurrencyPack : VirtualItem
	{
		public int CurrencyAmount;
		public string CurrencyItemId;
		public PurchaseWithMarket PurchaseType;

		public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseWithMarket purchaseType) : base(name, description, itemId)
		{
			CurrencyAmount = currencyAmount;
			CurrencyItemId = currencyItemId;
			PurchaseType = purchaseType;
		}
	}

	public class PurchaseWithMarket
	{
		public string ProductId;
		public double Price;

		public PurchaseWithMarket(string productId, double price)
		{
			ProductId = productId;
			Price = price;
		}
	}

	public class VirtualCategory
	{
		public string Name;
		public List<string> GoodItemIds;

		public VirtualCategory(string name, List<string> goodItemIds)
		{
			Name = name;
			GoodItemIds = goodItemIds;
		}
	}

	public static class StoreController
	{
		internal static IStoreAssets Assets;

		public static void Initialize(IStoreAssets storeAssets)
		{
			Assets = storeAssets;
		}
	}

	public static class StoreInventory
	{
		static readonly Dictionary<string, int> balances = new Dictionary<string, int>();

		public static int GetItemBalance(string itemId)
		{
			return balances.TryGetValue(Known(itemId), out int balance) ? balance : 0;
		}

		public static void GiveItem(string itemId, int amount)
		{
			balances[Known(itemId)] = GetItemBalance(itemId) + amount;
		}

		static string Known(string itemId)
		{
			IStoreAssets a = StoreController.Assets;
			IEnumerable<VirtualItem> items = a == null ? Enumerable.Empty<VirtualItem>() :
				a.GetCurrencies().Concat<VirtualItem>(a.GetCurrencyPacks()).Concat(a.GetGoods()).Concat(a.GetNonConsumableItems());
			if (!items.Any(i => i.ItemId == itemId)) throw new ArgumentException("no item with id " + itemId + " in the store's catalogue");
			return itemId;
		}
	}
}
