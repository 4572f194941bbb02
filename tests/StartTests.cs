/*
 * Checks that a first start with cleared PlayerPrefs ignores a stored starting biome, uses the
 * tutorial biome, and enters the main menu, and that one frame disables an entity flagged for
 * destruction.
 */
using UnityEngine;
using Xunit;
using Zalvevex;

public class StartTests {
    [Fact]
    public void FirstStartShowsTheTutorialBiomeInTheMainMenuAndDestroysFlaggedEntities() {
        PlayerPrefs.DeleteAll();
        // A first run does not read storage.
        PlayerPrefs.SetString("tbs.meta.startingBiome", "Desert");
        var scene = GameScene.Start();
        var contexts = scene.Contexts;
        Assert.Equal(scene.tutorialBiome, contexts.meta.startingBiome.value);
        Assert.Equal(GameState.MainMenu, contexts.meta.gameState.current);

        var entity = contexts.core.CreateEntity();
        entity.flagDestroy = true;
        PlayerLoop.Frame();
        Assert.False(entity.isEnabled);
    }
}
