// Stand-in for the Soomla Store billing plug-in: only the types and members this project uses.
// No buying, no store and no persistence.
namespace Soomla.Store
{
    public interface IStoreAssets
    {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
        VirtualGood[] GetGoods();
    }

    public class VirtualCurrency { }
    public class VirtualCurrencyPack { }
    public class VirtualCategory { }

    public class MarketItem
    {
        public string ProductId;
        public double Price;

        public MarketItem(string productId, double price)
        {
            ProductId = productId;
            Price = price;
        }
    }

    public class PurchaseWithMarket
    {
        public MarketItem MarketItem;

        public PurchaseWithMarket(MarketItem marketItem)
        {
            MarketItem = marketItem;
        }
    }

    public abstract class VirtualGood
    {
        public string Name;
        public string ItemId;
        public PurchaseWithMarket PurchaseType;

        /// <summary>
        /// Soomla keeps the description on the item, but this stub accepts it and drops it.
        /// </summary>
        protected VirtualGood(string name, string description, string itemId, PurchaseWithMarket purchaseType)
        {
            Name = name;
            ItemId = itemId;
            PurchaseType = purchaseType;
        }
    }

    public class LifetimeVG : VirtualGood
    {
        public LifetimeVG(string name, string description, string itemId, PurchaseWithMarket purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    public class SingleUseVG : VirtualGood
    {
        public SingleUseVG(string name, string description, string itemId, PurchaseWithMarket purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }
}
