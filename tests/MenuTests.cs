/*
 * Drives the front, menu and level-selection scenes through Program.Run commands and checks which
 * objects are shown. Scores come from GameTest.Best, written before each Program.Load so the
 * freshly built scene meets them, and static unlock flags are reset by hand, since Engine.Load
 * keeps static fields between scenes.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void FrontScreenGoesFullscreenAndOpensTheMenus()
    {
        // Takes the size before loading, since the test expects the front scene to switch to full
        // screen while keeping width and height unchanged.
        int width = Screen.width, height = Screen.height;
        Program.Load("front");
        Assert.True(Screen.fullScreen);
        Assert.Equal((width, height), (Screen.width, Screen.height));

        // Do fails the test on any reply not starting with "scene: ", so a press that no script in
        // the scene answers fails here.
        Do("press OpenMainMenu");
        Assert.Equal("ini kedua", Engine.scene);
        Do("press lanjut");
        Assert.Equal("LevelSelection", Engine.scene);
    }

    [Fact]
    public void LevelSelectionShowsBestsAndUnlocksFrom2500()
    {
        // A new run starts with the stages locked.
        mapmanagerbaru.isUnlockStage1 = mapmanagerbaru.isUnlockStage2 = false;
        // Index i stands for stage number i + 2: Medium is stage 2, Hard is stage 3.
        string[] stages = { "Medium", "Hard" };
        // 2499 and 2500 sit on either side of the threshold the test expects: stages open only
        // from 2500 up.
        foreach (int best in new[] { 2499, 2500 })
        {
            // Hard's best stays 7, so the Hard stage opening at 2500 can follow only from the
            // other two bests.
            Best(best, best, 7);
            Program.Load("LevelSelection");
            Assert.Equal(new[] { best.ToString(), best.ToString(), "7" }, new[] { TextOf("highscoreEasy"), TextOf("highscoreMedium"), TextOf("highscoreHard") });
            for (int i = 0; i < 2; i++)
            {
                string stage = "Stage" + stages[i];
                Do("press bukainidulustage" + (i + 2));
                // Wire creates every Canvas and Stage...Unlock object hidden, so any of them shown
                // here was shown by the scene's scripts.
                Assert.Equal(best >= 2500, Shown(stage + "Canvas"));
                Assert.Equal(best < 2500, Shown(stage + "Canvas2"));
                Assert.Equal(best >= 2500, Shown(stage + "Unlock"));
                Assert.Equal(best < 2500, Shown(stage + "Lock"));
                // The second gateway is expected to close whichever panel, locked or open, was
                // shown.
                Do("press stage" + (i + 2) + "Gateway2");
                Assert.False(Shown(stage + "Canvas") || Shown(stage + "Canvas2"));
            }
        }
        Do("press bukainidulustage1");
        Assert.True(Shown("StageEasyCanvas"));
        Do("press stage1Gateway2");
        Assert.False(Shown("StageEasyCanvas"));

        string[] scenes = { "easy", "medium", "hard" };
        for (int i = 0; i < 3; i++)
        {
            // Reloaded each time, because a gateway press moves to another scene.
            Program.Load("LevelSelection");
            Do("press stage" + (i + 1) + "Gateway");
            Assert.Equal(scenes[i], Engine.scene);
        }
    }

    [Fact]
    public void FoodpediaEntriesUnlockAtTheirThresholds()
    {
        // A new run starts with every entry locked.
        foodpedia.isUnlockBawangGoreng = foodpedia.isUnlockAyamGoreng = foodpedia.isUnlockTempe = foodpedia.isUnlockKerupuk = false;
        // With these bests only the Tempe entry is expected open; 530 raises each by one to open
        // them all.
        Best(99, 99, 2499);
        Program.Load("ini kedua");
        Do("press bukaFoodPedia");
        Assert.True(Shown("foodpedia1"));
        Do("press tutupFoodPedia");
        Assert.False(Shown("foodpedia1"));
        Do("press bukaNasi");
        Assert.True(Shown("nasiuduk1"));
        Do("press keluarNasi");
        Assert.False(Shown("nasiuduk1"));
        Entry("Bawang", false);
        Entry("Ayam", false);
        Entry("Tempe", true);
        Entry("Kerupuk", false);

        Best(100, 100, 2500);
        Program.Load("ini kedua");
        Entry("Bawang", true);
        Entry("Ayam", true);
        Entry("Tempe", true);
        Entry("Kerupuk", true);
    }

    /// <summary>
    /// Object names use the lowercased name but press methods keep it as given: "Bawang" checks
    /// StagebawangUnlock, bawang1 and bawangNO1 and presses bukaBawang and tutupBawang.
    /// </summary>
    static void Entry(string name, bool unlocked)
    {
        string entry = name.ToLower();
        Assert.Equal(unlocked, Shown("Stage" + entry + "Unlock"));
        Assert.Equal(!unlocked, Shown("Stage" + entry + "Lock"));
        Do("press buka" + name);
        Assert.Equal(unlocked, Shown(entry + "1"));
        Assert.Equal(!unlocked, Shown(entry + "NO1"));
        Do("press tutup" + name);
        Assert.False(Shown(entry + "1") || Shown(entry + "NO1"));
    }
}
