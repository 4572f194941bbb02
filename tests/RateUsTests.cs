/*
 * Tests cover the rate-us popups: the one bound in the container, which answers through the native
 * dialog, the editor modal and the iOS one, plus loading and saving of the rated flag and
 * last-shown date. Show injects a hand-built popup from the scene's container before showing it,
 * and _completed counts completion callbacks across a test.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvevex.RateUs;

public class RateUsTests {
    int _completed;

    IRateUsPopup Show(GameScene scene, IRateUsPopup popup) {
        scene.Container.Inject(popup);
        popup.Show(() => _completed++);
        return popup;
    }

    /// <summary>
    /// Finds the modal's buttons by their parent's name; after an answer none should remain.
    /// </summary>
    static Button[] ModalButtons() =>
        UnityEngine.Object.FindObjectsOfType<Button>().Where(b => b.transform.parent.name == "Modal").ToArray();

    // Each case starts from the opposite of what it stores, so a Later that stores anything shows.
    static GameScene StartFresh(int ratedUs = 0) {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("tbs.meta.ratedUs", ratedUs);
        // Clears recorded URLs so the store check sees only what this test opened.
        Application.openedURLs.Clear();
        return GameScene.Start();
    }

    [Theory]
    [InlineData(MessageState.RATED, 0, true)]
    [InlineData(MessageState.DECLINED, 0, false)]
    [InlineData(MessageState.REMIND, 1, false)]
    public void TheBoundAndroidPopupStoresTheAnswer(MessageState answer, int storedRatedUs, bool opensStore) {
        var scene = StartFresh(storedRatedUs);
        var popup = scene.Container.Resolve<IRateUsPopup>();
        Assert.IsType<AndroidRateUsPopup>(popup);
        popup.Show(() => _completed++);
        Assert.Equal("Enjoying the game?", NativeRateUS.Shown.title);
        Assert.Equal("No, thanks", NativeRateUS.Shown.no);
        NativeRateUS.Answer(answer);
        Assert.Equal(1, PlayerPrefs.GetInt("tbs.meta.ratedUs"));
        Assert.True(scene.Contexts.meta.hasRatedUs.value);
        Assert.Equal(opensStore ? new[] { "market://details?id=" + Application.identifier } : new string[0], Application.openedURLs);
        Assert.Equal(1, _completed);

        // The handler was removed: a second dialog completes once more, not twice.
        popup.Show(() => _completed++);
        NativeRateUS.Answer(MessageState.REMIND);
        Assert.Equal(2, _completed);
    }

    [Theory]
    [InlineData("Later", 1)]
    [InlineData("No, thanks", 0)]
    [InlineData("Rate", 0)]
    public void TheEditorPopupShowsTheModalWithItsThreeButtons(string pressed, int storedRatedUs) {
        var scene = StartFresh(storedRatedUs);
        Show(scene, new EditorRateUsPopup());
        var buttons = ModalButtons();
        Assert.Equal(new[] { "Later", "No, thanks", "Rate" }, buttons.Select(b => b.GetComponentInChildren<TextMeshProUGUI>().text));
        buttons.Single(b => b.GetComponentInChildren<TextMeshProUGUI>().text == pressed).onClick.Invoke();
        Assert.Equal(1, PlayerPrefs.GetInt("tbs.meta.ratedUs"));
        Assert.True(scene.Contexts.meta.hasRatedUs.value);
        Assert.Equal(1, _completed);
        Assert.Empty(ModalButtons());
    }

    [Fact]
    public void TheIosPopupCompletesAtOnceThroughTheStoreReview() {
        var scene = StartFresh();
        Show(scene, new IosRateUsPopup());
        // The iOS popup completes during Show and opens no native dialog.
        Assert.Equal(1, _completed);
        Assert.Null(NativeRateUS.Shown);
    }

    [Fact]
    public void TheRatedFlagAndLastShownDateAreLoadedAndSaved() {
        var shown = new DateTime(2026, 11, 2, 10, 0, 0);
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("tbs.meta.ratedUs", 1);
        PlayerPrefs.SetString("tbs.meta.lastRateUsShownDate", shown.ToBinary().ToString());
        // The flag is read from an int and the date from its ToBinary text.
        var meta = GameScene.Start().Contexts.meta;
        Assert.True(meta.hasRatedUs.value);
        Assert.Equal(shown, meta.lastRateUsShownDate.value);

        // One frame writes both changed values to PlayerPrefs and clears the save request.
        meta.ReplaceHasRatedUs(false);
        meta.ReplaceLastRateUsShownDate(shown.AddDays(3));
        PlayerLoop.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("tbs.meta.ratedUs"));
        Assert.Equal(shown.AddDays(3).ToBinary().ToString(), PlayerPrefs.GetString("tbs.meta.lastRateUsShownDate"));
        Assert.False(meta.flagSaveRequest);
    }
}
