using System.Collections.Generic;
using Zalvevex.Board;
using Zenject;

/// <summary>
/// Binds the biome list, whose order BiomeService relies on, the tutorial biome and BiomeService.
/// </summary>
public class BiomeServiceInstaller : MonoInstaller
{
    public List<Biome> biomes;
    public Biome tutorialBiome;

    public override void InstallBindings()
    {
        Container.BindInstance(biomes);
        Container.BindInstance(tutorialBiome);
        Container.Bind<BiomeService>().AsSingle();
    }
}
