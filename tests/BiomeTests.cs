using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using Xunit;
using Zalvevex;
using Zalvevex.Board;
using Zalvevex.Common;
using Zenject;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BiomeTests {
    static Biome NewBiome(string name) {
        var biome = ScriptableObject.CreateInstance<Biome>();
        biome.name = name;
        return biome;
    }

    [Fact]
    public void StartingBiomeChangesOnlyInMainMenu() {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("tbs.meta.hasRunBefore", 1);
        Analytics.events.Clear();
        var forest = NewBiome("Forest");
        var desert = NewBiome("Desert");
        var contexts = new Contexts();
        var container = new DiContainer();
        container.BindInstance(contexts);
        container.BindInstance(new List<Biome> { forest, desert });
        container.BindInstance(forest);
        container.Bind<IStorageService>().To<StorageService>().AsSingle();
        container.Bind<AnalyticsService>().AsSingle();
        container.Bind<FirstRunService>().AsSingle();
        container.Bind<BiomeService>().AsSingle();
        var systems = new BiomeSystem(contexts);
        container.Inject(systems);
        contexts.meta.ReplaceGameState(GameState.Gameplay, GameState.MainMenu);
        systems.Initialize();
        systems.Execute();
        Analytics.events.Clear();

        contexts.requests.SetChangeStartingBiomeRequest(desert);
        systems.Execute();
        Assert.Equal(forest, contexts.meta.startingBiome.value);
        Assert.Equal("Forest", PlayerPrefs.GetString("tbs.meta.startingBiome"));

        contexts.meta.ReplaceGameState(GameState.MainMenu, GameState.Gameplay);
        systems.Execute();
        systems.Execute();
        Assert.Equal(desert, contexts.meta.startingBiome.value);
        Assert.Equal("Desert", PlayerPrefs.GetString("tbs.meta.startingBiome"));
        var equipped = Analytics.events.Single(e => e.name == "biome_equipped");
        Assert.Equal("Desert", equipped.data["biome_id"]);
    }
}
