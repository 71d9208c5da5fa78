// Jobs 1-8, 21 and 22: language, menus, lessons, loading screens, mute and ads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts from Game.NewInstall, which wipes PlayerPrefs, sets CurrentCulture to the
/// invariant culture and loads the named scene. Results are read back through PlayerPrefs keys, the
/// active scene name and the fields of the scripts the test built.
/// </summary>
public class MenuTests
{
    // The lesson of each car level 1-22 and each walker level 1-8.
    static readonly int[] CarLesson = { 1, 1, 2, 2, 3, 3, 3, 3, 4, 4, 5, 5, 5, 6, 6, 7, 7, 8, 8, 8, 9, 9 };
    static readonly int[] WalkerLesson = { 1, 1, 2, 2, 3, 3, 4, 4 };
    /// <summary>
    /// Clips are in language-code order, so the clip at index i belongs to code i + 1. For example,
    /// code 9 maps to "hindi". Narrations relies on this ordering.
    /// </summary>
    static readonly string[] Clips =
    {
        "portugues", "ingles", "russo", "espanhol", "japones", "chines", "indonesio", "frances", "hindi",
        "italiano", "arabe", "alemao", "grego", "coreano",
    };

    /// <summary>
    /// Each device culture must map to one stored float code. zh-CN and zh-TW share 6, and fi-FI,
    /// which has no row of its own, must land on 2, the same code as en-US.
    /// </summary>
    [Theory]
    [InlineData("pt-BR", 1f)]
    [InlineData("en-US", 2f)]
    [InlineData("ru-RU", 3f)]
    [InlineData("es-ES", 4f)]
    [InlineData("ja-JP", 5f)]
    [InlineData("zh-CN", 6f)]
    [InlineData("zh-TW", 6f)]
    [InlineData("id-ID", 7f)]
    [InlineData("fr-FR", 8f)]
    [InlineData("it-IT", 10f)]
    [InlineData("ar-EG", 11f)]
    [InlineData("de-DE", 12f)]
    [InlineData("el-GR", 13f)]
    [InlineData("ko-KR", 14f)]
    [InlineData("fi-FI", 2f)]
    public void FirstLaunchStoresTheDeviceLanguageAndLaterLaunchesKeepTheChoice(string device, float code)
    {
        // Only CurrentUICulture is swapped here, while NewInstall resets CurrentCulture. The
        // device language set here therefore survives the install, and the finally block puts the
        // old UI culture back so later tests do not inherit it.
        CultureInfo before = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo(device);
        try
        {
            // NewInstall deletes every PlayerPrefs key, so "linguaa" starts unset and the first
            // menu frame has to write the device's code.
            Game.NewInstall("menu");
            Scenes.BuildMenu();
            Engine.Frame(0.02f);
            Assert.Equal(code, PlayerPrefs.GetFloat("linguaa"));

            // The stored 9 is not the code of any device culture in the rows, so reading 9 back
            // after a reload shows that the menu keeps an existing choice rather than rewriting
            // it.
            PlayerPrefs.SetFloat("linguaa", 9f);
            SceneManager.LoadScene("menu");
            Scenes.BuildMenu();
            Engine.Frame(0.02f);
            Assert.Equal(9f, PlayerPrefs.GetFloat("linguaa"));
        }
        finally
        {
            CultureInfo.CurrentUICulture = before;
        }
    }

    /// <summary>
    /// Codes yields the rows 1 through 14, one argument per row, one for each language button.
    /// </summary>
    public static IEnumerable<object[]> Codes() => Enumerable.Range(1, 14).Select(code => new object[] { code });

    [Theory]
    [MemberData(nameof(Codes))]
    public void LanguagePickerStoresTheTappedCodeAndOpensTheMenu(int code)
    {
        // The button field names are listed in code order, so code c reads index c - 1. For
        // example, code 2 reads "enus". Reflection then fetches lengpt's public Button field with
        // that name.
        string[] buttons = { "ptbr", "enus", "russo", "espanhol", "japones", "chines", "indonesio", "frances", "hindi",
            "italiano", "arabe", "alemao", "grego", "coreano" };
        Game.NewInstall("linguagem");
        lengpt picker = Host.Fill(Host.Add<lengpt>("linguagem"));
        Engine.Frame(0.02f);
        Host.Tap((Button)typeof(lengpt).GetField(buttons[code - 1]).GetValue(picker));
        Assert.Equal(code, PlayerPrefs.GetFloat("linguaa"));
        Assert.Equal("menu", Game.Scene);
    }

    /// <summary>
    /// Texts collects every public field of lingua whose type is Text, so the test covers all of
    /// them without naming each one.
    /// </summary>
    static Text[] Texts(lingua texts) =>
        typeof(lingua).GetFields().Where(f => f.FieldType == typeof(Text)).Select(f => (Text)f.GetValue(texts)).ToArray();

    /// <summary>
    /// Codes 0 and 15 lie outside 1 through 14, and those two rows expect every text to keep the
    /// marker the test writes into it.
    /// </summary>
    [Theory]
    [InlineData(1f, "VOCÊ GANHOU")]
    [InlineData(2f, "You win!")]
    [InlineData(3f, "Вы выиграли!")]
    [InlineData(4f, "¡Ganas!")]
    [InlineData(5f, "勝利！")]
    [InlineData(6f, "你赢了！")]
    [InlineData(7f, "kamu menang")]
    [InlineData(8f, "Gagné !")]
    [InlineData(9f, "तुम जीते")]
    [InlineData(10f, "Vittoria!")]
    [InlineData(11f, "أنت الفائز")]
    [InlineData(12f, "Gewonnen!")]
    [InlineData(13f, "Κέρδισες!")]
    [InlineData(14f, "승리하였습니다!")]
    [InlineData(0f, "scene")]
    [InlineData(15f, "scene")]
    public void LessonTextsTakeTheStoredLanguageAndAnOtherCodeLeavesTheScenesText(float code, string win)
    {
        Game.NewInstall("aprenda1");
        PlayerPrefs.SetFloat("linguaa", code);
        Scenes.Lesson lesson = Scenes.BuildCarLesson();
        Text[] texts = Texts(lesson.Texts);
        // Every text is overwritten with the marker "scene" before the first frame, so any text
        // the lesson script rewrites can be told apart from one it leaves alone.
        foreach (Text text in texts)
        {
            text.text = "scene";
        }
        Engine.Frame(0.02f);
        Assert.Equal(win, lesson.Texts.voceganhou.text);
        // For a known code, every text must have lost the marker. For an unknown code, every text
        // must still hold it.
        Assert.All(texts, text => Assert.Equal(win == "scene", text.text == "scene"));
        // titulo6 and titulo7 can only be equal when both still hold the marker, so for a known
        // code they must differ.
        Assert.Equal(win == "scene", lesson.Texts.titulo7.text == lesson.Texts.titulo6.text);
    }

    /// <summary>
    /// For each of the two narration scripts there is one row per clip, with code i + 1, plus a row
    /// with code 0 and a null clip, which expects silence.
    /// </summary>
    public static IEnumerable<object[]> Narrations() =>
        new[] { typeof(audioaprende), typeof(audioaprendepedestre) }.SelectMany(script =>
            Clips.Select((clip, i) => new object[] { script, i + 1f, clip }).Append(new object[] { script, 0f, null }));

    [Theory]
    [MemberData(nameof(Narrations))]
    public void NarrationPlaysTheStoredLanguagesClipAndNoOther(Type script, float code, string clip)
    {
        Game.NewInstall("aprenda1");
        // Code 0 stands for leaving "linguaa" unset rather than storing 0, so the null-clip row
        // checks a fresh install with no language stored.
        if (code != 0f)
        {
            PlayerPrefs.SetFloat("linguaa", code);
        }
        MonoBehaviour narration = Host.Fill(Game.Add(script));
        Engine.Frame(0.02f);
        // Exactly one clip may be playing, the one matching the code, or none at all when no
        // language is stored.
        Assert.Equal(clip == null ? new string[0] : new[] { clip }, Host.Playing(narration));
    }

    /// <summary>
    /// The car play button must leave "loading" at 0 and the walker play button must set it to 4.
    /// That code later decides which loading scene a lesson's play button opens.
    /// </summary>
    [Theory]
    [InlineData("btplay", "aprenda1", 0)]
    [InlineData("btplaypedestre", "aprendapedestre1", 4)]
    public void NewInstallSeedsProgressKeepsTheScreenAwakeAndPlayOpensTheFirstLesson(string button, string lesson, int loading)
    {
        Game.NewInstall("menu");
        // The timeout is reset to the system setting first, so NeverSleep after the frame can only
        // come from the menu itself.
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
        Scenes.Menu menu = Scenes.BuildMenu();
        Engine.Frame(0.02f);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        // After one menu frame on an empty install, all four progress keys must read 1.
        Assert.All(new[] { "levell", "levelpedestre", "leveltemp", "leveltemppedestre" },
            key => Assert.Equal(1, PlayerPrefs.GetInt(key)));
        Host.Tap(Host.Button(menu.Screen, button));
        Assert.Equal(lesson, Game.Scene);
        Assert.Equal(loading, PlayerPrefs.GetInt("loading"));
    }

    /// <summary>
    /// Walker play leaves "loading" at 4. The car play that follows must reset it, because with 4
    /// the lesson's play button would open "loadingpedestre" instead of "loading".
    /// </summary>
    [Fact]
    public void PlayAfterAWalkerPlayOpensTheCarLevelThroughLoading()
    {
        Game.NewInstall("menu");
        Scenes.Menu menu = Scenes.BuildMenu();
        Engine.Frame(0.02f);
        Host.Tap(Host.Button(menu.Screen, "btplaypedestre"));
        Assert.Equal("aprendapedestre1", Game.Scene);
        // The carregatela "menu" button returns to the menu scene, so the second BuildMenu runs on
        // a reopened menu.
        Host.Tap(Host.Button(Host.Add<carregatela>("botoes"), "menu"));
        menu = Scenes.BuildMenu();
        Engine.Frame(0.02f);
        Host.Tap(Host.Button(menu.Screen, "btplay"));
        Scenes.Lesson lesson = Scenes.BuildCarLesson();
        Engine.Frame(0.02f);
        Host.Tap(lesson.Play);
        Assert.Equal("loading", Game.Scene);
        // "levell" was seeded to 1 on install, so the normal loading screen must open "cena1".
        Game.Add(typeof(loadingscreennormal));
        Engine.Frame(0.02f);
        Assert.Equal("cena1", Game.Scene);
    }

    /// <summary>
    /// A stage of 0 counts as unset and is seeded to 1. A stored stage of 5 is kept as it is, even
    /// though the walker level is 0.
    /// </summary>
    [Theory]
    [InlineData(3, 0, 1)]
    [InlineData(0, 5, 5)]
    public void MenuSeedsThePedestrianStageOnlyWhenItIsUnset(int walkerLevel, int stage, int seeded)
    {
        Game.NewInstall("menu");
        PlayerPrefs.SetInt("levelpedestre", walkerLevel);
        PlayerPrefs.SetInt("leveltemppedestre", stage);
        Scenes.BuildMenu();
        Engine.Frame(0.02f);
        Assert.Equal(seeded, PlayerPrefs.GetInt("leveltemppedestre"));
    }

    /// <summary>
    /// Each car level 1 through 22 and each walker level 1 through 8 expects its lesson from the
    /// tables. One level past the end, 23 for the car and 9 for the walker, must stay on "menu".
    /// </summary>
    public static IEnumerable<object[]> SavedLevels() =>
        CarLesson.Select((lesson, i) => new object[] { "btplay", "levell", i + 1, "aprenda" + lesson })
            .Concat(WalkerLesson.Select((lesson, i) => new object[] { "btplaypedestre", "levelpedestre", i + 1, "aprendapedestre" + lesson }))
            .Append(new object[] { "btplay", "levell", 23, "menu" })
            .Append(new object[] { "btplaypedestre", "levelpedestre", 9, "menu" });

    [Theory]
    [MemberData(nameof(SavedLevels))]
    public void PlayOpensTheLessonOfTheSavedLevel(string button, string key, int level, string lesson)
    {
        Game.NewInstall("menu");
        PlayerPrefs.SetInt(key, level);
        Scenes.Menu menu = Scenes.BuildMenu();
        Engine.Frame(0.02f);
        Host.Tap(Host.Button(menu.Screen, button));
        Assert.Equal(lesson, Game.Scene);
    }

    /// <summary>
    /// Codes 2, 3 and 4 each select their own loading scene, while 0 and 5 both fall back to
    /// "loading".
    /// </summary>
    [Theory]
    [InlineData(2, "loadingtemp")]
    [InlineData(3, "loadingtemppedestre")]
    [InlineData(4, "loadingpedestre")]
    [InlineData(0, "loading")]
    [InlineData(5, "loading")]
    public void TheLessonsPlayButtonOpensTheLoadingSceneOfTheSavedCode(int code, string scene)
    {
        Game.NewInstall("aprenda1");
        Scenes.Lesson lesson = Scenes.BuildCarLesson();
        Engine.Frame(0.02f);
        PlayerPrefs.SetInt("loading", code);
        Host.Tap(lesson.Play);
        Assert.Equal(scene, Game.Scene);
    }

    /// <summary>
    /// Most button names equal their scene names, but some differ. For example, "cenapedestre10"
    /// opens "pedestre10", "aprender8" opens "aprenda8" and "telalistacarro" opens "telacarro".
    /// </summary>
    [Theory]
    [InlineData("cena20", "cena20")]
    [InlineData("cenapedestre10", "pedestre10")]
    [InlineData("aprender8", "aprenda8")]
    [InlineData("aprenderpedestre4", "aprendapedestre4")]
    [InlineData("telalistacarro", "telacarro")]
    [InlineData("telalistapedestre", "telapedestre")]
    [InlineData("colorir", "colorir")]
    [InlineData("linguagem", "linguagem")]
    [InlineData("telatividade", "telatividade")]
    [InlineData("atividade2", "atividade2")]
    [InlineData("loadingpedestre", "loadingpedestre")]
    [InlineData("loadingatividade", "loadingatividade")]
    [InlineData("menu", "menu")]
    public void EachOtherButtonOpensTheSceneItNames(string button, string scene)
    {
        Game.NewInstall("cena1");
        Host.Tap(Host.Button(Host.Add<carregatela>("botoes"), button));
        Assert.Equal(scene, Game.Scene);
    }

    [Fact]
    public void RetryReloadsTheOpenScene()
    {
        Game.NewInstall("menu");
        // "cena3" is loaded after the install, so retry has a level scene to reload rather than
        // the menu.
        SceneManager.LoadScene("cena3");
        GameObject road = new GameObject("estrada");
        road.AddComponent<SpriteRenderer>();
        movimento scroll = road.AddComponent<movimento>();
        scroll.velocidade = 1f;
        Engine.Frame(0.02f);
        Host.Tap(Host.Button(Host.Add<carregatela>("botoes"), "retry"));
        Engine.Frame(0.02f);
        Assert.Equal("cena3", Game.Scene);
        // Only the first six decimals of the road's offset are compared.
        Assert.Equal(0.001f, scroll.offset, 6);
    }

    [Fact]
    public void LeavingTheColouringBookClearsItsAdFreeFlagAndOpensTheMenu()
    {
        Game.NewInstall("colorir");
        Host.Add<paint>("paint");
        Engine.Frame(0.02f);
        // semanuncio is static, so a value set in the colouring scene would persist after leaving
        // it unless the back button clears it.
        Assert.True(paint.semanuncio);
        Host.Tap(Host.Button(Host.Add<carregatela>("botoes"), "voltarcolor"));
        Assert.False(paint.semanuncio);
        Assert.Equal("menu", Game.Scene);
    }

    /// <summary>
    /// A saved level of 23 is beyond the 22 stage buttons and unlocks only fase1. A level of 4
    /// unlocks fase1 through fase4.
    /// </summary>
    [Theory]
    [InlineData(1, 1)]
    [InlineData(4, 4)]
    [InlineData(22, 22)]
    [InlineData(23, 1)]
    public void LevelListUnlocksTheButtonsUpToTheSavedLevel(int level, int unlocked)
    {
        Game.NewInstall("telacarro");
        PlayerPrefs.SetInt("levell", level);
        telacarro list = Scenes.BuildCarList();
        Engine.Frame(0.02f);
        Assert.Equal(Enumerable.Range(1, unlocked).Select(n => "fase" + n),
            Scenes.Stages(list).Where(stage => stage.interactable).Select(stage => stage.gameObject.name));
    }

    /// <summary>
    /// The car picker stores the stage under "leveltemp" with loading 2, and the walker picker
    /// stores it under "leveltemppedestre" with loading 3. Those codes then pick "loadingtemp" and
    /// "loadingtemppedestre" when a lesson's play button is tapped.
    /// </summary>
    public static IEnumerable<object[]> Stages() =>
        CarLesson.Select((lesson, i) => new object[] { typeof(aprenda), i + 1, "aprenda" + lesson, "leveltemp", 2 })
            .Concat(WalkerLesson.Select((lesson, i) =>
                new object[] { typeof(aprendapedestre), i + 1, "aprendapedestre" + lesson, "leveltemppedestre", 3 }));

    [Theory]
    [MemberData(nameof(Stages))]
    public void AStageButtonOpensItsLessonAndStoresTheStage(Type picker, int stage, string lesson, string key, int loading)
    {
        Game.NewInstall("menu");
        Host.Tap(Host.Button(Game.Add(picker), "fase" + stage));
        Assert.Equal(lesson, Game.Scene);
        Assert.Equal(stage, PlayerPrefs.GetInt(key));
        Assert.Equal(loading, PlayerPrefs.GetInt("loading"));
    }

    /// <summary>
    /// Every level n opens "cena" + n or "pedestre" + n. Past the last level, the temp car screen
    /// opens "fim", while the normal one stays on "loading". An unset key, or a walker stage of 9,
    /// stays on "loading" too. The two activity screens take no key and always open their own
    /// scene.
    /// </summary>
    public static IEnumerable<object[]> LoadingScreens() =>
        Enumerable.Range(1, 22).SelectMany(n => new[]
            {
                new object[] { typeof(loadingscreennormal), "levell", n, "cena" + n },
                new object[] { typeof(loadingscreentemp), "leveltemp", n, "cena" + n },
            })
            .Concat(Enumerable.Range(1, 8).SelectMany(n => new[]
            {
                new object[] { typeof(loadingscreenpedestre), "levelpedestre", n, "pedestre" + n },
                new object[] { typeof(loadingscreenpedtremp), "leveltemppedestre", n, "pedestre" + n },
            }))
            .Concat(new[]
            {
                new object[] { typeof(loadingscreentemp), "leveltemp", 23, "fim" },
                new object[] { typeof(loadingscreennormal), "levell", 23, "loading" },
                new object[] { typeof(loadingscreennormal), "levell", 0, "loading" },
                new object[] { typeof(loadingscreentemp), "leveltemp", 0, "loading" },
                new object[] { typeof(loadingscreenpedestre), "levelpedestre", 0, "loading" },
                new object[] { typeof(loadingscreenpedtremp), "leveltemppedestre", 9, "loading" },
                new object[] { typeof(loadingatividade), "", 0, "atividade1" },
                new object[] { typeof(loadingatividade2), "", 0, "atividade2" },
            });

    [Theory]
    [MemberData(nameof(LoadingScreens))]
    public void LoadingScreenOpensTheSceneOfTheSavedLevel(Type screen, string key, int level, string scene)
    {
        Game.NewInstall("loading");
        // Level 0 leaves the key unset instead of writing 0, so these rows test the screens on a
        // fresh install.
        if (level != 0)
        {
            PlayerPrefs.SetInt(key, level);
        }
        Game.Add(screen);
        Engine.Frame(0.02f);
        Assert.Equal(scene, Game.Scene);
    }

    /// <summary>
    /// A "volume" value of 2 means muted and 1 means sound on. The listener's volume and pause
    /// state and the icon sprite must all follow it on each tap.
    /// </summary>
    [Fact]
    public void MuteTogglesTheSoundAndTheFirstTapMutes()
    {
        Game.NewInstall("menu");
        Scenes.Menu menu = Scenes.BuildMenu();
        Image icon = menu.Mute.GetComponent<Image>();
        Engine.Frame(0.02f);
        // A new install starts unmuted: full volume, not paused, and the "desmutado" icon.
        Assert.Equal((1f, false, "desmutado"), (AudioListener.volume, AudioListener.pause, icon.sprite.name));

        Host.Tap(menu.Mute.mutar);
        Engine.Frame(0.02f);
        Assert.Equal(2, PlayerPrefs.GetInt("volume"));
        Assert.Equal((0f, true, "mutado"), (AudioListener.volume, AudioListener.pause, icon.sprite.name));

        Host.Tap(menu.Mute.mutar);
        Engine.Frame(0.02f);
        Assert.Equal(1, PlayerPrefs.GetInt("volume"));
        Assert.Equal((1f, false, "desmutado"), (AudioListener.volume, AudioListener.pause, icon.sprite.name));
    }

    [Fact]
    public void AdsStartWithTheAppIdAndTheBannerLeavesWithItsScene()
    {
        Game.NewInstall("menu");
        // AppId is cleared first, so the expected value after the frame must have been set by the
        // menu.
        MobileAds.AppId = null;
        Scenes.BuildMenu();
        Engine.Frame(0.02f);
        Assert.Equal("YOUR_ADMOB_APP_ID", MobileAds.AppId);
        // Assert.Single makes a second banner created by the same menu frame fail the test.
        BannerView banner = Assert.Single(BannerView.OnScreen);
        Assert.Equal(("YOUR_AD_UNIT_ID", AdSize.Banner, AdPosition.TopRight), (banner.AdUnitId, banner.Size, banner.Position));
        Assert.Equal(new[] { "YOUR_TEST_DEVICE_ID" }, banner.Request.TestDevices);

        // Loading another scene must remove the menu's banner from the screen.
        SceneManager.LoadScene("telacarro");
        Assert.Empty(BannerView.OnScreen);
    }
}
