// Starts the game as Unity would: loads the scene, runs frames, and prints what the game did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;

public static class Program {
    public static void Main() {
        // Start has already built the scene, run its first frame and opened the main menu, so the
        // meta singletons read below must exist by now; their accessors dereference null
        // otherwise.
        var scene = GameScene.Start();
        var meta = scene.Contexts.meta;
        Console.WriteLine("Starting biome: " + meta.startingBiome.value.name);
        Console.WriteLine("Current biome: " + meta.currentBiome.value.name);
        Console.WriteLine("Game state: " + meta.gameState.current);
        PlayerLoop.Frame();
        // Only meta entities with a Quest component are listed, and each must also carry the
        // asset, tier, goal, parameters and progress components, which are read without checks.
        foreach (var quest in meta.GetEntities().Where(e => e.hasQuest)) {
            Console.WriteLine("Quest: " + quest.questAsset.asset.GetDescription(quest.questTier.value, quest.questGoal.value,
                quest.questParameters.parameters) + ", " + quest.progress.value + "/" + quest.questGoal.value);
        }
        Console.WriteLine("Next quest in: " + scene.nextQuestPanel.timeToNextQuestLabel.text);
        foreach (var e in Analytics.events) {
            Console.WriteLine("Analytics: " + e.name + " " + string.Join(", ", e.data.Select(p => p.Key + "=" + p.Value)));
        }
        foreach (var key in new[] { "tbs.meta.startingBiome", "tbs.meta.unlockedBiomes", "tbs.meta.ratedUs",
                     "tbs.meta.startingQuestsProgress", "tbs.meta.hasFinishedStartingQuests" }) {
            // Unity's GetString returns its default when the key holds an int, so the default is
            // the stored int as text, while a key that holds a string prints its string.
            Console.WriteLine("Stored " + key + ": " + (PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key, PlayerPrefs.GetInt(key).ToString()) : "(none)"));
        }
    }
}
