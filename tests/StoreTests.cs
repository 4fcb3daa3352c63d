/*
 * Checks the bread and skin selection screens and the purchase flow built on the Soomla store
 * classes. The screens read ownership from PlayerPrefs within two frames. Choosing an item updates
 * the OverLordScript flags and the saved Bread or Skins float. A buy request is only recorded by
 * StoreInventory; ownership changes only when StoreEvents.OnMarketPurchase reports the item.
 */
using System.Collections.Generic;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The bread and skin screens and the store.</summary>
public class StoreTests : SceneTest
{
    static Button ButtonOf(string name) { return Find<Button>(name); }

    [Fact]
    public void BreadScreenShowsOwnedBreadsAndChoosesOne()
    {
        // Owning Ray with a count of 2 makes Ray's button usable with entry 14 of unlockedButtons,
        // while Toasty, which is not owned, stays disabled and the counter reads 2/15.
        PlayerPrefs.SetInt("Ray", 1);
        PlayerPrefs.SetInt("BreadUnlocked", 2);
        OverLordScript lord = Scenes.OverLord();
        BreadSelectionScript screen = Scenes.BreadScreen();
        Frames(2);
        Assert.True(ButtonOf("Ray").interactable);
        Assert.Same(screen.unlockedButtons[14], ButtonOf("Ray").image.sprite);
        Assert.False(ButtonOf("Toasty").interactable);
        Assert.Equal(Color.white, screen.textHolder[13].color);
        Assert.Equal("2/15", screen.xx.text);
        SpriteRenderer preview = GameObject.Find("DisplayBread").GetComponent<SpriteRenderer>();
        Assert.Same(screen.breads[0], preview.sprite);
        Assert.Equal(20f, GameObject.Find("BreadList").transform.position.x);
        Assert.All(screen.skins, hat => Assert.False(hat.activeInScene));
        Animator animator = preview.GetComponent<Animator>();
        Assert.True(animator.GetBool("Blink"));

        // Choosing Ray clears whiteBread, saves 15 as the Bread value and switches the preview
        // sprite and controller to entry 14. Blink turns off within 0.6 s.
        screen.Ray();
        Frames(1);
        Assert.True(lord.ray);
        Assert.False(lord.whiteBread);
        Assert.Equal(15, PlayerPrefs.GetFloat("Bread"));
        Assert.Same(screen.breads[14], preview.sprite);
        Assert.Same(preview.GetComponent<DisplayBreadAnimator>().controllers[14], animator.runtimeAnimatorController);
        Host.Run(0.6f);
        Assert.False(animator.GetBool("Blink"));

        // A freshly built OverLordScript must restore the choice from PlayerPrefs alone.
        Object.Destroy(lord.gameObject);
        Frames(1);
        OverLordScript restarted = Scenes.OverLord();
        Frames(1);
        Assert.True(restarted.ray);
        Assert.False(restarted.whiteBread);
    }

    [Fact]
    public void SkinScreenShowsOwnedSkinsAndChoosesOneOrNone()
    {
        PlayerPrefs.SetInt("SombreroSkin", 1);
        PlayerPrefs.SetInt("SkinUnlocked", 1);
        OverLordScript lord = Scenes.OverLord();
        SkinSelectionScript screen = Scenes.SkinScreen();
        Frames(2);
        Assert.True(ButtonOf("Sombrero").interactable);
        Assert.False(ButtonOf("Baby").interactable);
        Assert.Equal("1/39", screen.xx.text);
        Assert.Same(screen.noSkins[0], ButtonOf("None").image.sprite);

        // Choosing Sombrero saves 39 and shows skins[38]. Choosing None saves 0 and hides it
        // again.
        screen.Sombrero();
        Frames(1);
        Assert.True(lord.sombreroSkin);
        Assert.False(lord.noSkin);
        Assert.Equal(39, PlayerPrefs.GetFloat("Skins"));
        Assert.True(screen.skins[38].activeInScene);

        screen.None();
        Frames(1);
        Assert.True(lord.noSkin);
        Assert.False(lord.sombreroSkin);
        Assert.Equal(0, PlayerPrefs.GetFloat("Skins"));
        Assert.False(screen.skins[38].activeInScene);
    }

    [Fact]
    public void UnpaidPurchaseChangesNothingAndAReportedOneUnlocksOnceAndChooses()
    {
        OverLordScript lord = Scenes.OverLord();
        BreadSelectionScript screen = Scenes.BreadScreen();
        Frames(2);
        Assert.Equal(53, SoomlaStore.assets.GetGoods().Length);

        // A buy request only records bread_wheaty with StoreInventory; nothing is unlocked or
        // chosen yet.
        screen.Wheaty();
        Frames(1);
        Assert.Equal(new[] { "bread_wheaty" }, StoreInventory.asked);
        Assert.Equal(0, PlayerPrefs.GetInt("Wheaty"));
        Assert.True(lord.whiteBread);
        Assert.False(lord.wheaty);
        Assert.Equal(1, lord.breadUnlocked);
        Assert.Equal(0, PlayerPrefs.GetFloat("Bread"));

        // The same purchase is reported twice to check that it unlocks only once: BreadUnlocked
        // goes from 1 to 2, not 3, and Wheaty is chosen with Bread saved as 4.
        StoreEvents.OnMarketPurchase(Soomla.Microtransactions_Bread.BreadWheatyItem, "", new Dictionary<string, string>());
        StoreEvents.OnMarketPurchase(Soomla.Microtransactions_Bread.BreadWheatyItem, "", new Dictionary<string, string>());
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("Wheaty"));
        Assert.Equal(2, lord.breadUnlocked);
        Assert.Equal(2, PlayerPrefs.GetInt("BreadUnlocked"));
        Assert.True(lord.wheaty);
        Assert.False(lord.whiteBread);
        Assert.Equal(4, PlayerPrefs.GetFloat("Bread"));
        Assert.True(ButtonOf("Wheaty").interactable);

        // A skin purchase takes effect at once, with no frame in between.
        StoreEvents.OnMarketPurchase(Soomla.Microtransactions_Bread.SkinSombreroItem, "", new Dictionary<string, string>());
        Assert.True(lord.sombreroSkin);
        Assert.Equal(1, lord.skinsUnlocked);
        Assert.Equal(39, PlayerPrefs.GetFloat("Skins"));
    }
}
