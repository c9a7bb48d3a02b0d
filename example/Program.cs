using System;
using Soomla;
using Soomla.Store;

// Does the store's part: reads the catalogue that the game hands over.
IStoreAssets assets = new SoomlaTest(args);
Console.WriteLine($"version {assets.GetVersion()}, currencies {assets.GetCurrencies().Length}, " +
    $"packs {assets.GetCurrencyPacks().Length}, categories {assets.GetCategories().Length}");
foreach (VirtualGood good in assets.GetGoods())
    Console.WriteLine($"{good.GetType().Name} {good.ItemId} {good.PurchaseType.MarketItem.Price}");
