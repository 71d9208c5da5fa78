// Jobs 19, 20 and 23: the colouring book, the traffic-light activities and the moving scenery.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ActivityTests
{
    /// <summary>
    /// Makes a named object with a SpriteRenderer, adds script T beside it and passes that script
    /// to Host.Fill. It returns the renderer because the tests read its colour, not the script.
    /// </summary>
    static SpriteRenderer Sprite<T>(string name) where T : MonoBehaviour, new()
    {
        SpriteRenderer sprite = Host.Add<SpriteRenderer>(name);
        Host.Fill(sprite.gameObject.AddComponent<T>());
        return sprite;
    }

    [Fact]
    public void ASwatchPicksItsColourThePreviewFollowsAndAClickedPartIsPainted()
    {
        Game.NewInstall("colorir");
        Color red = new Color(1f, 0f, 0f);
        SpriteRenderer swatch = Sprite<color>("vermelho");
        swatch.color = red;
        SpriteRenderer preview = Sprite<coratual>("coratual");
        SpriteRenderer part = Sprite<dotcontrol>("roda");
        int order = paint.currentOrder;
        // A frame runs before the first check so the preview has had a chance to update. It must
        // still not be red, so the later red can only come from the swatch click.
        Engine.Frame(0.02f);
        Assert.NotEqual(red, preview.color);

        // The click picks red and raises paint.currentOrder by exactly one. The preview only shows
        // red after another frame has run.
        swatch.gameObject.SendMessage("OnMouseDown");
        Engine.Frame(0.02f);
        Assert.Equal(red, preview.color);
        Assert.Equal(order + 1, paint.currentOrder);
        // A part is painted as soon as it is clicked, with no frame in between, in the colour last
        // picked.
        part.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(red, part.color);
    }

    [Theory]
    [InlineData("borracha", "eraser")]
    [InlineData("pincel", "pencel")]
    [InlineData("balde", "none")]
    public void AToolClickStoresItsTool(string name, string tool)
    {
        Game.NewInstall("colorir");
        // paint.toolType is static and outlives a test, so it is set first and every row starts
        // from the same value.
        paint.toolType = "none";
        GameObject button = new GameObject(name);
        button.AddComponent<toolcontrol>();
        // Each row pairs a button name with the tool string as stored, spelling included; the
        // balde row expects none.
        button.SendMessage("OnMouseDown");
        Assert.Equal(tool, paint.toolType);
    }

    /// <summary>
    /// Yields 1 to 14, one argument per row, so the theory runs once for each drawing button from
    /// fase1 to fase14.
    /// </summary>
    public static IEnumerable<object[]> Drawings() => Enumerable.Range(1, 14).Select(n => new object[] { n });

    [Theory]
    [MemberData(nameof(Drawings))]
    public void EachDrawingButtonShowsItsDrawingWithThePaletteAndVoltarReturnsToTheChooser(int drawing)
    {
        Game.NewInstall("colorir");
        proxcanvas book = Host.Fill(Host.Add<proxcanvas>("proxcanvas"));
        // Reads every public field of proxcanvas, casts each to Behaviour and keeps the names of
        // active objects. Every public field must therefore hold a non-null Behaviour, and the
        // expected arrays follow the order GetFields returns.
        IEnumerable<string> Shown() => typeof(proxcanvas).GetFields()
            .Select(f => (Behaviour)f.GetValue(book)).Where(b => b.gameObject.activeSelf).Select(b => b.gameObject.name);

        // For drawing 3, fase3 leaves canvas3, cores and voltarmenu active and hides the chooser;
        // voltar then leaves only escolhe and voltargeral.
        Host.Tap(Host.Button(book, "fase" + drawing));
        Assert.Equal(new[] { "canvas" + drawing, "cores", "voltarmenu" }, Shown());
        Host.Tap(Host.Button(book, nameof(proxcanvas.voltar)));
        Assert.Equal(new[] { "escolhe", "voltargeral" }, Shown());
    }

    /// <summary>
    /// Names the lit lamps in red, yellow, green order, joined by spaces. A missing field counts as
    /// unlit through the null check, so a dark light gives an empty string.
    /// </summary>
    static string Lit(MonoBehaviour light) =>
        string.Join(" ", new[] { "vermelho", "amarelo", "verde" }.Where(name => Game.Field<Image>(light, name)?.gameObject.activeSelf == true));

    [Theory]
    [InlineData(typeof(semaforoatividade), "vermelho,amarelo,verde,vermelho")]
    [InlineData(typeof(semaforoatividade2), "vermelho,verde,vermelho")]
    public void EachTapOnTheActivityLightStepsItWithSound(Type script, string steps)
    {
        Game.NewInstall("atividade1");
        MonoBehaviour light = Host.Fill(Game.Add(script));
        Button tap = Host.Button(light, "cliquesemaforo");
        AudioSource sound = Game.Field<AudioSource>(light, "sompassa");
        // Each step is the lamp expected after one more tap. The sound is stopped first so
        // isPlaying proves that very tap played it.
        foreach (string step in steps.Split(','))
        {
            sound.Stop();
            Host.Tap(tap);
            Assert.Equal(step, Lit(light));
            Assert.True(sound.isPlaying);
        }
    }

    [Theory]
    [InlineData(typeof(automatico), 15, "verde")]
    [InlineData(typeof(automatico), 215, "amarelo")]
    [InlineData(typeof(automatico), 295, "vermelho")]
    [InlineData(typeof(automatico), 505, "verde")]
    [InlineData(typeof(automatico2), 15, "verde")]
    [InlineData(typeof(automatico2), 215, "vermelho")]
    [InlineData(typeof(automatico2), 425, "verde")]
    public void ATapStartsTheAutomaticCycleAndTheNextStopsItOnGreen(Type script, int frames, string lit)
    {
        Game.NewInstall("atividade2");
        MonoBehaviour light = Host.Fill(Game.Add(script));
        Button tap = Host.Button(light, "auto");
        Image icon = Game.Field<Image>(light, "botao");
        AudioSource sound = Game.Field<AudioSource>(light, "somauto");
        // The first tap starts the cycle: the sound plays and the icon turns to iconeverde.
        Host.Tap(tap);
        Assert.True(sound.isPlaying);
        Assert.Equal("iconeverde", icon.sprite.name);
        // At 0.02 s a frame, 15 frames are 0.3 s, 215 are 4.3 s, 295 are 5.9 s and 505 are 10.1 s.
        // automatico reads green, yellow, red, then green again; automatico2 reads green, red at
        // 4.3 s and green at 8.5 s.
        for (int frame = 0; frame < frames; frame++)
        {
            Engine.Frame(0.02f);
        }
        Assert.Equal(lit, Lit(light));

        // The second tap stops the cycle. A second later the light must rest on green, silent,
        // with the icon back to iconevermelho.
        Host.Tap(tap);
        Engine.Run(1f);
        Assert.Equal("verde", Lit(light));
        Assert.False(sound.isPlaying);
        Assert.Equal("iconevermelho", icon.sprite.name);
    }

    [Fact]
    public void SwitchingBetweenTheCarAndPedestrianLightsStopsTheOneLeft()
    {
        Game.NewInstall("atividade2");
        automatico car = Host.Fill(Host.Add<automatico>("auto1"));
        automatico2 walker = Host.Fill(Host.Add<automatico2>("auto2"));
        canvas screen = Host.Add<canvas>("canvas");
        screen.auto1 = car.gameObject;
        screen.auto2 = walker.gameObject;
        Host.Fill(screen);
        Button carLight = Host.Button(car, "auto");
        // The car light is left running so the switch below has a cycle to stop.
        Host.Tap(carLight);
        Engine.Run(1f);

        // Choosing carroo stops the car light, silences it, resets tempo to 0 and restores the red
        // icon, while hiding carro and showing pedestre.
        Host.Tap(Host.Button(screen, nameof(canvas.carroo)));
        Engine.Run(1f);
        Assert.Equal((false, 0f, "iconevermelho"), (car.somauto.isPlaying, car.tempo, car.botao.sprite.name));
        Assert.Equal((false, true), (screen.carro.gameObject.activeSelf, screen.pedestre.gameObject.activeSelf));
        // A tap after the stop starts the car light again, so the stop leaves it usable.
        Host.Tap(carLight);
        Assert.True(car.timer && car.somauto.isPlaying);

        // The pedestrian light is started and pedestree stops it at once, swapping the panels
        // back.
        Host.Tap(Host.Button(walker, "auto"));
        Host.Tap(Host.Button(screen, nameof(canvas.pedestree)));
        Assert.Equal((false, false), (walker.timer, walker.somauto.isPlaying));
        Assert.Equal((true, false), (screen.carro.gameObject.activeSelf, screen.pedestre.gameObject.activeSelf));
    }

    [Fact]
    public void EachActivityStepShowsTheNextPanel()
    {
        Game.NewInstall("telatividade");
        btatividade steps = Host.Fill(Host.Add<btatividade>("btatividade"));
        // Maps the active panels to 1-based step numbers, so exactly one panel is expected after
        // each tap.
        Canvas[] panels = { steps.fase1, steps.fase2, steps.fase3, steps.fase4, steps.fase5 };
        IEnumerable<int> Shown() => panels.Select((panel, i) => (panel, i)).Where(p => p.panel.gameObject.activeSelf).Select(p => p.i + 1);
        Engine.Frame(0.02f);
        Assert.Equal(new[] { 1 }, Shown());
        // fasee1 to fasee4 each open the next panel and play the click; fasee5 then closes the
        // last panel and opens none.
        for (int step = 1; step <= 4; step++)
        {
            steps.clique.Stop();
            Host.Tap(Host.Button(steps, "fasee" + step));
            Assert.Equal(new[] { step + 1 }, Shown());
            Assert.True(steps.clique.isPlaying);
        }
        Host.Tap(Host.Button(steps, nameof(btatividade.fasee5)));
        Assert.Empty(Shown());
    }

    [Theory]
    [InlineData(typeof(mao), 3f, false)]
    [InlineData(typeof(mao), 3.6f, true)]
    [InlineData(typeof(pare), 1f, true)]
    [InlineData(typeof(pare), 4f, false)]
    public void AContactHidesTheHandOrShowsTheStopSignForAWhile(Type hint, float seconds, bool shown)
    {
        Game.NewInstall("atividade1");
        SpriteRenderer sprite = Host.Add<SpriteRenderer>(hint.Name);
        // AddComponent is generic and the hint type is only known at run time, so it is added
        // through reflection.
        Host.Fill((MonoBehaviour)typeof(GameObject).GetMethod(nameof(GameObject.AddComponent))
            .MakeGenericMethod(hint).Invoke(sprite.gameObject, null));
        Engine.Frame(0.02f);
        // Before any contact the hand is shown and the stop sign hidden.
        Assert.Equal(hint == typeof(mao), sprite.enabled);
        // After a carro contact, the hand stays hidden at 3 s and is back by 3.6 s. The stop sign
        // is shown at 1 s and hidden again by 4 s.
        Host.Touch(sprite, "carro");
        Engine.Run(seconds);
        Assert.Equal(shown, sprite.enabled);
    }

    [Fact]
    public void TheActivityCarLogsEachContact()
    {
        Game.NewInstall("atividade1");
        hitatividade car = Host.Fill(Host.Add<hitatividade>("carro"));
        Engine.Frame(0.02f);
        // Console.Error is swapped for a StringWriter to capture output and restored in finally,
        // so a failing touch cannot leave later tests writing into this log.
        TextWriter console = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        try
        {
            Game.Touch(car, "mao pare");
        }
        finally
        {
            Console.SetError(console);
        }
        // Touching mao and pare must write one hit line each; blank lines are dropped.
        Assert.Equal(new[] { "hit", "hit" }, log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void TheSceneryScrollsItsTextureEachFrameAndEachPhysicsStep()
    {
        Game.NewInstall("menu");
        GameObject sky = new GameObject("ceu");
        Material skyMaterial = sky.AddComponent<SpriteRenderer>().material;
        Move move = Host.Fill(sky.AddComponent<Move>());
        GameObject road = new GameObject("estrada");
        Material roadMaterial = road.AddComponent<SpriteRenderer>().material;
        road.AddComponent<movimento>().velocidade = 2f;
        // Fifty frames of 0.02 s make one second. The sky's offset ends at 0.05, and the road's,
        // with velocidade 2, ends at 0.1.
        for (int frame = 0; frame < 50; frame++)
        {
            Engine.Frame(0.02f);
        }
        Assert.Equal(0.05f, skyMaterial.GetTextureOffset("_MainTex").x, 4);
        Assert.Equal(0.1f, roadMaterial.GetTextureOffset("_MainTex").x, 4);
        // A single tap on teste moves the sky's offset again, from 0.05 to 0.051.
        Host.Tap(move.teste);
        Assert.Equal(0.051f, skyMaterial.GetTextureOffset("_MainTex").x, 4);
    }

    [Theory]
    [InlineData(typeof(scale), 1f, 1.5f, 1f)]
    [InlineData(typeof(scaleperdeu), 93f, 100f, 0.1f)]
    public void AScaleScriptPulsesBetweenItsBaseAndMaxSizeWaitingAtEachEnd(Type pulse, float floor, float maxSize, float growFactor)
    {
        Game.NewInstall("menu");
        GameObject sign = new GameObject("placa");
        sign.transform.localScale = new Vector3(floor, floor, floor);
        // The pulse type is only known at run time, so the component is added and its public
        // fields are set through reflection.
        MonoBehaviour script = (MonoBehaviour)typeof(GameObject).GetMethod(nameof(GameObject.AddComponent))
            .MakeGenericMethod(pulse).Invoke(sign, null);
        pulse.GetField("maxSize").SetValue(script, maxSize);
        pulse.GetField("growFactor").SetValue(script, growFactor);
        pulse.GetField("waitTime").SetValue(script, 0.5f);
        List<float> sizes = new List<float>();
        for (int frame = 0; frame < 200; frame++)
        {
            Engine.Frame(0.02f);
            sizes.Add(sign.transform.localScale.x);
        }
        // reached is the first frame at or past maxSize. Growth moves one frame at a time, so the
        // size may overshoot by up to one step.
        int reached = sizes.FindIndex(size => size >= maxSize);
        // One frame of growth is floor × growFactor × 0.02 s: 1 × 1 × 0.02 = 0.02 for scale, and
        // 93 × 0.1 × 0.02 = 0.186 for scaleperdeu.
        float step = floor * growFactor * 0.02f;
        List<float> after = sizes.Skip(reached).ToList();
        Assert.InRange(after[0], maxSize, maxSize + step);
        // A 0.5 s wait is 25 frames. Allowing 24 to 27 equal sizes leaves slack for where the wait
        // starts and ends within a frame.
        Assert.InRange(after.TakeWhile(size => size == after[0]).Count(), 24, 27);
        // bottom is the first frame back at or below the base size; the same hold is then expected
        // there.
        int bottom = after.FindIndex(size => size <= floor);
        Assert.InRange(after[bottom], floor - step, floor);
        Assert.InRange(after.Skip(bottom).TakeWhile(size => size == after[bottom]).Count(), 24, 27);
    }
}
