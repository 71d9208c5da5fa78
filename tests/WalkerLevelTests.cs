// Jobs 16-18: the pedestrian levels, played through their scripts as the level scenes wire them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each level helper builds its scene's objects by hand and wires their cross references. The tests
/// then drive the level with presses, timed runs and tag contacts.
/// </summary>
public class WalkerLevelTests
{
    /// <summary>
    /// X reads a mover's world x, which the tests use to measure how far a road or mover has
    /// scrolled.
    /// </summary>
    static float X(Component mover) => mover.transform.position.x;

    /// <summary>A look button: its Image, its Button in the field named button, watching the walker.</summary>
    static T LookButton<T>(Component walker, string button) where T : MonoBehaviour, new()
    {
        // The Image is added before the script so the look button has a sprite to change. The
        // Button goes into the field the caller names, and scriptcolisao gets the walker's object.
        GameObject look = new GameObject(typeof(T).Name);
        look.AddComponent<Image>();
        Button tap = look.AddComponent<Button>();
        T script = look.AddComponent<T>();
        // Reflection is used because T is generic and each look script names its Button field
        // differently, for example "cima" or "baixo".
        typeof(T).GetField(button).SetValue(script, tap);
        typeof(T).GetField("scriptcolisao").SetValue(script, walker.gameObject);
        return Host.Fill(script);
    }

    /// <summary>Holds the look button for each of the given durations, releasing in between.</summary>
    static void Look(MonoBehaviour button, string holds)
    {
        // RemoveEmptyEntries lets an empty string mean no hold at all. "0.6 0.6" makes two
        // separate holds that add up to 1.2 s, but neither of them lasts a full second.
        foreach (string seconds in holds.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
        {
            Host.Press((UnityEngine.EventSystems.IPointerDownHandler)button);
            // Parsing with the invariant culture reads "1.2" as one point two under any culture.
            Engine.Run(float.Parse(seconds, System.Globalization.CultureInfo.InvariantCulture));
            Host.Release((UnityEngine.EventSystems.IPointerUpHandler)button);
            Engine.Frame(0.02f);
        }
    }

    static (colisaopedestre walker, Btandarpedestre walk, andarpedestre[] movers, btcima up, btbaixo down,
        Animator figure, perdeupedestre lose, ganhoupedestre win, retrypedestre retry) CrossingLevel()
    {
        // The walk button and the walker point at each other, and the walker keeps both look
        // buttons and their Button fields, so the references run both ways.
        Game.NewInstall("pedestre1");
        colisaopedestre walker = Host.Add<colisaopedestre>("personagem");
        Btandarpedestre walk = Host.Add<Btandarpedestre>("btandar");
        walk.telaperdeu1 = walker.gameObject;
        walker.btandarscript = walk.gameObject;
        btcima up = LookButton<btcima>(walker, "cima");
        btbaixo down = LookButton<btbaixo>(walker, "baixo");
        walker.scriptolharcima = up.gameObject;
        walker.scriptolharbaixo = down.gameObject;
        walker.olharcima = up.cima;
        walker.olharbaixo = down.baixo;
        Animator figure = Host.Add<Animator>("animacao");
        figure.gameObject.AddComponent<animacaopedestre>().btandarscript = walk.gameObject;
        Host.Fill(figure.GetComponent<animacaopedestre>());
        // The movers, overlays and retry are created before the walker and walk button are filled
        // and before the first frame runs.
        var level = (walker, walk, Scenes.Movers<andarpedestre>(walk), up, down, figure,
            Scenes.Overlay<perdeupedestre>(walker), Scenes.Overlay<ganhoupedestre>(walker), Scenes.Retry<retrypedestre>(walker));
        Host.Fill(walker);
        Host.Fill(walk);
        Engine.Frame(0.02f);
        return level;
    }

    [Fact]
    public void TheWalkerWalksWhileTheButtonIsHeldAndStandsOnRelease()
    {
        var level = CrossingLevel();
        // While held, input must be 1, the first mover must reach x -2.5 after 0.5 s, and the
        // figure must use the "andando" controller.
        Host.Press(level.walk);
        Engine.Run(0.5f);
        Assert.Equal(1f, level.walk.input);
        Assert.Equal(-2.5f, X(level.movers[0]), 1);
        Assert.Equal("andando", level.figure.runtimeAnimatorController.name);

        Host.Release(level.walk);
        Engine.Frame(0.02f);
        // The position is recorded after the release frame, so the next 0.5 s must show no
        // movement at all.
        float stopped = X(level.movers[0]);
        Engine.Run(0.5f);
        Assert.Equal(0f, level.walk.input);
        Assert.Equal(stopped, X(level.movers[0]));
        Assert.Equal("idle", level.figure.runtimeAnimatorController.name);
    }

    /// <summary>
    /// Only one full-second hold in each direction clears the hit. Two 0.6 s holds up, or no look
    /// down, leave it pending.
    /// </summary>
    [Theory]
    [InlineData("1.2", "1.2", true)]
    [InlineData("0.6 0.6", "1.2", false)]
    [InlineData("1.2", "", false)]
    public void LookingBothWaysForAFullSecondEachClearsThePendingHit(string upHolds, string downHolds, bool cleared)
    {
        var level = CrossingLevel();
        // "obstaculo31" must bring up both look buttons. "obstaculo32" is the hit that the looks
        // may clear.
        Host.Touch(level.walker, "obstaculo31");
        Engine.Frame(0.02f);
        Assert.True(level.up.gameObject.activeSelf && level.down.gameObject.activeSelf);
        Look(level.up, upHolds);
        Look(level.down, downHolds);
        // hitchao1 must be enabled on both buttons whether or not the looks counted.
        Assert.True(level.up.hitchao1.enabled && level.down.hitchao1.enabled);
        Host.Touch(level.walker, "obstaculo32");
        Engine.Frame(0.02f);
        Assert.Equal(!cleared, level.walker.perdeusom.isPlaying);
        Assert.Equal(!cleared, Scenes.Shown(level.lose));
        // A cleared hit leaves every mover at speed -5, while a loss stops them all at 0. Back and
        // Advance must also give opposite answers.
        Assert.All(level.movers, mover => Assert.Equal(cleared ? -5f : 0f, mover.speed));
        Assert.Equal(!cleared, Game.Back(level.retry));
        Assert.Equal(cleared, Game.Advance(level.retry));
    }

    [Fact]
    public void ALookPlaysItsSoundOnceWhenItCompletes()
    {
        var level = CrossingLevel();
        Host.Touch(level.walker, "obstaculo31");
        Host.Press(level.down);
        // A 1.1 s hold passes the one-second mark. The sound is then stopped by hand, and 0.5 s
        // more of the same hold must not start it again.
        Engine.Run(1.1f);
        Assert.True(level.down.olhou.isPlaying);
        level.down.olhou.Stop();
        Engine.Run(0.5f);
        Assert.False(level.down.olhou.isPlaying);
    }

    [Theory]
    [InlineData("obs5")]
    [InlineData("obstaculo61 obstaculo62")]
    public void Obs5AndARedLightAfterAHitLoseTheCrossing(string contacts)
    {
        var level = CrossingLevel();
        // Either "obs5" alone or the pair "obstaculo61" then "obstaculo62" must end the run with
        // the lose sound and the lose overlay.
        Game.Touch(level.walker, contacts);
        Engine.Frame(0.02f);
        Assert.True(level.walker.perdeusom.isPlaying);
        Game.Lost(level.lose, level.retry);
    }

    [Theory]
    [InlineData("crossing")]
    [InlineData("walkway")]
    [InlineData("crosswalk")]
    public void SetHitBoxGivesTheWalkersTriggerTheNamedFramesShape(string level) =>
        Game.HitBoxes(level switch
        {
            "crossing" => CrossingLevel().walker,
            "walkway" => WalkwayLevel().walker,
            _ => CrosswalkLevel().walker,
        });

    [Fact]
    public void AScoredCrossingAsksForNewLooks()
    {
        var level = CrossingLevel();
        Host.Touch(level.walker, "obstaculo31");
        Engine.Frame(0.02f);
        Look(level.up, "1.2");
        Look(level.down, "1.2");
        Assert.Equal("imgcimacompleto", level.up.GetComponent<Image>().sprite.name);

        // Scoring sets the score to "1", clears both look flags and hides both buttons. The next
        // pair of obstacles must then lose, because no new looks were taken.
        Host.Touch(level.walker, "score2");
        Engine.Frame(0.02f);
        Assert.Equal("1", level.walker.score.text);
        Assert.False(level.up.olhoucima || level.down.olhoubaixo);
        Assert.False(level.up.gameObject.activeSelf || level.down.gameObject.activeSelf);
        Game.Touch(level.walker, "obstaculo41 obstaculo42");
        Engine.Frame(0.02f);
        Assert.True(Scenes.Shown(level.lose));
    }

    /// <summary>
    /// Finish tag N means level N. Winning stores max(saved, N + 1) as the walker level, N + 1 as
    /// the stage and 3 as loading. For example, "chegada" with 7 saved keeps 7 and stores stage 2.
    /// </summary>
    [Theory]
    [InlineData("chegada", 1, 1)]
    [InlineData("chegada", 1, 7)]
    [InlineData("chegada2", 2, 2)]
    [InlineData("chegada3", 3, 3)]
    [InlineData("chegada4", 4, 4)]
    [InlineData("chegada4", 4, 7)]
    public void ACrossingFinishWinsAndRaisesTheWalkerLevelOnlyWhenLower(string tag, int level, int saved)
    {
        var run = CrossingLevel();
        Game.Finish(run.walker, tag, "levelpedestre", saved);
        Game.Won(run.win, run.retry, "levelpedestre", System.Math.Max(saved, level + 1), level + 1, 3);
    }

    static (colisaorampa walker, andarrampa road, Rigidbody2D body, btbaixorampa look, perdeurampa lose,
        ganhourampa win, retryrampa retry) WalkwayLevel()
    {
        // The walkway's walker has a Rigidbody2D that the up-or-straight choice changes.
        Game.NewInstall("pedestre5");
        colisaorampa walker = Host.Add<colisaorampa>("personagem");
        Rigidbody2D body = walker.gameObject.AddComponent<Rigidbody2D>();
        walker.personagem = body;
        andarrampa road = Host.Add<andarrampa>("andarr");
        walker.andarrampa = walker.btandarscript = road.gameObject;
        Btandarrampa walk = Host.Add<Btandarrampa>("btandar");
        walk.telaperdeu1 = walker.gameObject;
        walk.andarr = road.gameObject;
        btcimarampa choice = Host.Add<btcimarampa>("escolha");
        choice.gravidade = body;
        choice.andarspeed = road.gameObject;
        // The chained assignment hands the same Button objects to both the walker and the choice
        // script, so the tests can hide, show and tap them through either one.
        choice.botacima = walker.botacima = Host.Button(choice, nameof(btcimarampa.btcima));
        choice.botabaixo = walker.botabaixo = Host.Button(choice, nameof(btcimarampa.andarreto));
        btbaixorampa look = LookButton<btbaixorampa>(walker, "baixo");
        walker.olharbaixo = look.baixo;
        walker.scriptolharbaixo = look.gameObject;
        Animator figure = Host.Add<Animator>("animacao");
        figure.gameObject.AddComponent<animacaorampa>().btandarscript = road.gameObject;
        var level = (walker, road, body, look, Scenes.Overlay<perdeurampa>(walker), Scenes.Overlay<ganhourampa>(walker),
            Scenes.Retry<retryrampa>(walker));
        Host.Fill(walker);
        Host.Fill(walk);
        Engine.Frame(0.02f);
        return level;
    }

    [Theory]
    [InlineData("botacima", -1f)]
    [InlineData("botabaixo", 1f)]
    public void AWalkwayStopShowsTheChoiceAndAChoiceWalksOnUpOrStraight(string button, float gravity)
    {
        var level = WalkwayLevel();
        Host.Touch(level.walker, "obstaculo21");
        Engine.Frame(0.02f);
        // During the stop the road's x must not change, even over 0.5 s.
        float x = X(level.road);
        Engine.Run(0.5f);
        Assert.Equal(x, X(level.road));
        Assert.True(level.walker.botacima.gameObject.activeSelf && level.walker.botabaixo.gameObject.activeSelf);

        Host.Tap(Game.Field<Button>(level.walker, button));
        Engine.Run(1f);
        Assert.False(level.walker.botacima.gameObject.activeSelf || level.walker.botabaixo.gameObject.activeSelf);
        Assert.Equal(gravity, level.body.gravityScale);
        // After the choice, the road must move 5 units in one second and only the driving sound
        // may be playing.
        Assert.Equal(5f, x - X(level.road), 2);
        Assert.Equal(new[] { "carroandandosom" }, Host.Playing(level.walker));
    }

    [Fact]
    public void AWalkwayObstacleLosesAndAScoreAddsHalfAPoint()
    {
        var level = WalkwayLevel();
        Host.Touch(level.walker, "score");
        Engine.Frame(0.02f);
        // One score contact adds half a point. The expected "0.5" uses a decimal point, which
        // matches the invariant culture NewInstall sets.
        Assert.Equal("0.5", level.walker.score.text);
        Host.Touch(level.walker, "obstaculo2");
        Engine.Frame(0.02f);
        Assert.Equal(0f, level.road.speed);
        Assert.True(level.walker.perdeusom.isPlaying);
        Game.Lost(level.lose, level.retry);
    }

    /// <summary>
    /// Only a single full-second hold counts as a look down. The three hitchao boxes are enabled
    /// either way, and the sprite changes to "imgcimacompleto" only when the look counted;
    /// otherwise it stays null.
    /// </summary>
    [Theory]
    [InlineData("1.2", true)]
    [InlineData("0.6 0.6", false)]
    public void TheWalkwaysLookDownCountsOnlyAFullSecondHold(string holds, bool looked)
    {
        var level = WalkwayLevel();
        Host.Touch(level.walker, "obstaculo31");
        Engine.Frame(0.02f);
        Look(level.look, holds);
        Assert.True(level.look.hitchao1.enabled && level.look.hitchao2.enabled && level.look.hitchao3.enabled);
        Assert.Equal(looked, level.look.olhoubaixo);
        Assert.Equal(looked ? "imgcimacompleto" : null, level.look.GetComponent<Image>().sprite?.name);
    }

    /// <summary>
    /// Walkway finishes follow the crossing rule: the walker level becomes max(saved, N + 1), the
    /// stage N + 1 and loading 3.
    /// </summary>
    [Theory]
    [InlineData("chegada5", 5, 5)]
    [InlineData("chegada5", 5, 7)]
    [InlineData("chegada6", 6, 6)]
    [InlineData("chegada6", 6, 8)]
    public void AWalkwayFinishWinsAndRaisesTheWalkerLevelOnlyWhenLower(string tag, int level, int saved)
    {
        var run = WalkwayLevel();
        Game.Finish(run.walker, tag, "levelpedestre", saved);
        Game.Won(run.win, run.retry, "levelpedestre", System.Math.Max(saved, level + 1), level + 1, 3);
    }

    static (colisaofaixa walker, andarfaixa road, Rigidbody2D body, Animator figure, perdeufaixa lose,
        ganhoufaixa win, retryfaixa retry) CrosswalkLevel()
    {
        Game.NewInstall("pedestre7");
        colisaofaixa walker = Host.Add<colisaofaixa>("personagem");
        Rigidbody2D body = walker.gameObject.AddComponent<Rigidbody2D>();
        walker.personagem = body;
        andarfaixa road = Host.Add<andarfaixa>("andarr");
        walker.andarrampa = walker.btandarscript = road.gameObject;
        // The three arrow Buttons are shared between the walker and the arrow script through
        // chained assignment.
        btbaixofaixa arrows = Host.Add<btbaixofaixa>("setas");
        arrows.personagem = body;
        arrows.andarrampa = road.gameObject;
        walker.setacima = arrows.setacima = Host.Button(arrows, nameof(btbaixofaixa.btcima));
        walker.setabaixo = arrows.setabaixo = Host.Button(arrows, nameof(btbaixofaixa.btbaixo));
        walker.setalado = arrows.setalado = Host.Button(arrows, nameof(btbaixofaixa.btlado));
        Animator figure = Host.Add<Animator>("animacao");
        animacaofaixa animation = figure.gameObject.AddComponent<animacaofaixa>();
        animation.btandarscript = road.gameObject;
        animation.personagem = body;
        Host.Fill(animation);
        var level = (walker, road, body, figure, Scenes.Overlay<perdeufaixa>(walker), Scenes.Overlay<ganhoufaixa>(walker),
            Scenes.Retry<retryfaixa>(walker));
        Host.Fill(walker);
        Engine.Frame(0.02f);
        return level;
    }

    /// <summary>
    /// "obstaculo21" shows the down and side arrows, and "obstaculo22" shows up and side. Down
    /// gives gravity 0.5, up gives -0.5, and both keep the road at 0. Side gives gravity 0, the
    /// road at -5 and the "idle" animation.
    /// </summary>
    [Theory]
    [InlineData("obstaculo21", "setabaixo", "setabaixo setalado", 0.5f, 0f, "andandobaixo")]
    [InlineData("obstaculo22", "setacima", "setacima setalado", -0.5f, 0f, "andandocima")]
    [InlineData("obstaculo21", "setalado", "setabaixo setalado", 0f, -5f, "idle")]
    public void ACrosswalkStopShowsTheArrowsAndAnArrowMovesTheWalker(string stop, string arrow, string shown, float gravity,
        float speed, string animation)
    {
        var level = CrosswalkLevel();
        // Before any stop, the road must cover 5 units in the first second.
        float start = X(level.road);
        Engine.Run(1f);
        Assert.Equal(5f, start - X(level.road), 2);
        Host.Touch(level.walker, stop);
        Engine.Frame(0.02f);
        Assert.Equal(0f, level.road.speed);
        string[] arrows = { "setacima", "setabaixo", "setalado" };
        // The shown arrows are compared in up, down, side order, so a third visible arrow or a
        // missing one fails the test.
        Assert.Equal(shown.Split(' '), arrows.Where(a => Game.Field<Button>(level.walker, a).gameObject.activeSelf));

        Host.Tap(Game.Field<Button>(level.walker, arrow));
        Engine.Frame(0.02f);
        Assert.DoesNotContain(arrows, a => Game.Field<Button>(level.walker, a).gameObject.activeSelf);
        Assert.Equal((gravity, speed), (level.body.gravityScale, level.road.speed));
        Assert.Equal(animation, level.figure.runtimeAnimatorController.name);

        // A score contact adds 0.5 and puts gravity back to 0 after any arrow.
        Host.Touch(level.walker, "score");
        Engine.Frame(0.02f);
        Assert.Equal(("0.5", 0f), (level.walker.score.text, level.body.gravityScale));
    }

    [Fact]
    public void ACrosswalkObstacleLoses()
    {
        var level = CrosswalkLevel();
        Host.Touch(level.walker, "obstaculo2");
        Engine.Frame(0.02f);
        Assert.Equal(0f, level.road.speed);
        Assert.True(level.walker.perdeusom.isPlaying);
        Game.Lost(level.lose, level.retry);
    }

    /// <summary>
    /// A crosswalk finish always stores stage 8 and loading 3. The walker level becomes 8 when the
    /// saved value is lower, as with 3, and stays 9 when 9 is saved.
    /// </summary>
    [Theory]
    [InlineData("chegada7", 3, 8)]
    [InlineData("chegada7", 9, 9)]
    [InlineData("chegada8", 3, 8)]
    [InlineData("chegada8", 9, 9)]
    public void ACrosswalkFinishWinsWithWalkerLevel8(string tag, int saved, int level)
    {
        var run = CrosswalkLevel();
        Game.Finish(run.walker, tag, "levelpedestre", saved);
        Game.Won(run.win, run.retry, "levelpedestre", level, 8, 3);
    }
}
