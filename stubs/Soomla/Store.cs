// Stand-in for the Soomla store (Soomla, Soomla.Store): it keeps the catalogue it is given and
// records each item asked for, but answers unpaid: no purchase completes and no event is raised.
// Only a test's own call raises StoreEvents.OnMarketPurchase.
using System;
using System.Collections.Generic;

namespace Soomla
{
    public abstract class SoomlaEntity<T>
    {
        protected SoomlaEntity(string id) { ID = id; }
        public string ID { get; private set; }
    }
}

namespace Soomla.Store
{
    public interface IStoreAssets
    {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualGood[] GetGoods();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
    }

    public abstract class VirtualItem : SoomlaEntity<VirtualItem>
    {
        protected VirtualItem(string itemId) : base(itemId) { }
        public string ItemId { get { return ID; } }
    }

    public abstract class PurchasableVirtualItem : VirtualItem
    {
        protected PurchasableVirtualItem(string itemId) : base(itemId) { }
    }

    public abstract class VirtualGood : PurchasableVirtualItem
    {
        protected VirtualGood(string itemId) : base(itemId) { }
    }

    public class LifetimeVG : VirtualGood
    {
        public LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType) : base(itemId) { }
    }

    public abstract class VirtualCurrency : VirtualItem
    {
        protected VirtualCurrency(string itemId) : base(itemId) { }
    }

    public abstract class VirtualCurrencyPack : PurchasableVirtualItem
    {
        protected VirtualCurrencyPack(string itemId) : base(itemId) { }
    }

    public class VirtualCategory { }

    public abstract class PurchaseType { }

    public class PurchaseWithMarket : PurchaseType
    {
        public PurchaseWithMarket(string productId, double price) { }
    }

    public class SoomlaStore
    {
        /// <summary>The catalogue the store was started with.</summary>
        public static IStoreAssets assets;

        public static bool Initialize(IStoreAssets storeAssets)
        {
            assets = storeAssets;
            return true;
        }
    }

    public class StoreEvents
    {
        public static Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase;
        public static Action<PurchasableVirtualItem, string> OnItemPurchased;
    }

    public class StoreInventory
    {
        /// <summary>Each item id the game asked to buy, in order.</summary>
        public static readonly List<string> asked = new List<string>();

        public static void BuyItem(string itemId) { asked.Add(itemId); }
    }
}
