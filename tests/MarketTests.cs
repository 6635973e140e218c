/*
 * Plays the Market and Market1 scenes through Player and checks their sales against the saved
 * state in PlayerPrefs. The Items and Colours tables pair each button with the flag key that names
 * its PlayerPrefs entries and scene objects. Save seeds the coin balance under MoneyAmount before
 * each click. Selected and Owned then compare the saved flags with which tick, buy, price and
 * select objects are active. Each test starts from the empty PlayerPrefs that SceneTest's
 * constructor leaves.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The Market scene: MarketControl's 18 items and MarketControl1's 14 colours.</summary>
public class MarketTests : SceneTest
{
    /// <summary>
    /// Each row is the button clicked under Market, the item's flag key and its price in coins. The
    /// key plus "B" is the ownership flag, and the key also prefixes the item's scene objects.
    /// </summary>
    static readonly (string button, string item, int price)[] Items =
    {
        ("dYellowButton", "dylw", 400), ("lBlueButton", "lblu", 400), ("blueButton", "blu", 400),
        ("orangeButton", "org", 400), ("lGreenButton", "lgrn", 400), ("greenButton", "grn", 400),
        ("pnkButton", "pnk", 400), ("purpleButton", "prp", 400), ("greyButton", "gry", 400),
        ("blackButton", "blk", 400), ("basketballButton", "bsk", 800), ("soccerButton", "scr", 800),
        ("volleyballButton", "vly", 800), ("bVolleyballButton", "bvly", 800), ("tennisButton", "tns", 800),
        ("baseballButton", "bsb", 800), ("footballButton", "ftb", 1000),
    };

    /// <summary>
    /// Colours carry no price because every colour is tested at 500 coins.
    /// </summary>
    static readonly (string button, string colour)[] Colours =
    {
        ("dRedButton", "dred"), ("yellowButton", "ylw"), ("dYellowButton", "dylw"), ("lBlueButton", "lblu"),
        ("blueButton", "blu"), ("orangeButton", "org"), ("lGreenButton", "lgrn"), ("greenButton", "grn"),
        ("pnkButton", "pnk"), ("purpleButton", "prp"), ("whiteButton", "wht"), ("greyButton", "gry"),
        ("blackButton", "blk"),
    };

    static int Coins => PlayerPrefs.GetInt("MoneyAmount");

    static void Save(int coins)
    {
        PlayerPrefs.SetInt("MoneyAmount", coins);
        // Waits one frame after writing so the scene can show the new balance before the labels
        // are read.
        Frame();
    }

    static string Label(string name) => Get<Text>(name).text;

    /// <summary>Only the selected item's flag is saved as 1, and only its tick shows.</summary>
    static void Selected(string item)
    {
        // "red" is prepended because it can be selected but is not in Items. Each flag must be 1
        // only for the chosen item, and its "T" tick object must be the only one shown.
        foreach (var other in Items.Select(i => i.item).Prepend("red"))
        {
            Assert.Equal(other == item ? 1 : 0, PlayerPrefs.GetInt(other));
            Assert.Equal(other == item, Shown($"Market.{other}T"));
        }
    }

    static void Owned(string item, bool owned)
    {
        Assert.Equal(owned ? 1 : 0, PlayerPrefs.GetInt(item + "B"));
        // An unowned item shows its BT and MT objects, and an owned one shows only ST.
        Assert.Equal(!owned, Shown($"Market.{item}BT"));
        Assert.Equal(!owned, Shown($"Market.{item}MT"));
        Assert.Equal(owned, Shown($"Market.{item}ST"));
    }

    [Fact]
    public void MarketSellsEachItemOnceAtItsPriceAndSelectsIt()
    {
        Player.Start("Market");
        // With no coins, red is still selected, so it costs nothing.
        Player.Click("Market", "redButton");
        Assert.Equal(0, Coins);
        Selected("red");

        foreach (var (button, item, price) in Items)
        {
            // Being one coin short, such as 999 for football, must leave the balance and ownership
            // unchanged.
            Save(price - 1);
            Assert.Equal($"{price - 1}", Label("Market.moneyAmountText"));
            Assert.Equal($"{price - 1}", Label("Market.moneyAmountTextP"));
            Player.Click("Market", button);
            Assert.Equal(price - 1, Coins);
            Owned(item, false);

            // The exact price is enough: the balance drops to 0, and the item becomes owned and
            // selected.
            Save(price);
            Player.Click("Market", button);
            Assert.Equal(0, Coins);
            Assert.Equal("0", Label("Market.moneyAmountText"));
            Owned(item, true);
            Selected(item);
        }

        // Owned items stay owned in a new visit, and pressing one again only selects it.
        Player.Start("Market");
        // 500 is more than dylw's 400, yet the balance stays 500 because an owned item is only
        // selected again.
        Save(500);
        Player.Click("Market", "dYellowButton");
        Assert.Equal(500, Coins);
        Selected("dylw");
        Assert.All(Items, i => Owned(i.item, true));

        // deleteAll resets the shown balance and clears the ownership flags.
        Player.Click("Market", "deleteAll");
        Assert.Equal("0", Label("Market.moneyAmountText"));
        Assert.Equal(0, PlayerPrefs.GetInt("dylwB"));

        Save(123);
        // Going back to Menu keeps the saved coins.
        Player.Click("Market", "anaMenuGit");
        Assert.Equal("Menu", Scene);
        Assert.Equal(123, Coins);
    }

    [Fact]
    public void Market1SellsColoursFor500FromThePlayersCoinsAndShowsThemOnTheBall()
    {
        // 1200 covers two colours: 1200 − 500 = 700 after dark red, and 200 after yellow.
        PlayerPrefs.SetInt("MoneyAmount", 1200);
        Player.Start("Menu");
        Player.Click("Buttons", "marketGit");
        Player.Click("Market1", "dRedButton");
        Assert.Equal(700, Coins);
        Assert.Equal("700", Label("Market1.moneyAmountText"));
        Assert.Equal("DRedBall", Get<SpriteRenderer>("Ball").sprite.name);
        Player.Click("Market1", "yellowButton");
        Assert.Equal("YellowBall", Get<SpriteRenderer>("Ball").sprite.name);
        // Red is free, so the balance is still 200 afterwards.
        Player.Click("Market1", "redButton");
        Assert.Equal("RedBall", Get<SpriteRenderer>("Ball").sprite.name);
        Assert.Equal(200, Coins);

        // A colour bought before is selected again for free, on this visit and on the next.
        Player.Click("Market1", "dRedButton");
        Assert.Equal("DRedBall", Get<SpriteRenderer>("Ball").sprite.name);
        Player.Click("Buttons", "anaMenuGit");
        Player.Click("Buttons", "marketGit");
        Player.Click("Market1", "yellowButton");
        Assert.Equal("YellowBall", Get<SpriteRenderer>("Ball").sprite.name);
        Assert.Equal(200, Coins);

        // Clears all saved purchases, so each colour in the loop is sold again.
        Player.Click("Market", "deleteAll");
        Player.Click("Buttons", "anaMenuGit");
        Player.Click("Buttons", "marketGit");
        foreach (var (button, colour) in Colours)
        {
            // 499 is one coin short, so the colour stays unbought.
            Save(499);
            Player.Click("Market1", button);
            Assert.Equal(499, Coins);
            Assert.Equal(0, PlayerPrefs.GetInt(colour));

            Save(500);
            Player.Click("Market1", button);
            Assert.Equal(0, Coins);
            // After each purchase only the new colour's flag is 1. Colours bought earlier in the
            // loop, and red, read 0.
            Assert.All(Colours.Select(c => c.colour).Prepend("red"), c => Assert.Equal(c == colour ? 1 : 0, PlayerPrefs.GetInt(c)));
            Assert.False(Shown($"Market1.{colour}BT"));
            Assert.True(Shown($"Market1.{colour}ST"));
            Assert.True(Shown($"Market1.{colour}T"));
            // Skins maps the colour's flag to the sprite name the ball must show.
            Assert.Equal(Skins.First(s => s.flag == colour).sprite, Get<SpriteRenderer>("Ball").sprite.name);
        }
    }
}
