/*
 * Exercises SoomlaTest as the store's catalogue. Two ids must give goods in the same order, with
 * their types, names, prices and console log lines checked. No ids must leave every catalogue
 * answer zero or empty.
 */
using System;
using System.IO;
using Soomla;
using Soomla.Store;
using Xunit;

public class SoomlaTestTests
{
    [Fact]
    public void BuildsOneGoodPerIdInOrder()
    {
        var log = new StringWriter();
        // The console is redirected before SoomlaTest is used, so the log lines that Debug.Log
        // writes end up in the StringWriter.
        Console.SetOut(log);
        VirtualGood[] goods = new SoomlaTest(new[] { "no.remove_ads.x", "coins" }).GetGoods();

        Assert.IsType<LifetimeVG>(goods[0]);
        Assert.IsType<SingleUseVG>(goods[1]);
        Assert.Equal(new[] { "no.remove_ads.x", "coins" }, Array.ConvertAll(goods, g => g.ItemId));
        Assert.Equal("coins", goods[1].Name);
        Assert.Equal("coins", goods[1].PurchaseType.MarketItem.ProductId);
        Assert.Equal(0.99, goods[1].PurchaseType.MarketItem.Price);
        Assert.Contains("purchaseID:coins", log.ToString());
        Assert.Contains("Goods Array- 2", log.ToString());
    }

    [Fact]
    public void AnswersTheStoresOtherQuestionsWithAnEmptyCatalogue()
    {
        IStoreAssets assets = new SoomlaTest(new string[0]);

        Assert.Equal(0, assets.GetVersion());
        Assert.Empty(assets.GetCurrencies());
        Assert.Empty(assets.GetCurrencyPacks());
        Assert.Empty(assets.GetCategories());
        Assert.Empty(assets.GetGoods());
        // Version is 0 with no ids but nonzero once one id is given.
        Assert.NotEqual(0, new SoomlaTest(new[] { "coins" }).GetVersion());
    }
}
