/*
 * Zenject installer binding the scene's shared objects: one Contexts instance, services as single
 * instances and config assets as instances. Quest assets get injection, then GameRestartInstaller
 * adds its bindings to the same container.
 */
using Zalvevex.Combat;
using Zalvevex.Common;
using Zalvevex.Common.GUI;
using Zalvevex.Inventory.Skins;
using Zalvevex.Quests;
using Zalvevex.Sound;
using Zalvevex.UI;
using Zalvevex.Board;
using Zenject;

namespace Zalvevex
{
    public class GameInstaller : MonoInstaller
    {
        public QuestsConfig questsConfig;
        public AdConfig adConfig;
        public DamageTypeConfig damageTypeConfig;
        public SpriteDictionary spriteDictionary;

        public override void InstallBindings()
        {
            // Every injected Contexts is this one instance, so all systems and services share the
            // same entities.
            Container.BindInstance(new Contexts());
            // AsSingle gives one shared instance per container, created when first resolved.
            Container.Bind<IStorageService>().To<StorageService>().AsSingle();
            Container.Bind<AnalyticsService>().AsSingle();
            Container.Bind<FirstRunService>().AsSingle();
            Container.Bind<LocalizationService>().AsSingle();
            Container.Bind<ComponentCache>().AsSingle();
            Container.Bind<ObjectPoolService>().AsSingle();
            Container.Bind<IAdService>().To<AdService>().AsSingle();
            Container.Bind<ModalService>().AsSingle();
            Container.Bind<QueueableViewsController>().AsSingle();
            Container.Bind<SfxService>().AsSingle();
            Container.Bind<SkinsService>().AsSingle();
            Container.Bind<EnemyPositionIndex>().AsSingle();
            Container.Bind<TilePositionIndex>().AsSingle();
            // Config assets are assigned in the inspector and bound as they are.
            Container.BindInstance(questsConfig);
            Container.BindInstance(adConfig);
            Container.BindInstance(damageTypeConfig);
            Container.BindInstance(spriteDictionary);
            // Quest assets reach the LocalizationService through injection.
            foreach (var quest in questsConfig.quests)
            {
                Container.Inject(quest);
            }
            GameRestartInstaller.Install(Container);
        }
    }
}
