// Does the host's part: creates the assets and the scene objects that the game's Unity scene would hold.
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Zalvevex;
using Zalvevex.Board;
using Zalvevex.Combat;
using Zalvevex.Common.GUI;
using Zalvevex.Inventory.Skins;
using Zalvevex.Player;
using Zalvevex.Quests;
using Zalvevex.RateUs;
using Zenject;

/// <summary>
/// Holds every asset and scene object made for a run in public fields, so a caller or a beforeOpen
/// callback can reach and adjust them; every field but biomes stays null until Build runs.
/// </summary>
public class GameScene {
    /// <summary>
    /// The three playable biomes in the order CreateAssets adds them; the tutorial biome is kept
    /// apart in tutorialBiome and is not in this list.
    /// </summary>
    public List<Biome> biomes = new List<Biome>();
    public Biome tutorialBiome;
    public QuestsConfig questsConfig;
    public RateUsConfig rateUsConfig;
    public AdConfig adConfig;
    public DamageTypeConfig damageTypeConfig;
    /// <summary>
    /// Each of these is also the single entry in the matching list of damageTypeConfig, so a caller
    /// holds the very instance the config lists.
    /// </summary>
    public DamageType drown, enemyHit, fall, obstacle;
    public PlayerSkin skin;

    public SceneContext sceneContext;
    public GameController gameController;
    public Window mainMenu;
    public MainMenuQuestsBehaviour questsToggle;
    public QuestsPanelBehaviour questsPanel;
    public NextQuestPanelBehaviour nextQuestPanel;
    public VisibilityOnQuestsCountBehaviour questsVisibility;
    public QuestProgressPanelBehaviour progressPanel;
    public GameObject player;

    /// <summary>
    /// Valid only after Build has created sceneContext, since before that this dereferences null;
    /// Contexts is resolved from the container on every read rather than cached.
    /// </summary>
    public DiContainer Container => sceneContext.Container;
    public Contexts Contexts => Container.Resolve<Contexts>();

    /// <summary>
    /// Loads the scene and runs its first frame, as Unity does on start, then opens the main menu as the
    /// game's menu flow does once the game is in MainMenu. A test's beforeOpen runs just before that.
    /// </summary>
    public static GameScene Start(System.Action<GameScene> beforeOpen = null) {
        var scene = new GameScene();
        PlayerLoop.LoadScene(scene.Build);
        PlayerLoop.Frame();
        beforeOpen?.Invoke(scene);
        // mainMenu was built inactive in BuildMainMenu, and nothing before this line opens it, so
        // changes made in beforeOpen are in place before Open runs.
        scene.mainMenu.Open();
        return scene;
    }

    /// <summary>
    /// Makes an in-memory ScriptableObject of type T, not saved as an asset file, and sets its
    /// name, which is the only setup it gets here.
    /// </summary>
    static T Asset<T>(string name) where T : ScriptableObject {
        var asset = ScriptableObject.CreateInstance<T>();
        asset.name = name;
        return asset;
    }

    /// <summary>
    /// Every object gets a RectTransform from the start, so the same helper serves UI pieces and
    /// other components alike; with parent null the object stays at the scene root. Returns the
    /// component, not the GameObject.
    /// </summary>
    public static T Add<T>(string name, Transform parent = null) where T : Component {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent);
        return go.AddComponent<T>();
    }

    static TextMeshProUGUI Label(string name, Transform parent) => Add<TextMeshProUGUI>(name, parent);

    /// <summary>
    /// Builds a quest with one tier whose rewards scale with the goal: gold is 10 times and
    /// experience 5 times the goal, so WalkTiles with goal 50 gives 500 gold and 250 experience.
    /// The interval is stored unchanged, 0 included.
    /// </summary>
    static Quest NewQuest(string name, string key, int goal, int interval) {
        var quest = Asset<Quest>(name);
        quest.descriptionKey = key;
        quest.notifyProgressInterval = interval;
        quest.tiers.Add(new Quest.Tier { goal = goal, gold = 10 * goal, experience = 5 * goal });
        return quest;
    }

    void CreateAssets() {
        tutorialBiome = Asset<Biome>("Tutorial");
        // The tutorial biome sets only a minimum distance, 20 against 30 for the others, and gets
        // no biomeName or playerLevel.
        tutorialBiome.minDistanceInBiome = 20;
        string[] names = { "Forest", "Desert", "Glacier" };
        for (int i = 0; i < names.Length; i++) {
            var biome = Asset<Biome>(names[i]);
            biome.biomeName = names[i];
            // playerLevel grows by 3 per position: Forest 0, Desert 3, Glacier 6.
            biome.playerLevel = 3 * i;
            biome.minDistanceInBiome = 30;
            biomes.Add(biome);
        }
        questsConfig = Asset<QuestsConfig>("QuestsConfig");
        questsConfig.maxActiveQuests = 3;
        questsConfig.secondsBetweenQuests = 3600;
        // The two starting quests are also added to quests below as the same instances, so quests
        // ends with four entries: WalkTiles, KillEnemies, CollectCoins and VisitBonfires.
        questsConfig.startingQuests.Add(NewQuest("WalkTiles", "quest_walk_tiles", 50, 10));
        questsConfig.startingQuests.Add(NewQuest("KillEnemies", "quest_kill_enemies", 5, 0));
        questsConfig.quests.AddRange(questsConfig.startingQuests);
        questsConfig.quests.Add(NewQuest("CollectCoins", "quest_collect_coins", 20, 5));
        questsConfig.quests.Add(NewQuest("VisitBonfires", "quest_visit_bonfires", 3, 0));
        rateUsConfig = Asset<RateUsConfig>("RateUsConfig");
        adConfig = Asset<AdConfig>("AdConfig");
        damageTypeConfig = Asset<DamageTypeConfig>("DamageTypeConfig");
        // Each assignment stores the new DamageType in its field and adds that same object to one
        // config list, one type per list.
        damageTypeConfig.drownDamageTypes.Add(drown = Asset<DamageType>("Drown"));
        damageTypeConfig.enemyDamageTypes.Add(enemyHit = Asset<DamageType>("EnemyHit"));
        damageTypeConfig.fallDamageTypes.Add(fall = Asset<DamageType>("Fall"));
        damageTypeConfig.obstacleDamageTypes.Add(obstacle = Asset<DamageType>("Obstacle"));
    }

    /// <summary>
    /// Order matters: the assets must exist before the installers are given references to them, and
    /// the installers must be filled in before the SceneContext lists them.
    /// </summary>
    void Build() {
        CreateAssets();
        var gameInstaller = Add<GameInstaller>("SceneContext");
        gameInstaller.questsConfig = questsConfig;
        gameInstaller.adConfig = adConfig;
        gameInstaller.damageTypeConfig = damageTypeConfig;
        gameInstaller.spriteDictionary = Asset<SpriteDictionary>("Sprites");
        // Blank placeholder sprites for the icons the modal windows ask for.
        foreach (var id in new[] { "IcoQuest", "IcoAD" }) {
            gameInstaller.spriteDictionary.sprites.Add(new Sprite { name = id });
        }
        var biomeInstaller = gameInstaller.gameObject.AddComponent<BiomeServiceInstaller>();
        biomeInstaller.biomes = biomes;
        biomeInstaller.tutorialBiome = tutorialBiome;
        // RateUsInstaller is a ScriptableObject, not a component, so it goes into
        // ScriptableObjectInstallers rather than Installers.
        var rateUsInstaller = Asset<RateUsInstaller>("RateUsInstaller");
        rateUsInstaller.rateUsConfig = rateUsConfig;
        // The GameInstaller, the BiomeServiceInstaller and the SceneContext all sit on the one
        // GameObject named SceneContext.
        sceneContext = gameInstaller.gameObject.AddComponent<SceneContext>();
        sceneContext.Installers.Add(gameInstaller);
        sceneContext.Installers.Add(biomeInstaller);
        sceneContext.ScriptableObjectInstallers.Add(rateUsInstaller);

        gameController = Add<GameController>("GameController");
        BuildMainMenu();
        BuildProgressPanel();
        BuildPlayer();
    }

    void BuildMainMenu() {
        mainMenu = Add<Window>("MainMenu");
        // The menu starts inactive, and Start opens it only after the first frame and after any
        // beforeOpen callback.
        mainMenu.gameObject.SetActive(false);
        var root = mainMenu.transform;
        questsToggle = root.gameObject.AddComponent<MainMenuQuestsBehaviour>();
        questsToggle.button = Add<Button>("QuestsButton", root);
        // The quests panel is parented under this 400 by 600 container, and the next-quest panel
        // under the quests panel, giving menu, container, quests panel, next-quest panel.
        questsToggle.questsPanelContainer = Add<RectTransform>("QuestsContainer", root);
        questsToggle.questsPanelContainer.sizeDelta = new Vector2(400, 600);
        questsToggle.questsBG = Add<RectTransform>("QuestsBG", root);
        questsToggle.sequenceLength = 0.3f;
        questsToggle.scrollImage = Add<Image>("Scroll", root);
        questsToggle.scrollBgImage = Add<Image>("ScrollBG", root);
        questsToggle.showSprite = new Sprite { name = "Show" };
        questsToggle.hideSprite = new Sprite { name = "Hide" };
        questsToggle.indicator = Add<RectTransform>("Indicator", root);
        questsToggle.showPanelSound = new AudioClip { name = "ShowPanel" };
        questsToggle.hidePanelSound = new AudioClip { name = "HidePanel" };

        questsPanel = Add<QuestsPanelBehaviour>("QuestsPanel", questsToggle.questsPanelContainer);
        questsToggle.questsPanel = questsPanel;
        questsPanel.tweenDelay = 0.1f;
        questsPanel.questsContainer = questsPanel.transform;
        questsPanel.questPanelPrefab = BuildQuestPanelPrefab();
        nextQuestPanel = Add<NextQuestPanelBehaviour>("NextQuestPanel", questsPanel.transform);
        nextQuestPanel.Background = Add<RectTransform>("Background", nextQuestPanel.transform);
        nextQuestPanel.timeToNextQuestLabel = Label("TimeToNextQuest", nextQuestPanel.transform);
        Add<Button>("AdQuestButton", nextQuestPanel.transform).gameObject.AddComponent<CanvasGroup>();

        questsVisibility = Add<VisibilityOnQuestsCountBehaviour>("QuestsBadge", root);
        questsVisibility.ShowWhenQuestsAvailable = true;
    }

    /// <summary>
    /// Returns the GameObject rather than the behaviour, because questPanelPrefab takes a
    /// GameObject; with no parent it sits at the scene root.
    /// </summary>
    GameObject BuildQuestPanelPrefab() {
        var element = Add<QuestListElementBehaviour>("QuestPanel");
        // A prefab is an asset: it stays inactive and is only cloned.
        element.gameObject.SetActive(false);
        var root = element.transform;
        element.descriptionLabel = Label("Description", root);
        element.progressBarCanvasGroup = Add<CanvasGroup>("ProgressBar", root);
        element.progressBarFillImage = Add<Image>("Fill", root);
        element.progressText = Label("Progress", root);
        element.goldRewardTransform = Add<RectTransform>("GoldReward", root);
        // The gold and experience labels are children of their reward transforms and are not kept
        // in fields.
        Label("GoldLabel", element.goldRewardTransform);
        element.expRewardTransform = Add<RectTransform>("ExpReward", root);
        Label("ExpLabel", element.expRewardTransform);
        element.cancelButton = Add<Button>("CancelButton", root);
        element.indicator = Add<RectTransform>("Indicator", root);
        return element.gameObject;
    }

    /// <summary>
    /// Built at the scene root rather than under the main menu, so it stays active while the menu
    /// is still inactive.
    /// </summary>
    void BuildProgressPanel() {
        progressPanel = Add<QuestProgressPanelBehaviour>("QuestProgressPanel");
        progressPanel.progressVisibilityTime = 2f;
        progressPanel.descriptionLabel = Label("Description", progressPanel.transform);
        progressPanel.progressFillImage = Add<Image>("Fill", progressPanel.transform);
        progressPanel.progressText = Label("Progress", progressPanel.transform);
        progressPanel.completedIndicator = Add<CanvasGroup>("Completed", progressPanel.transform);
    }

    /// <summary>
    /// The player is a plain GameObject with an ordinary Transform, unlike the objects Add makes;
    /// its parts are components on it or children of it.
    /// </summary>
    void BuildPlayer() {
        player = new GameObject("Player");
        player.AddComponent<ActorBehaviour>();
        player.AddComponent<SkinBehaviour>();
        Add<Animator>("Model", player.transform);
        var animation = player.AddComponent<PlayerAnimationBehaviour>();
        animation.crashParticles = Add<ParticleSystem>("Crash", player.transform);
        animation.fallParticles = Add<ParticleSystem>("Fall", player.transform);
        animation.drownParticles = Add<ParticleSystem>("Drown", player.transform);
        var shield = player.AddComponent<PlayerShieldAuraBehaviour>();
        // The aura is a bare child object with no components, made directly so it does not get the
        // RectTransform that Add would give.
        shield.aura = new GameObject("Aura");
        shield.aura.transform.SetParent(player.transform);
        shield.auraExplosion = Add<ParticleSystem>("AuraExplosion", player.transform);

        // The skin's prefab is kept inactive like the quest panel prefab, with its own model
        // Animator and an attack particle view whose particle is a child of the prefab.
        skin = Asset<PlayerSkin>("Knight");
        skin.idleId = 2;
        skin.prefab = new GameObject("KnightSkin");
        skin.prefab.SetActive(false);
        Add<Animator>("KnightModel", skin.prefab.transform);
        var attack = skin.prefab.AddComponent<Zalvevex.Animations.PlayerAttackParticleView>();
        attack.particle = Add<ParticleSystem>("AttackParticle", skin.prefab.transform);
    }
}
