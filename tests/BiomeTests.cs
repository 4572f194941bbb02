/*
 * Tests cover biome loading, choice, unlocking and saving, using saved PlayerPrefs strings and
 * recorded Analytics events as the outputs. StartAgain seeds preferences as a returning player and
 * clears recorded events before the scene starts, so each test sees only what its own scene
 * logged. The class can register itself for unlocked, newly unlocked and changed biome events, and
 * _told keeps their messages in arrival order. The assembly attribute runs every test class one at
 * a time, which these tests need because PlayerPrefs, Analytics.events and the time offset used
 * elsewhere are static and shared.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using Xunit;
using Zalvevex;
using Zalvevex.Board;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BiomeTests : IUnlockedBiomeListener, INewUnlockedBiomeListener, IBiomeChangedListener {
    readonly List<string> _told = new List<string>();

    public void OnBiomeUnlocked(Biome biome) => _told.Add("unlocked " + biome.name);
    public void OnNewBiomeUnlocked(Biome biome) => _told.Add("new " + biome.name);
    public void OnBiomeChanged(Biome biome) => _told.Add("changed " + biome.name);

    // Starts the game as a returning player with what earlier sessions saved.
    static GameScene StartAgain(string startingBiome, string unlockedBiomes) {
        PlayerPrefs.DeleteAll();
        // Marks a returning player; the first-run test below leaves this key unset.
        PlayerPrefs.SetInt("tbs.meta.hasRunBefore", 1);
        PlayerPrefs.SetString("tbs.meta.startingBiome", startingBiome);
        // Unlocked biomes are stored as names separated by newlines.
        PlayerPrefs.SetString("tbs.meta.unlockedBiomes", unlockedBiomes);
        Analytics.events.Clear();
        return GameScene.Start();
    }

    /// <summary>
    /// Returns the biome_id of every event with the given name, in the order logged.
    /// </summary>
    static string[] Logged(string name) =>
        Analytics.events.Where(e => e.name == name).Select(e => (string)e.data["biome_id"]).ToArray();

    static BiomeService Service(GameScene scene) => scene.Container.Resolve<BiomeService>();

    [Fact]
    public void SavedBiomesAreLoadedAndShown() {
        // "Atlantis" matches none of the scene's biomes and is dropped, leaving Forest and Desert.
        // Loading saved state logs nothing.
        var scene = StartAgain("Desert", "Forest\nAtlantis\nDesert");
        var meta = scene.Contexts.meta;
        Assert.Equal("Desert", meta.startingBiome.value.name);
        Assert.Equal("Desert", meta.currentBiome.value.name);
        Assert.Equal(new[] { "Forest", "Desert" }, meta.GetEntities().Where(e => e.hasUnlockedBiome).Select(e => e.unlockedBiome.value.name));
        Assert.Empty(Analytics.events);
    }

    [Fact]
    public void TheStartAfterTheFirstRunLogsEquipsUnlocksAndSavesTheFirstBiome() {
        // A start from empty preferences saves no starting biome. Only the next start, from what
        // the first left behind, picks biomes[0], logs it as unlocked and equipped, and saves it.
        PlayerPrefs.DeleteAll();
        GameScene.Start();
        PlayerLoop.Frame();
        Assert.False(PlayerPrefs.HasKey("tbs.meta.startingBiome"));
        Analytics.events.Clear();
        var scene = GameScene.Start();
        PlayerLoop.Frame();
        Assert.Equal(scene.biomes[0], scene.Contexts.meta.startingBiome.value);
        Assert.Equal("Forest", PlayerPrefs.GetString("tbs.meta.startingBiome"));
        Assert.Equal(new[] { "Forest" }, Logged("biome_unlocked"));
        Assert.Equal(new[] { "Forest" }, Logged("biome_equipped"));
        Assert.Equal("Forest", PlayerPrefs.GetString("tbs.meta.unlockedBiomes"));
    }

    [Theory]
    [InlineData("Atlantis", "Forest", "Forest")]
    [InlineData("Glacier", "Forest\nDesert", "Desert")]
    public void AnUnknownOrLockedStartingBiomeIsReplaced(string saved, string unlocked, string expected) {
        // An unknown name (Atlantis) or one not unlocked (Glacier) is replaced by the last listed
        // unlocked biome: Forest in the first case, Desert in the second. The replacement is not
        // logged.
        var scene = StartAgain(saved, unlocked);
        Assert.Equal(expected, scene.Contexts.meta.startingBiome.value.name);
        Assert.Empty(Analytics.events);
    }

    [Fact]
    public void StartingBiomeChangesOnlyInMainMenu() {
        var scene = StartAgain("Forest", "Forest\nDesert");
        var contexts = scene.Contexts;
        var desert = scene.biomes[1];
        // While in gameplay the request stays pending. Only after returning to the main menu do
        // two frames apply it, save it, log the equip and consume the request.
        contexts.meta.ReplaceGameState(GameState.Gameplay, GameState.MainMenu);
        contexts.requests.SetChangeStartingBiomeRequest(desert);
        PlayerLoop.Frame();
        Assert.Equal("Forest", contexts.meta.startingBiome.value.name);
        Assert.Equal("Forest", PlayerPrefs.GetString("tbs.meta.startingBiome"));

        contexts.meta.ReplaceGameState(GameState.MainMenu, GameState.Gameplay);
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.Equal(desert, contexts.meta.startingBiome.value);
        Assert.Equal(desert, contexts.meta.currentBiome.value);
        Assert.Equal("Desert", PlayerPrefs.GetString("tbs.meta.startingBiome"));
        Assert.Equal(new[] { "Desert" }, Logged("biome_equipped"));
        Assert.False(contexts.requests.hasChangeStartingBiomeRequest);

        // Picking the biome already starting is logged and consumed, and changes nothing.
        contexts.requests.SetChangeStartingBiomeRequest(desert);
        PlayerLoop.Frame();
        Assert.Equal(new[] { "Desert", "Desert" }, Logged("biome_equipped"));
        Assert.False(contexts.requests.hasChangeStartingBiomeRequest);
    }

    [Theory]
    [InlineData(3.0f, true)]
    [InlineData(2.9f, false)]
    public void VisitingABonfireUnlocksTheCurrentBiomeAtTheTruncatedMetaLevel(float metaLevel, bool unlocks) {
        var scene = StartAgain("Forest", "Forest");
        var meta = scene.Contexts.meta;
        meta.CreateEntity().AddUnlockedBiomeListener(this);
        meta.CreateEntity().AddNewUnlockedBiomeListener(this);
        meta.CreateEntity().AddBiomeChangedListener(this);
        // 3.0 unlocks Desert and 2.9 does not, so the fraction is cut before the level is
        // compared.
        meta.ReplaceMetaLevel(metaLevel);
        // The second argument is the start distance, the value read back as startDistance in the
        // run test.
        meta.ReplaceCurrentBiome(scene.biomes[1], 0);
        PlayerLoop.Frame();
        meta.CreateEntity().isBonfireVisited = true;
        PlayerLoop.Frame();
        PlayerLoop.Frame();
        Assert.Equal(unlocks, Service(scene).IsUnlocked(scene.biomes[1]));
        if (unlocks) {
            Assert.Equal("Desert", meta.newUnlockedBiome.value.name);
            Assert.Equal(new[] { "Desert" }, Logged("biome_unlocked"));
            Assert.Equal("Forest\nDesert", PlayerPrefs.GetString("tbs.meta.unlockedBiomes"));
            // Listeners hear of the biome change first, then the new unlock, then the unlocked
            // biome.
            Assert.Equal(new[] { "changed Desert", "new Desert", "unlocked Desert" }, _told);
        } else {
            Assert.Equal(new[] { "changed Desert" }, _told);
            Assert.Empty(Logged("biome_unlocked"));
        }
    }

    [Fact]
    public void ARunMovesThroughTheBiomesUntilTheLastAndARebuildResetsIt() {
        var scene = StartAgain("Forest", "Forest");
        var contexts = scene.Contexts;
        var service = Service(scene);
        contexts.meta.ReplaceGameState(GameState.Gameplay, GameState.MainMenu);
        var player = contexts.core.CreateEntity();
        player.isPlayer = true;
        // Reaching row 60 makes biomes[2] current from distance 60, with biomes[1] as previous.
        // Row 500 moves no further because it is the last biome.
        foreach (var row in new[] { 29, 30, 59, 60, 500 }) {
            player.ReplaceTileCoords(0, row);
            PlayerLoop.Frame();
        }
        Assert.Equal(scene.biomes[2], contexts.meta.currentBiome.value);
        Assert.Equal(60f, contexts.meta.currentBiome.startDistance);
        Assert.Equal(scene.biomes[1], contexts.meta.previousBiome.value);
        Assert.True(service.IsLastBiome());

        // A tile created now is tagged with the current biome.
        contexts.tiles.CreateEntity().AddTileType(ScriptableObject.CreateInstance<Tile>());
        PlayerLoop.Frame();
        Assert.Equal(scene.biomes[2], contexts.tiles.GetEntities()[0].biome.value);

        // A rebuild request returns the run to the first biome at distance 0.
        contexts.requests.CreateEntity().isRebuildBoardRequest = true;
        PlayerLoop.Frame();
        Assert.Equal(scene.biomes[0], contexts.meta.currentBiome.value);
        Assert.Equal(0f, contexts.meta.currentBiome.startDistance);
        Assert.False(service.IsLastBiome());
    }

    [Fact]
    public void BiomeServiceAnswersFromTheUnlockedBiomes() {
        var scene = StartAgain("Desert", "Forest\nDesert");
        var service = Service(scene);
        // With Forest and Desert unlocked, the top unlocked biome is Desert. Once biomes[2] is
        // unlocked, none is left to unlock and it becomes the top.
        Assert.Equal(scene.biomes[1], service.GetTopUnlockedBiome());
        Assert.True(service.IsAnyBiomeUnlocked());
        Assert.True(service.IsAnyBiomeToUnlockLeft());
        Assert.True(service.IsStartingBiome(scene.biomes[1]));
        Assert.False(service.IsStartingBiome(scene.biomes[0]));
        service.UnlockBiome(scene.biomes[2]);
        Assert.False(service.IsAnyBiomeToUnlockLeft());
        Assert.Equal(scene.biomes[2], service.GetTopUnlockedBiome());
    }
}
