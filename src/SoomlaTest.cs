using UnityEngine;
using Soomla.Store;


namespace Soomla
{
    public class SoomlaTest : IStoreAssets
    {
        /// <summary>
        /// The field is static, so each new instance replaces the array that GetGoods hands back
        /// from every instance.
        /// </summary>
        public static VirtualGood[] goods;

        public SoomlaTest(string[] purchases)
        {
            // There is one good per ID in input order. An empty array yields no goods, and a null
            // array throws here.
            goods = new VirtualGood[purchases.Length];
            for (int i = 0; i < purchases.Length; i++)
            {
                // The match is on a substring, not equality, so any ID containing "remove_ads"
                // becomes a permanent LifetimeVG. Every other ID becomes a consumable SingleUseVG.
                if (purchases[i].Contains("remove_ads"))
                    goods[i] = new LifetimeVG(
                      "No Ads",                                                  // name
                      "Test purchase of MANAGED item.",                               // description
                      purchases[i],                                                          // item id
                      new PurchaseWithMarket(new MarketItem(purchases[i], 0.99))      // the way this virtual good is purchased
                        );
                else
                    goods[i] = new SingleUseVG(
                  purchases[i],                                                  // name
                  "Test purchase of UNMANAGED item.",                               // description
                  purchases[i],                                                          // item id
                  new PurchaseWithMarket(new MarketItem(purchases[i], 0.99))      // the way this virtual good is purchased
                  );
                Debug.Log("purchaseID:" + purchases[i]);
            }
            Debug.Log("Constructor Ends ..!");
            Debug.Log("Soomla Test Num of Purchase items in Goods Array- " + goods.Length);
        }
        public int GetVersion()
        {
            // Soomla compares this version to decide whether to reload the stored catalogue, so
            // it follows the purchase IDs and changes when the goods change.
            int version = 0;
            foreach (VirtualGood good in goods)
                foreach (char c in good.ItemId + ",")
                    version = version * 31 + c;
            return version;
        }

        public VirtualCurrency[] GetCurrencies()
        {
            return new VirtualCurrency[] { };
        }

        public VirtualCurrencyPack[] GetCurrencyPacks()
        {
            return new VirtualCurrencyPack[] { };
        }

        public VirtualCategory[] GetCategories()
        {
            return new VirtualCategory[] { };
        }

        public VirtualGood[] GetGoods()
        {
            Debug.Log("Get Goods call !");
            return goods;
        }
    }

}
