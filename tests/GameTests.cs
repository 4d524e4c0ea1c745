/*
 * Plays the game through Scene by typed lines of input and checks what the screen shows: stage
 * choice, the corridor run and its knives, the battle, game over, retry, the gallery and the saved
 * record. Start builds each Scene with its own prefs file and a fixed random seed. Play and the
 * frame helpers then drive it, and the scene's indexer reads objects back. RunToArrival, Battle
 * and GameOver chain these steps, so a test can begin at a known point of play.
 * HighestStageAfterRestart instead reuses the current prefs file, to check what a round saved.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in statics, and the engine's input and prefs are shared too.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays through the scene that host/ builds, as a player would, and reads what it shows.
public class GameTests
{
    // Starts the program anew with a prefs file of its own, holding the record that a player's
    // earlier rounds would have saved.
    static Scene Start(int record = 0)
    {
        // Path.GetTempFileName creates an empty file, so Load in the new Scene finds no keys and
        // each GetInt falls back to its default, unless a record is written below.
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Path.GetTempFileName());
        if (record > 0)
        {
            // Save writes every entry of the shared static prefs dictionary to the new file,
            // including any left there by an earlier scene; the Scene constructor's Load then
            // reads them back as the record.
            PlayerPrefs.SetInt("score", record);
            PlayerPrefs.Save();
        }
        var scene = new Scene();
        // Seed 1 makes UnityEngine.Random give the same values in each test, which the exact
        // positions checked below rely on; the one frame runs each script's first Update after
        // Start.
        Play(scene, "seed 1", "frames 1");
        return scene;
    }

    /// <summary>
    /// Drops what each line prints, so use scene.Run directly where the output is checked, as with
    /// show.
    /// </summary>
    static void Play(Scene scene, params string[] lines)
    {
        foreach (var line in lines)
            scene.Run(line);
    }

    /// <summary>
    /// Only the x scale is tested here, while Show also needs y to be nonzero.
    /// </summary>
    static bool Visible(Scene scene, string name) => scene[name].GetComponent<RectTransform>().localScale.x != 0;
    static string Text(Scene scene, string name) => scene[name].GetComponent<Text>().text;
    static float Fill(Scene scene, string name) => scene[name].GetComponent<Image>().fillAmount;
    static float Z(Scene scene, string name) => scene[name].transform.localPosition.z;

    /// <summary>
    /// done is checked before each frame, so a condition that already holds runs no frame, and a
    /// condition still false after 200 frames fails the test instead of looping forever.
    /// </summary>
    static void RunUntil(Scene scene, Func<bool> done)
    {
        for (var frame = 0; !done(); frame++)
        {
            Assert.True(frame < 200);
            scene.Run("frames 1");
        }
    }

    // Runs the corridor from the title to its end, jumping each knife a few frames before it.
    static void RunToArrival(Scene scene)
    {
        scene.Run("titlePush");
        // The loop ends only when the corridor z equals 18.7f exactly; a run that steps past that
        // value without landing on it reaches the 3000-frame cap and fails.
        for (var frame = 0; Z(scene, "roukaScript") != 18.7f; frame++)
        {
            Assert.True(frame < 3000);
            // Frame clears Input.tapped after every Update, so a tap lasts for the next frame
            // only; this test taps while the knife z is in the window -3.5 < z <= -2.8.
            if (Z(scene, "kunaiScript") is > -3.5f and <= -2.8f)
                scene.Run("tap");
            scene.Run("frames 1");
        }
        // gotitleScript showing here would mean a knife ended the run before arrival.
        Assert.False(Visible(scene, "gotitleScript"));
    }

    static Scene Battle(int record = 0, params string[] title)
    {
        var scene = Start(record);
        Play(scene, title);
        RunToArrival(scene);
        // These are the timed taps after arrival that lead into the battle; title lines such as
        // "uePush 9" are played before titlePush to choose a stage.
        Play(scene, "frames 60", "tap", "frames 70", "tap", "frames 2");
        return scene;
    }

    static Scene GameOver(int record = 0, params string[] title)
    {
        var scene = Start(record);
        Play(scene, title);
        scene.Run("titlePush");
        // With no taps given, this stops on the first frame that shows gotitleScript.
        RunUntil(scene, () => Visible(scene, "gotitleScript"));
        return scene;
    }

    [Fact]
    public void StageSelectStaysWithinOneAndTheRecord()
    {
        var scene = Start(record: 3);
        Assert.True(Visible(scene, "titleScript"));
        // With record 3, sitaPush stays at STAGE1 and five uePush calls stop at STAGE3.
        Play(scene, "sitaPush", "frames 1");
        Assert.Equal("STAGE1", Text(scene, "titlemojiScript"));
        Play(scene, "uePush 5", "frames 1");
        Assert.Equal("STAGE3", Text(scene, "titlemojiScript"));
        // No script has a public method named jump, so Run returns its unknown-command line.
        Assert.Equal("unknown command: jump\n", scene.Run("jump"));

        scene = Start(record: 51);
        // A record of 51 still stops the choice at STAGE50.
        Play(scene, "uePush 60", "frames 1");
        Assert.Equal("STAGE50", Text(scene, "titlemojiScript"));
    }

    [Fact]
    public void RunStartsAndCountsDownTheDistance()
    {
        var scene = Start();
        Assert.Equal("", Text(scene, "huranmadeScript"));
        Play(scene, "titlePush", "frames 10");
        Assert.False(Visible(scene, "titleScript"));
        Assert.Equal("フランまであと:293m", Text(scene, "huranmadeScript"));
        // Ten frames after titlePush, the corridor z is 6.1 to three decimals.
        Assert.Equal(6.1f, Z(scene, "roukaScript"), 3);
    }

    [Fact]
    public void KnifeWithNoJumpEndsTheRun()
    {
        var scene = GameOver();
        Assert.True(Visible(scene, "yarinaosiScript"));
        // show lists one kunaiScript sound and resets that count for the next show.
        Assert.Contains("sound kunaiScript x1", scene.Run("show"));
        Assert.Equal(1, scene["remiliaScript"].GetComponent<Animator>().GetInteger("bitan"));
        scene.Run("frames 40");
        var stopped = Z(scene, "roukaScript");
        // After 40 more frames the corridor has stopped, since five further frames leave its z
        // unchanged.
        scene.Run("frames 5");
        Assert.Equal(stopped, Z(scene, "roukaScript"));
    }

    [Fact]
    public void TapJumpsTheKnifeButNotTheRedOne()
    {
        var scene = Start();
        scene.Run("titlePush");
        RunUntil(scene, () => Z(scene, "kunaiScript") > -3.5f);
        // A tap once the knife is past -3.5 sends it below -30 within ten frames, and the run goes
        // on.
        Play(scene, "tap", "frames 10");
        Assert.True(Z(scene, "kunaiScript") < -30);
        Assert.False(Visible(scene, "gotitleScript"));

        // Waits for the red knife while the plain one is far behind, so this tap can only meet the
        // red one.
        RunUntil(scene, () => Z(scene, "akakunaiScript") > -3.5f && Z(scene, "kunaiScript") < -20);
        Play(scene, "tap", "frames 10");
        Assert.True(Visible(scene, "gotitleScript"));
        Assert.Equal(1, scene["remiliaScript"].GetComponent<Animator>().GetInteger("butukari"));
    }

    [Fact]
    public void RetryResumesTheRunWithAnAdFromStageTwo()
    {
        // Record 2 lets uePush choose stage two; the show below clears the counts, so the later
        // show sees only the retry's ad.
        var scene = GameOver(2, "uePush", "frames 1");
        scene.Run("show");
        Play(scene, "frames 40", "yarinaosiButtonPush", "frames 1");
        Assert.False(Visible(scene, "gotitleScript"));
        Assert.False(Visible(scene, "yarinaosiScript"));
        Assert.Contains("ads shown 1", scene.Run("show"));
        var z = Z(scene, "roukaScript");
        scene.Run("frames 1");
        // One frame after the retry, the corridor moves by 0.63, so the run has resumed.
        Assert.Equal(z + 0.63f, Z(scene, "roukaScript"), 3);

        scene = GameOver();
        Play(scene, "yarinaosiButtonPush", "frames 1");
        // At stage one the retry shows no ad.
        Assert.DoesNotContain("ads shown", scene.Run("show"));

        // Offline no ad is ready, and the retry button still shows.
        UnityEngine.Advertisements.Advertisement.offline = true;
        // Advertisement.offline is a shared static, so finally restores it even when an assertion
        // fails, and later tests stay online.
        try
        {
            scene = GameOver();
            Assert.True(Visible(scene, "yarinaosiScript"));
        }
        finally
        {
            UnityEngine.Advertisements.Advertisement.offline = false;
        }
    }

    [Fact]
    public void ArrivalWaitsForTapsThenEntersBattle()
    {
        var scene = Start();
        RunToArrival(scene);
        Play(scene, "frames 100");
        // An exact float comparison, which holds because the seeded run reaches the same camera x
        // after 100 waiting frames.
        Assert.Equal(-0.1568761f, scene["cameraScript"].transform.position.x);
        Assert.Equal("", Text(scene, "huranmadeScript"));
        Assert.False(Visible(scene, "hpmidoriScript"));

        Play(scene, "tap", "frames 30", "tap", "frames 2");
        // A second tap only 30 frames after the first does not bring in the battle yet.
        Assert.False(Visible(scene, "hpmidoriScript"));
        Assert.NotEqual(-0.1568761f, scene["cameraScript"].transform.position.x);

        Play(scene, "frames 40", "tap", "frames 2");
        // A tap 40 frames later brings in both HP gauges and the dodge, with the camera at x
        // -0.626.
        Assert.True(Visible(scene, "hpmidoriScript"));
        Assert.True(Visible(scene, "huranlifeScript"));
        Assert.True(Visible(scene, "kaihiScript"));
        Assert.Equal(-0.626f, scene["cameraScript"].transform.position.x);
    }

    [Fact]
    public void BattleHitsBothWaysAndTheDodgeBlocks()
    {
        var scene = Battle();
        Play(scene, "Atarihajime", "Atarihajime", "frames 1");
        // Two Atarihajime calls with no Atariowari between them take HP only from 1 to 0.9.
        Assert.Equal(0.9f, Fill(scene, "hpmidoriScript"), 4);
        Assert.True(Visible(scene, "kikenScript"));
        Play(scene, "Atariowari", "KaihiPush", "Atarihajime", "Atariowari", "frames 1");
        // With KaihiPush before it, a hit between Atariowari calls leaves HP at 0.9.
        Assert.Equal(0.9f, Fill(scene, "hpmidoriScript"), 4);
        Play(scene, "frames 10", "Atarihajime", "frames 1");
        // Ten frames later the same hit gets through and HP drops to 0.8.
        Assert.Equal(0.8f, Fill(scene, "hpmidoriScript"), 4);
        Play(scene, "Oraoraoraora", "Oraaa", "frames 1");
        // Oraoraoraora and Oraaa together take the boss gauge to 0.99 and set the battle parameter
        // to 2.
        Assert.Equal(0.99f, Fill(scene, "huranlifeScript"), 4);
        Assert.Equal(2, scene["remiliaScript"].GetComponent<Animator>().GetInteger("battle"));
    }

    [Fact]
    public void HigherStagesHitHarderAndTakeMoreBlows()
    {
        var scene = Battle(10, "uePush 9");
        Play(scene, "Atarihajime", "Oraaa", "frames 1");
        // At stage 10 one hit takes HP to 0.82 instead of 0.9, and one Oraaa takes the boss gauge
        // to 1 - 0.00866667.
        Assert.Equal(0.82f, Fill(scene, "hpmidoriScript"), 4);
        Assert.Equal(1 - 0.00866667f, Fill(scene, "huranlifeScript"), 4);
    }

    [Fact]
    public void BossAtZeroIsAWin()
    {
        var scene = Battle();
        // At stage one, 101 Oraaa calls end in a win, and with no earlier show the screen reports
        // 101 remiliaScript sounds.
        Play(scene, "Oraaa 101", "frames 2");
        var screen = scene.Run("show");
        Assert.Contains("syouhaiScript \"You win!\"", screen);
        Assert.Contains("sound remiliaScript x101", screen);
        Assert.True(Visible(scene, "gotitleScript"));
        Assert.False(Visible(scene, "kaihiScript"));
    }

    static void Lose(Scene scene)
    {
        // Eleven Atarihajime and Atariowari pairs; at the 0.1 per hit seen in the battle test, HP
        // would go from 1 to -0.1, and Image clamps fillAmount, so the gauge reads 0.
        for (var hit = 0; hit < 11; hit++)
            Play(scene, "Atarihajime", "Atariowari");
        scene.Run("frames 2");
    }

    [Fact]
    public void HpBelowZeroLosesAndReviveRestoresIt()
    {
        var scene = Battle();
        Lose(scene);
        Assert.Equal("You lose.", Text(scene, "syouhaiScript"));
        Assert.Equal(0, Fill(scene, "hpmidoriScript"));
        Assert.True(Visible(scene, "husiScript"));

        // husiPush restores the full gauge, hides husiScript, clears the result text and sets
        // huranScript's husitori to 1.
        Play(scene, "husiPush", "frames 2");
        Assert.Equal(1, Fill(scene, "hpmidoriScript"));
        Assert.False(Visible(scene, "husiScript"));
        Assert.Equal("", Text(scene, "syouhaiScript"));
        Assert.Equal(1, scene["huranScript"].GetComponent<Animator>().GetInteger("husitori"));
    }

    // Starts the program again, and tries to raise the stage past the record that it read back.
    static string HighestStageAfterRestart()
    {
        // Unlike Start, this keeps the file that UNITY_PLAYERPREFS already names, so the new Scene
        // reads back what the last round saved, and one uePush reaches STAGE2 only if the record
        // was raised.
        var scene = new Scene();
        Play(scene, "uePush", "frames 1");
        return Text(scene, "titlemojiScript");
    }

    [Fact]
    public void BackToTitleRaisesTheRecordOnlyOnAWin()
    {
        var scene = Battle();
        Play(scene, "Oraaa 101", "frames 2", "gotitlePush", "frames 1");
        Assert.True(Visible(scene, "titleScript"));
        Assert.Equal("STAGE1", Text(scene, "titlemojiScript"));
        Assert.Equal("STAGE2", HighestStageAfterRestart());

        // GameOver begins with an empty prefs file of its own, so the check after it sees only
        // what that round saved.
        GameOver().Run("gotitlePush");
        Assert.Equal("STAGE1", HighestStageAfterRestart());
        scene = Battle();
        Lose(scene);
        scene.Run("gotitlePush");
        Assert.Equal("STAGE1", HighestStageAfterRestart());
    }

    [Fact]
    public void GalleryShowsUnlockedPagesWithinItsBounds()
    {
        var scene = Start(record: 6);
        // With record 6, the gallery opens on its first page and covers the title.
        Play(scene, "GyarariPush", "frames 1");
        Assert.True(Visible(scene, "gyarahaikeiScript"));
        Assert.False(Visible(scene, "titleScript"));
        Assert.True(Visible(scene, "rawimage1s"));
        Assert.Equal("レミリア「ほう・・・向かってくるのか・・・」", Text(scene, "remiriathink"));

        Play(scene, "migiPush", "frames 1");
        Assert.False(Visible(scene, "r2s"));
        Assert.Equal("レミリア「STAGE10をクリアで解禁されるわ」", Text(scene, "remiriathink"));
        // The next page stays hidden and shows its unlock text, three hidariPush calls stop at the
        // first page, and twelve migiPush calls stop at the last text.
        Play(scene, "hidariPush 3", "frames 1");
        Assert.True(Visible(scene, "rawimage1s"));
        Play(scene, "migiPush 12", "frames 1");
        Assert.Equal("レミリア「STAGE50をクリアで解禁されるわ」", Text(scene, "remiriathink"));

        // serihuPush clears the gallery text, and modoruPush returns to the title.
        Play(scene, "serihuPush", "frames 1");
        Assert.Equal("", Text(scene, "remiriathink"));
        Play(scene, "modoruPush", "frames 1");
        Assert.False(Visible(scene, "gyarahaikeiScript"));
        Assert.True(Visible(scene, "titleScript"));
    }

    [Fact]
    public void HowToPlayPagesCycle()
    {
        var scene = Start();
        Assert.True(Visible(scene, "asobikataa"));
        // Three pushes show the first page, then the second, then neither.
        Play(scene, "asobiPush", "frames 1");
        Assert.True(Visible(scene, "asobi1Script"));
        Assert.False(Visible(scene, "asobi2Script"));
        Play(scene, "asobiPush", "frames 1");
        Assert.False(Visible(scene, "asobi1Script"));
        Assert.True(Visible(scene, "asobi2Script"));
        Play(scene, "asobiPush", "frames 1");
        Assert.False(Visible(scene, "asobi2Script"));
    }

    [Fact]
    public void DebugReadoutShowsTheDodgeAndTheAttack()
    {
        var scene = Start();
        Assert.Equal("kaihimuteki=0、フランの攻撃＝0", Text(scene, "testScript"));
        // The debug text follows KaihiPush and Atarihajime even outside the battle.
        Play(scene, "KaihiPush", "Atarihajime", "frames 1");
        Assert.Equal("kaihimuteki=0.87、フランの攻撃＝1", Text(scene, "testScript"));
    }
}
