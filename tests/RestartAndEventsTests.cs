/*
 * Exercises a started GameScene in three ways: remote setting pushes that override config fields,
 * cloud-save sync flags that restart the scene and reload biome state from PlayerPrefs, and
 * shop-target-panel events delivered to listeners. The test class itself is a panel listener,
 * appending each delivered (entity, GameObject) pair to _panels, which the third test compares
 * against. Each test deletes PlayerPrefs first so stored keys from other tests cannot change the
 * starting state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Zalvevex;

public class RestartAndEventsTests : IShopTargetPanelListener {
    /// <summary>
    /// One entry per callback, so a listener registered twice records each event twice.
    /// </summary>
    readonly List<(UiEntity, GameObject)> _panels = new List<(UiEntity, GameObject)>();

    public void OnShopTargetPanel(UiEntity entity, GameObject go) => _panels.Add((entity, go));

    /// <summary>
    /// The cloud-sync test expects exactly one restart even though two completion flags are raised
    /// in the same frame.
    /// </summary>
    public class RestartCounter : MonoBehaviour, IGameRestart {
        public int restarts;
        public void OnGameRestart() => restarts++;
    }

    [Fact]
    public void RemoteValuesOverrideTheConfigsAtStartAndOnEachUpdate() {
        PlayerPrefs.DeleteAll();
        RemoteSettings.Clear();
        RemoteSettings.Push(new Dictionary<string, object> { { "rateUs.minDistance", 500 } });
        var scene = GameScene.Start();
        // Set locally before the second push, so the later assertion shows that a push leaves
        // fields it does not name untouched.
        scene.adConfig.minGamesBetweenIntestitials = 4;
        Assert.Equal(500, scene.rateUsConfig.minDistance);

        RemoteSettings.Push(new Dictionary<string, object> {
            { "interstitials.initialNoAdTime", 30 }, { "interstitials.showStartupInterstitial", true } });
        Assert.Equal(30, scene.adConfig.initialTimeBeforeInterstitial);
        Assert.True(scene.adConfig.showStartupInterstitial);
        Assert.Equal(500, scene.rateUsConfig.minDistance);
        Assert.Equal(4, scene.adConfig.minGamesBetweenIntestitials);
        RemoteSettings.Clear();
    }

    [Fact]
    public void ACompletedCloudSyncRestartsTheSceneOnceAndReloadsSavedState() {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("tbs.meta.hasRunBefore", 1);
        var scene = GameScene.Start();
        var counter = new GameObject("Counter").AddComponent<RestartCounter>();
        Assert.Equal("Forest", scene.Contexts.meta.startingBiome.value.name);

        // What the cloud save would have written.
        PlayerPrefs.SetString("tbs.meta.startingBiome", "Desert");
        PlayerPrefs.SetString("tbs.meta.unlockedBiomes", "Desert");
        // Two completion flags raised before a single frame; the assertion below expects one
        // restart, not two.
        scene.Contexts.meta.CreateEntity().flagCloudSaveSyncCompleted = true;
        scene.Contexts.meta.CreateEntity().flagCloudSaveSyncCompleted = true;
        PlayerLoop.Frame();
        Assert.Equal(1, counter.restarts);
        Assert.Equal("Desert", scene.Contexts.meta.startingBiome.value.name);

        // The unlocked biomes are exactly the synced ones, and a second restart repeats none.
        scene.Contexts.meta.CreateEntity().flagCloudSaveSyncCompleted = true;
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        // After a third flag and two frames, the unlocked biomes equal the saved list exactly,
        // with no duplicate Desert entry.
        Assert.Equal(new[] { "Desert" }, scene.Contexts.meta.GetEntities().Where(e => e.hasUnlockedBiome).Select(e => e.unlockedBiome.value.name));
        Assert.Equal("Desert", PlayerPrefs.GetString("tbs.meta.unlockedBiomes"));
    }

    [Fact]
    public void AnAddedShopTargetPanelReachesEveryListenerAndARemovalNoOne() {
        PlayerPrefs.DeleteAll();
        var ui = GameScene.Start().Contexts.ui;
        // This list holds this twice and the next entity holds it once more, so one added panel
        // should yield three callbacks.
        ui.CreateEntity().AddShopTargetPanelListener(new List<IShopTargetPanelListener> { this, this });
        ui.CreateEntity().AddShopTargetPanelListener(new List<IShopTargetPanelListener> { this });
        var go = new GameObject("Target");
        var panel = ui.CreateEntity();
        panel.AddShopTargetPanel(go);
        PlayerLoop.Frame();
        Assert.Equal(new[] { (panel, go), (panel, go), (panel, go) }, _panels);

        // Removing the panel component triggers no callback, so the count stays at three.
        panel.RemoveShopTargetPanel();
        PlayerLoop.Frame();
        Assert.Equal(3, _panels.Count);
    }
}
