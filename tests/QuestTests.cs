/*
 * Tests cover quests through the meta context and the scene's UI: granting, listing, rerolling,
 * timers, progress toasts and saved starting progress. Start records the last claim as now and
 * zeroes the UnbiasedTime offset, so no quest falls due until a test moves the offset; tests that
 * move it set it back to zero. Grant narrows the config to one named quest for a single forced
 * frame and then restores it, so each test knows which quest it got. Active lists live quest
 * entities in claim order, the same order the panels are expected to show.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvevex;
using Zalvevex.Quests;

public class QuestTests {
    GameScene _scene;
    MetaContext Meta => _scene.Contexts.meta;
    /// <summary>
    /// Entities flagged for destroy stay in the context until a later frame, so they are filtered
    /// out here.
    /// </summary>
    MetaEntity[] Active => Meta.GetEntities().Where(e => e.hasQuest && !e.flagDestroy).OrderBy(e => e.claimedTime.value).ToArray();
    QuestListElementBehaviour[] Panels => _scene.questsPanel.GetComponentsInChildren<QuestListElementBehaviour>();

    static string Text(Component c) => c.GetComponentInChildren<TextMeshProUGUI>().text;

    // A fresh start whose last quest was claimed just now, so none is due yet.
    void Start() {
        PlayerPrefs.DeleteAll();
        UnbiasedTime.Instance.offset = TimeSpan.Zero;
        // The date is stored as the ToBinary value written as text.
        PlayerPrefs.SetString("tbs.meta.lastQuestClaimedDate", DateTime.Now.ToBinary().ToString());
        _scene = GameScene.Start();
    }

    // Forces a quest for one frame while the config offers only the named one.
    MetaEntity Grant(string name) {
        var quests = _scene.questsConfig.quests;
        var all = quests.ToArray();
        // RemoveAll changes the config's own list, so the full list is restored right after the
        // frame, in its original order, for later grants.
        quests.RemoveAll(q => q.name != name);
        Meta.isNewQuestForced = true;
        PlayerLoop.Frame();
        quests.Clear();
        quests.AddRange(all);
        // The newest claim sorts last by claimed time.
        return Active.Last();
    }

    void EnterGameplay() => Meta.ReplaceGameState(GameState.Gameplay, GameState.MainMenu);

    [Fact]
    public void StartingQuestProgressIsLoadedAndSavedAndTheCountFinishesThem() {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("tbs.meta.startingQuestsProgress", 1);
        var meta = GameScene.Start().Contexts.meta;
        Assert.Equal(1, meta.startingQuestsProgress.value);
        Assert.False(meta.hasFinishedStartingQuests.value);

        // A progress of 2 marks the starting quests finished. The first frame finishes them and
        // the second saves both values.
        meta.ReplaceStartingQuestsProgress(2);
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.True(meta.hasFinishedStartingQuests.value);
        Assert.Equal((2, 1), (PlayerPrefs.GetInt("tbs.meta.startingQuestsProgress"), PlayerPrefs.GetInt("tbs.meta.hasFinishedStartingQuests")));
    }

    [Fact]
    public void TheListShowsTheActiveQuestsInClaimOrderAndAnAdRerollReplacesOne() {
        Start();
        Grant("WalkTiles");
        var kill = Grant("KillEnemies");
        // A progress of 2 of 5 shows as "2/5" with a fill of 0.4.
        kill.ReplaceProgress(2);
        PlayerLoop.Frame();
        var panels = Panels;
        Assert.Equal(new[] { "Walk 50 tiles", "Defeat 5 enemies" }, panels.Select(p => p.descriptionLabel.text));
        Assert.Equal(("2/5", 0.4f), (panels[1].progressText.text, panels[1].progressBarFillImage.fillAmount));
        Assert.Equal(("50<sprite name=coin>", "25<sprite name=exp>"), (Text(panels[1].goldRewardTransform), Text(panels[1].expRewardTransform)));
        Assert.True(_scene.nextQuestPanel.gameObject.activeSelf);

        // Opening the panel refreshes the cancel buttons: none for a completed quest.
        kill.ReplaceProgress(5);
        PlayerLoop.Frame();
        _scene.questsToggle.button.onClick.Invoke();
        PlayerLoop.Frame();
        // The walk quest is unfinished and keeps its cancel button; the kill quest at 5/5 loses
        // it.
        Assert.Equal(new[] { true, false }, panels.Select(p => p.cancelButton.gameObject.activeSelf));

        panels[0].cancelButton.onClick.Invoke();
        // Cancelling opens a confirmation whose button is named "Button"; pressing it confirms the
        // ad reroll, and two frames apply it.
        UnityEngine.Object.FindObjectsOfType<Button>().Single(b => b.name == "Button").onClick.Invoke();
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.Equal("WalkTiles", Meta.lastRerolledQuest.value.name);
        var shown = Panels.Select(p => p.QuestEntity.questAsset.asset.name).ToArray();
        Assert.Equal(2, shown.Length);
        Assert.Equal("KillEnemies", shown[0]);
        // The replacement excludes both the active KillEnemies and the rerolled WalkTiles, leaving
        // two possible picks.
        Assert.Contains(shown[1], new[] { "CollectCoins", "VisitBonfires" });
        Assert.Equal(Active.Select(e => e.questAsset.asset.name), shown);
    }

    [Fact]
    public void TheNextQuestPanelCountsDownItsAdGrantsAQuestAndSoDoesTheEndOfTheTime() {
        Start();
        var panel = _scene.nextQuestPanel;
        var adButton = panel.GetComponentInChildren<Button>();
        // The ad button grants a quest at once.
        adButton.onClick.Invoke();
        PlayerLoop.Frame();
        Assert.Single(Active);

        // About 3725 seconds remain, that is 1 h 2 m 5 s. The label drops the seconds, and at 3600
        // it also drops the zero minutes.
        _scene.questsConfig.secondsBetweenQuests = 3725;
        PlayerLoop.Frame();
        Assert.Equal("1<size=80%>h</size>, 2<size=80%>m</size>", panel.timeToNextQuestLabel.text);
        _scene.questsConfig.secondsBetweenQuests = 3600;
        PlayerLoop.Frame();
        Assert.Equal("1<size=80%>h</size>", panel.timeToNextQuestLabel.text);
        Meta.ReplaceRewardedAdReady(false);
        PlayerLoop.Frame();
        // When no rewarded ad is ready, the ad button is hidden by a zero alpha.
        Assert.Equal(0f, adButton.GetComponent<CanvasGroup>().alpha);

        // Moving time past the interval grants a second quest and keeps the panel. A forced third
        // quest reaches the maximum and hides it.
        UnbiasedTime.Instance.offset = TimeSpan.FromSeconds(3725);
        PlayerLoop.Frame();
        Assert.Equal(2, Active.Length);
        Assert.True(panel.gameObject.activeSelf);
        Meta.isNewQuestForced = true;
        PlayerLoop.Frame();
        Assert.Equal(3, Active.Length);
        Assert.False(panel.gameObject.activeSelf);
        UnbiasedTime.Instance.offset = TimeSpan.Zero;
    }

    [Fact]
    public void TheToggleShowsThePanelAndMarksUnseenQuestsAndLeavingTheMenuClosesIt() {
        Start();
        var toggle = _scene.questsToggle;
        var container = toggle.questsPanelContainer;
        // The quest area stays hidden while there are no quests. The first grant shows it and
        // lights the unseen indicator.
        Assert.False(_scene.questsVisibility.gameObject.activeSelf);
        var walk = Grant("WalkTiles");
        Assert.True(toggle.indicator.gameObject.activeSelf);
        Assert.True(_scene.questsVisibility.gameObject.activeSelf);

        toggle.button.onClick.Invoke();
        PlayerLoop.Frame();
        // Opening the panel gives the container a height of 600, shows the background and clears
        // the indicator.
        Assert.Equal((600f, true, false), (container.sizeDelta.y, toggle.questsBG.gameObject.activeSelf, toggle.indicator.gameObject.activeSelf));
        // A quest claimed while the panel is open is seen at once.
        var kill = Grant("KillEnemies");
        Assert.False(toggle.indicator.gameObject.activeSelf);
        toggle.button.onClick.Invoke();
        PlayerLoop.Frame();
        Assert.Equal((0f, false), (container.sizeDelta.y, toggle.questsBG.gameObject.activeSelf));

        toggle.button.onClick.Invoke();
        PlayerLoop.Frame();
        // Entering gameplay closes a panel that was open.
        EnterGameplay();
        PlayerLoop.Frame();
        Assert.Equal((0f, false), (container.sizeDelta.y, toggle.questsBG.gameObject.activeSelf));

        // With both quests destroyed, two frames hide the quest area again.
        walk.flagDestroy = true;
        kill.flagDestroy = true;
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.False(_scene.questsVisibility.gameObject.activeSelf);
    }

    [Fact]
    public void ProgressIsToastedInGameplayOneQuestAtATimeAndHiddenAfterItsTime() {
        Start();
        var walk = Grant("WalkTiles");
        var kill = Grant("KillEnemies");
        var toast = _scene.progressPanel;
        var alpha = toast.GetComponent<CanvasGroup>();
        walk.ReplaceProgress(10);
        PlayerLoop.Frame();
        // Outside gameplay, progress makes no toast.
        Assert.Equal(0f, alpha.alpha);

        EnterGameplay();
        walk.ReplaceProgress(20);
        kill.ReplaceProgress(5);
        PlayerLoop.Frame();
        // Both quests changed in one frame; the walk quest is shown first, and the kill quest
        // waits its turn.
        Assert.Equal(("Walk 50 tiles", "20/50", 1f, 0f), (toast.descriptionLabel.text, toast.progressText.text, alpha.alpha, toast.completedIndicator.alpha));

        // Advancing by the visibility time ends the first toast, and the queued kill quest appears
        // complete.
        PlayerLoop.Frame(toast.progressVisibilityTime);
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.Equal(("Defeat 5 enemies", "5/5", 1f, 1f), (toast.descriptionLabel.text, toast.progressText.text, alpha.alpha, toast.completedIndicator.alpha));

        // Once the last toast's time is over, nothing is left to show and the toast goes inactive.
        PlayerLoop.Frame(toast.progressVisibilityTime);
        PlayerLoop.Frame();
        Assert.Equal(0f, alpha.alpha);
        Assert.False(toast.isViewActive);
    }

    [Fact]
    public void AGrantSkipsTheRerolledAndActiveQuestsAndStopsAtTheMaximum() {
        Start();
        var quests = _scene.questsConfig.quests;
        // With quests[1] marked as last rerolled, three forced grants give quests 0, 2 and 3. They
        // are compared sorted by name because the pick order isn't fixed.
        Meta.ReplaceLastRerolledQuest(quests[1]);
        for (var i = 0; i < 3; i++) {
            Meta.isNewQuestForced = true;
            PlayerLoop.Frame();
        }
        Assert.Equal(new[] { quests[0], quests[2], quests[3] }.OrderBy(q => q.name), Active.Select(e => e.questAsset.asset).OrderBy(q => q.name));

        Meta.ReplaceLastRerolledQuest(quests[0]);
        Meta.isNewQuestForced = true;
        // At three active quests, neither a forced grant nor two elapsed hours adds a fourth.
        UnbiasedTime.Instance.offset = TimeSpan.FromHours(2);
        PlayerLoop.Frame();
        UnbiasedTime.Instance.offset = TimeSpan.Zero;
        Assert.Equal(3, Active.Length);
    }

    [Fact]
    public void ProgressIsToastedOnMultiplesOfTheIntervalAndIntervalZeroShowsEveryChange() {
        Start();
        var walk = Grant("WalkTiles");
        var kill = Grant("KillEnemies");
        EnterGameplay();
        var progress = _scene.progressPanel.progressText;
        walk.ReplaceProgress(9);
        PlayerLoop.Frame();
        // 9 tiles isn't a multiple of the walk quest's interval, so nothing is toasted. The kill
        // quest's zero interval toasts each change.
        Assert.Equal("", progress.text);
        kill.ReplaceProgress(1);
        PlayerLoop.Frame();
        Assert.Equal("1/5", progress.text);
        kill.ReplaceProgress(2);
        PlayerLoop.Frame();
        Assert.Equal("2/5", progress.text);
    }

    // A quest being removed as the menu first opens gets no panel, and its removal adds none.
    // A destroyed badge or quest list leaves no listener behind.
    [Fact]
    public void ARemovedQuestGetsNoPanelAndADestroyedBadgeOrListStopsListening() {
        PlayerPrefs.DeleteAll();
        // A fresh start holds exactly one quest; the callback flags it for destroy before the menu
        // first opens.
        _scene = GameScene.Start(s => s.Contexts.meta.GetEntities().Single(e => e.hasQuest).flagDestroy = true);
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.Empty(Panels);

        UnityEngine.Object.Destroy(_scene.questsVisibility.gameObject);
        UnityEngine.Object.Destroy(_scene.questsPanel.gameObject);
        PlayerLoop.Frame();
        // The cast uses Unity's object truth test, so a listener whose object was destroyed counts
        // as false; none may remain.
        Assert.DoesNotContain(Meta.GetGroup(MetaMatcher.QuestListener).GetEntities(), e => !(UnityEngine.Object)e.questListener.listener);
        Assert.Empty(Meta.GetGroup(MetaMatcher.TimeToNextQuestListener).GetEntities());
    }
}
