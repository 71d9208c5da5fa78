// The stand-in engine keeps static state (PlayerPrefs, the open scene, the clock), so tests run
// one at a time, each as a new install.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    /// <summary>A new install with scene open and empty.</summary>
    public static void NewInstall(string scene)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        PlayerPrefs.DeleteAll();
        SceneManager.LoadScene(scene);
    }

    public static string Scene => SceneManager.GetActiveScene().name;

    /// <summary>A new object carrying a script of the given type.</summary>
    public static MonoBehaviour Add(Type script) =>
        (MonoBehaviour)typeof(GameObject).GetMethod(nameof(GameObject.AddComponent))
            .MakeGenericMethod(script).Invoke(new GameObject(script.Name), null);

    /// <summary>The saved level under key is saved; body reaches the finish tag and a frame shows the result.</summary>
    public static void Finish(Component body, string tag, string key, int saved)
    {
        PlayerPrefs.SetInt(key, saved);
        Host.Touch(body, tag);
        Engine.Frame(0.02f);
    }

    /// <summary>The run is won: the progress keys hold what the finish saved, the win overlay shows, retry and advance are back.</summary>
    public static void Won(MonoBehaviour win, MonoBehaviour retry, string key, int level, int stage, int loading)
    {
        string stageKey = key == "levell" ? "leveltemp" : "leveltemppedestre";
        Assert.Equal((level, stage, loading), (PlayerPrefs.GetInt(key), PlayerPrefs.GetInt(stageKey), PlayerPrefs.GetInt("loading")));
        Assert.True(Scenes.Shown(win));
        Assert.True(Back(retry));
        Assert.True(Advance(retry));
    }

    /// <summary>The run is lost: the lose overlay shows, retry is back and advance is off.</summary>
    public static void Lost(MonoBehaviour lose, MonoBehaviour retry)
    {
        Assert.True(Scenes.Shown(lose));
        Assert.True(Back(retry));
        Assert.False(Advance(retry));
    }

    public static void Touch(Component body, string contacts)
    {
        foreach (string tag in contacts.Split(' '))
        {
            Host.Touch(body, tag);
        }
    }

    /// <summary>Whether the retry button is back in its place (Scenes.Retry puts it at y -2).</summary>
    public static bool Back(MonoBehaviour retry) => Field<Button>(retry, "botaoretry").transform.position.y == -2f;

    /// <summary>Whether the advance button is enabled.</summary>
    public static bool Advance(MonoBehaviour retry) => (Field<Button>(retry, "avancarfase") ?? Field<Button>(retry, "ganhou")).enabled;

    /// <summary>
    /// setHitBox, as an animation event calls it once the level has started: frame2box and frame3box give the
    /// car's own trigger the shape of frame2 and frame3, and every other value leaves it blank.
    /// </summary>
    public static void HitBoxes(MonoBehaviour car)
    {
        Vector2[] frame2 = { new Vector2(2f, 0f) }, frame3 = { new Vector2(3f, 0f) };
        Field<PolygonCollider2D>(car, "frame2").SetPath(0, frame2);
        Field<PolygonCollider2D>(car, "frame3").SetPath(0, frame3);
        PolygonCollider2D trigger = car.GetComponent<PolygonCollider2D>();
        foreach ((string box, Vector2[] shape) in new[] { ("frame3box", frame3), ("acertobox", null), ("frame2box", frame2),
            ("frame4box", null), ("frame3box", frame3), ("clear", null) })
        {
            car.GetType().GetMethod("setHitBox").Invoke(car, new[] { Enum.Parse(car.GetType().GetNestedType("hitBoxes"), box) });
            Assert.Equal(shape, trigger.pathCount == 0 ? null : trigger.GetPath(0));
        }
    }

    public static T Field<T>(object script, string name) where T : class =>
        script.GetType().GetField(name)?.GetValue(script) as T;
}
