/*
 * Declares the Meta entity context and, for components meant to exist once, accessors that find
 * the single entity carrying them. Each entity getter asks Entitas for the group matching one
 * component and takes its single entity, null when there is none. Each Replace method creates a
 * new entity for the component when none has it and otherwise replaces the component on the entity
 * found, which keeps at most one carrier per component. Two flags, SaveRequest and NewQuestForced,
 * are set by creating an entity and cleared by destroying it.
 */
using System;
using Zalvevex;
using Zalvevex.Board;
using Zalvevex.Common;
using Zalvevex.Inventory.MetaLevel;
using Zalvevex.Quests;
using Zalvevex.RateUs;

/// <summary>
/// Generic over MetaEntity, so CreateEntity and the groups hand back MetaEntity directly.
/// </summary>
public sealed class MetaContext : Entitas.Context<MetaEntity> {

    /// <summary>
    /// Passes the component count and the name and type arrays from MetaComponentsLookup, starts
    /// creation indices at 0 and gives each entity an Entitas.UnsafeAERC reference counter; the
    /// arrays must match the lookup's indices.
    /// </summary>
    public MetaContext()
        : base(MetaComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Meta",
                MetaComponentsLookup.componentNames,
                MetaComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()) {
    }

    /// <summary>
    /// Entitas's GetSingleEntity returns null for an empty group and throws when the group holds
    /// more than one entity, so this relies on Replace never making a second carrier.
    /// </summary>
    public MetaEntity currentBiomeEntity { get { return GetGroup(MetaMatcher.CurrentBiome).GetSingleEntity(); } }
    /// <summary>
    /// No null check: with no CurrentBiome entity this dereferences null, so test hasCurrentBiome
    /// first.
    /// </summary>
    public CurrentBiomeComponent currentBiome { get { return currentBiomeEntity.currentBiome; } }
    public bool hasCurrentBiome { get { return currentBiomeEntity != null; } }

    /// <summary>
    /// The biome and its start distance are stored together; a first call on an empty context
    /// creates one new entity holding both, and a later call replaces both on that same entity.
    /// </summary>
    public void ReplaceCurrentBiome(Biome newValue, float newStartDistance) {
        var entity = currentBiomeEntity;
        if (entity == null) {
            CreateEntity().AddCurrentBiome(newValue, newStartDistance);
        } else {
            entity.ReplaceCurrentBiome(newValue, newStartDistance);
        }
    }

    public MetaEntity newUnlockedBiomeEntity { get { return GetGroup(MetaMatcher.NewUnlockedBiome).GetSingleEntity(); } }
    /// <summary>
    /// Unlike current biome, this, the previous and the starting biome have no has check, so
    /// callers must know the entity exists before reading the component.
    /// </summary>
    public NewUnlockedBiomeComponent newUnlockedBiome { get { return newUnlockedBiomeEntity.newUnlockedBiome; } }

    public void ReplaceNewUnlockedBiome(Biome newValue) {
        var entity = newUnlockedBiomeEntity;
        if (entity == null) {
            // Each singleton gets its own new entity, so the new-unlocked biome does not share an
            // entity with the current biome.
            CreateEntity().AddNewUnlockedBiome(newValue);
        } else {
            entity.ReplaceNewUnlockedBiome(newValue);
        }
    }

    public MetaEntity previousBiomeEntity { get { return GetGroup(MetaMatcher.PreviousBiome).GetSingleEntity(); } }
    public PreviousBiomeComponent previousBiome { get { return previousBiomeEntity.previousBiome; } }

    public void ReplacePreviousBiome(Biome newValue) {
        var entity = previousBiomeEntity;
        if (entity == null) {
            CreateEntity().AddPreviousBiome(newValue);
        } else {
            entity.ReplacePreviousBiome(newValue);
        }
    }

    public MetaEntity startingBiomeEntity { get { return GetGroup(MetaMatcher.StartingBiome).GetSingleEntity(); } }
    public StartingBiomeComponent startingBiome { get { return startingBiomeEntity.startingBiome; } }

    public void ReplaceStartingBiome(Biome newValue) {
        var entity = startingBiomeEntity;
        if (entity == null) {
            CreateEntity().AddStartingBiome(newValue);
        } else {
            entity.ReplaceStartingBiome(newValue);
        }
    }

    public MetaEntity rewardedAdReadyEntity { get { return GetGroup(MetaMatcher.RewardedAdReady).GetSingleEntity(); } }
    public RewardedAdReadyComponent rewardedAdReady { get { return rewardedAdReadyEntity.rewardedAdReady; } }
    /// <summary>
    /// Reports whether the entity exists, not the stored bool, so an entity holding false still
    /// counts as present.
    /// </summary>
    public bool hasRewardedAdReady { get { return rewardedAdReadyEntity != null; } }

    public void ReplaceRewardedAdReady(bool newValue) {
        var entity = rewardedAdReadyEntity;
        if (entity == null) {
            CreateEntity().AddRewardedAdReady(newValue);
        } else {
            entity.ReplaceRewardedAdReady(newValue);
        }
    }

    public MetaEntity saveRequestEntity { get { return GetGroup(MetaMatcher.SaveRequest).GetSingleEntity(); } }
    public bool flagSaveRequest {
        get { return saveRequestEntity != null; }
        set {
            var entity = saveRequestEntity;
            // Acts only when the wanted value differs from the present state, so repeated sets of
            // the same value do nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().flagSaveRequest = true;
                } else {
                    // Clearing destroys the whole entity that carried the flag, not only the flag,
                    // so any other component placed on that entity goes with it.
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity gameStateEntity { get { return GetGroup(MetaMatcher.GameState).GetSingleEntity(); } }
    public GameStateComponent gameState { get { return gameStateEntity.gameState; } }
    public bool hasGameState { get { return gameStateEntity != null; } }

    /// <summary>
    /// The caller passes both the new and the previous state; this method does not copy the old
    /// current value into previous.
    /// </summary>
    public void ReplaceGameState(GameState newCurrent, GameState newPrevious) {
        var entity = gameStateEntity;
        if (entity == null) {
            CreateEntity().AddGameState(newCurrent, newPrevious);
        } else {
            entity.ReplaceGameState(newCurrent, newPrevious);
        }
    }

    public MetaEntity metaLevelEntity { get { return GetGroup(MetaMatcher.MetaLevel).GetSingleEntity(); } }
    public MetaLevelComponent metaLevel { get { return metaLevelEntity.metaLevel; } }

    public void ReplaceMetaLevel(float newValue) {
        var entity = metaLevelEntity;
        if (entity == null) {
            CreateEntity().AddMetaLevel(newValue);
        } else {
            entity.ReplaceMetaLevel(newValue);
        }
    }

    public MetaEntity hasFinishedStartingQuestsEntity { get { return GetGroup(MetaMatcher.HasFinishedStartingQuests).GetSingleEntity(); } }
    /// <summary>
    /// Read without a null check; the entity exists only after ReplaceHasFinishedStartingQuests has
    /// run once.
    /// </summary>
    public HasFinishedStartingQuestsComponent hasFinishedStartingQuests { get { return hasFinishedStartingQuestsEntity.hasFinishedStartingQuests; } }

    public void ReplaceHasFinishedStartingQuests(bool newValue) {
        var entity = hasFinishedStartingQuestsEntity;
        if (entity == null) {
            CreateEntity().AddHasFinishedStartingQuests(newValue);
        } else {
            entity.ReplaceHasFinishedStartingQuests(newValue);
        }
    }

    public MetaEntity lastQuestClaimedDateEntity { get { return GetGroup(MetaMatcher.LastQuestClaimedDate).GetSingleEntity(); } }
    public LastQuestClaimedDateComponent lastQuestClaimedDate { get { return lastQuestClaimedDateEntity.lastQuestClaimedDate; } }

    /// <summary>
    /// The DateTime is stored as given, with no time zone or kind conversion here.
    /// </summary>
    public void ReplaceLastQuestClaimedDate(DateTime newValue) {
        var entity = lastQuestClaimedDateEntity;
        if (entity == null) {
            CreateEntity().AddLastQuestClaimedDate(newValue);
        } else {
            entity.ReplaceLastQuestClaimedDate(newValue);
        }
    }

    public MetaEntity lastRerolledQuestEntity { get { return GetGroup(MetaMatcher.LastRerolledQuest).GetSingleEntity(); } }
    public LastRerolledQuestComponent lastRerolledQuest { get { return lastRerolledQuestEntity.lastRerolledQuest; } }
    /// <summary>
    /// One of the few presence checks, true once a quest has been stored as the last rerolled one.
    /// </summary>
    public bool hasLastRerolledQuest { get { return lastRerolledQuestEntity != null; } }

    public void ReplaceLastRerolledQuest(Quest newValue) {
        var entity = lastRerolledQuestEntity;
        if (entity == null) {
            CreateEntity().AddLastRerolledQuest(newValue);
        } else {
            entity.ReplaceLastRerolledQuest(newValue);
        }
    }

    public MetaEntity lastTimeQuestsVisibleDateEntity { get { return GetGroup(MetaMatcher.LastTimeQuestsVisibleDate).GetSingleEntity(); } }
    public LastTimeQuestsVisibleDateComponent lastTimeQuestsVisibleDate { get { return lastTimeQuestsVisibleDateEntity.lastTimeQuestsVisibleDate; } }

    public void ReplaceLastTimeQuestsVisibleDate(DateTime newValue) {
        var entity = lastTimeQuestsVisibleDateEntity;
        if (entity == null) {
            CreateEntity().AddLastTimeQuestsVisibleDate(newValue);
        } else {
            entity.ReplaceLastTimeQuestsVisibleDate(newValue);
        }
    }

    public MetaEntity newQuestForcedEntity { get { return GetGroup(MetaMatcher.NewQuestForced).GetSingleEntity(); } }
    public bool isNewQuestForced {
        get { return newQuestForcedEntity != null; }
        set {
            var entity = newQuestForcedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNewQuestForced = true;
                } else {
                    // As with the save request, clearing destroys the entity itself.
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity startingQuestsProgressEntity { get { return GetGroup(MetaMatcher.StartingQuestsProgress).GetSingleEntity(); } }
    public StartingQuestsProgressComponent startingQuestsProgress { get { return startingQuestsProgressEntity.startingQuestsProgress; } }

    public void ReplaceStartingQuestsProgress(int newValue) {
        var entity = startingQuestsProgressEntity;
        if (entity == null) {
            CreateEntity().AddStartingQuestsProgress(newValue);
        } else {
            entity.ReplaceStartingQuestsProgress(newValue);
        }
    }

    /// <summary>
    /// Only the entity getter exists for TimeToNextQuest, so its value is read from the entity.
    /// </summary>
    public MetaEntity timeToNextQuestEntity { get { return GetGroup(MetaMatcher.TimeToNextQuest).GetSingleEntity(); } }

    public void ReplaceTimeToNextQuest(float newValue) {
        var entity = timeToNextQuestEntity;
        if (entity == null) {
            CreateEntity().AddTimeToNextQuest(newValue);
        } else {
            entity.ReplaceTimeToNextQuest(newValue);
        }
    }

    public MetaEntity hasRatedUsEntity { get { return GetGroup(MetaMatcher.HasRatedUs).GetSingleEntity(); } }
    public HasRatedUsComponent hasRatedUs { get { return hasRatedUsEntity.hasRatedUs; } }

    /// <summary>
    /// As with the other bool singletons, a stored false still leaves the entity in place, so
    /// presence and the stored value are separate facts.
    /// </summary>
    public void ReplaceHasRatedUs(bool newValue) {
        var entity = hasRatedUsEntity;
        if (entity == null) {
            CreateEntity().AddHasRatedUs(newValue);
        } else {
            entity.ReplaceHasRatedUs(newValue);
        }
    }

    public MetaEntity lastRateUsShownDateEntity { get { return GetGroup(MetaMatcher.LastRateUsShownDate).GetSingleEntity(); } }
    public LastRateUsShownDateComponent lastRateUsShownDate { get { return lastRateUsShownDateEntity.lastRateUsShownDate; } }

    public void ReplaceLastRateUsShownDate(DateTime newValue) {
        var entity = lastRateUsShownDateEntity;
        if (entity == null) {
            CreateEntity().AddLastRateUsShownDate(newValue);
        } else {
            entity.ReplaceLastRateUsShownDate(newValue);
        }
    }
}
