// Jobs 9-15: the car levels, played through their scripts as the level scenes wire them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CarLevelTests
{
    static float X(Component mover) => mover.transform.position.x;

    // Rows of a finish table: each tag twice, saved lower (raised) and saved higher (kept).
    static IEnumerable<object[]> Table(int first, params string[] tags) =>
        tags.SelectMany((tag, i) => new[]
        {
            new object[] { tag, first + i, first + i },
            new object[] { tag, first + i, 30 },
        });

    /// <summary>
    /// Builds the stop-sign level from a fresh cena1 install and runs one frame, so every test
    /// starts one frame in.
    /// </summary>
    static Scenes.CarLevel StopSignLevel()
    {
        Game.NewInstall("cena1");
        Scenes.CarLevel level = Scenes.BuildCarLevel();
        Engine.Frame(0.02f);
        return level;
    }

    /// <summary>
    /// Gathers the andar component on each of the drive button's six mover objects, ganhou
    /// included, so one check covers all their speeds.
    /// </summary>
    static andar[] Movers(Botaoandar drive) =>
        new[] { drive.andarr, drive.andarr2, drive.andarr3, drive.andarr4, drive.andarr5, drive.ganhou }
            .Select(mover => mover.GetComponent<andar>()).ToArray();

    [Fact]
    public void HoldingTheDriveButtonRampsItsInputMovesTheRoadAndSwitchesTheEngineSound()
    {
        Scenes.CarLevel level = StopSignLevel();
        // The idle sound plays before the press. Holding switches to the driving sound, and
        // releasing switches back.
        Assert.Equal(new[] { "carroidle" }, Host.Playing(level.Car));
        Host.Press(level.Drive);
        Engine.Frame(0.1f);
        // One 0.1 s frame after the press, the input is between 0.2 and 0.4, a partial ramp. After
        // another 0.5 s it is exactly 1 and the road has moved left past -2.
        Assert.InRange(level.Drive.input, 0.2f, 0.4f);
        Engine.Run(0.5f);
        Assert.Equal(1f, level.Drive.input);
        Assert.True(X(level.Road) < -2f);
        Assert.Equal(new[] { "carroandandosom" }, Host.Playing(level.Car));

        // After release the input is 0 within 0.5 s. The road's x is then read twice, 0.5 s apart,
        // and must not change, so nothing keeps coasting.
        Host.Release(level.Drive);
        Engine.Run(0.5f);
        float stopped = X(level.Road);
        Engine.Run(0.5f);
        Assert.Equal(0f, level.Drive.input);
        Assert.Equal(stopped, X(level.Road));
        Assert.Equal(new[] { "carroidle" }, Host.Playing(level.Car));

        // Each score contact on this car adds 1, so two contacts give 2.
        Game.Touch(level.Car, "score score");
        Engine.Frame(0.02f);
        Assert.Equal("2", level.Car.score.text);
    }

    /// <summary>
    /// Contacts are space-separated tags. Two obstacle hits with no score between them lose, as
    /// does obs5 alone or the obstaculo61 and obstaculo62 pair; a single obstaculo21 hit does not.
    /// </summary>
    [Theory]
    [InlineData("obstaculo2 obstaculo3", true)]
    [InlineData("obstaculo2 score obstaculo3", false)]
    [InlineData("obstaculo21", false)]
    [InlineData("obs5", true)]
    [InlineData("obstaculo61 obstaculo62", true)]
    public void TwoContactsWithoutAScoreLoseTheRun(string contacts, bool lost)
    {
        Scenes.CarLevel level = StopSignLevel();
        Host.Press(level.Drive);
        Engine.Run(0.5f);
        Game.Touch(level.Car, contacts);
        Engine.Run(0.5f);
        Assert.Equal(lost, level.Car.perdeusom.isPlaying);
        Assert.Equal(lost, Scenes.Shown(level.Lose));
        // A loss sets every mover's speed to 0; otherwise each keeps the driving speed of -5.
        Assert.All(Movers(level.Drive), mover => Assert.Equal(lost ? 0f : -5f, mover.speed));
        // The retry overlay offers going back after a loss and advancing otherwise, never both.
        Assert.Equal(lost, Game.Back(level.Retry));
        Assert.Equal(!lost, Game.Advance(level.Retry));
    }

    [Fact]
    public void TheGreenLightForgetsEarlierHits()
    {
        Scenes.CarLevel level = StopSignLevel();
        // obstaculo51 starts the light cycle. By 5.5 s it is expected to have cleared earlier
        // hits, so the single obstaculo2 hit after it must not lose.
        Host.Touch(level.Car, "obstaculo51");
        Engine.Run(5.5f);
        Host.Touch(level.Car, "obstaculo2");
        Engine.Frame(0.02f);
        Assert.False(level.Car.perdeusom.isPlaying);
        Assert.False(Scenes.Shown(level.Lose));
    }

    [Theory]
    [InlineData(0.5f, "amarelo", true)]
    [InlineData(3f, "vermelho", true)]
    [InlineData(6f, "verde", false)]
    [InlineData(11.5f, "amarelo", true)]
    public void ALightTriggerRunsTheLightCycle(float seconds, string sprite, bool barriers)
    {
        Scenes.CarLevel level = StopSignLevel();
        Host.Touch(level.Car, "obstaculo51");
        // The five lights read yellow at 0.5 s, red at 3 s and green at 6 s, with the barriers on
        // until green. Yellow again at 11.5 s shows the cycle repeats.
        Engine.Run(seconds);
        colisao car = level.Car;
        Assert.All(new[] { car.semaforo1, car.semaforo2, car.semaforo3, car.semaforo4, car.semaforo5 },
            light => Assert.Equal(sprite, light.sprite.name));
        // The light object's own sprite and its obstaculo11 collider follow the same cycle as the
        // car's five lights.
        Assert.Equal(sprite, level.Light.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(barriers, level.Light.obstaculo11.enabled);
        Assert.All(new[] { car.obstaculosemaforo1, car.obstaculosemaforo2, car.obstaculosemaforo3, car.obstaculosemaforo4,
            car.obstaculosemaforo5 }, barrier => Assert.Equal(barriers, barrier.enabled));
    }

    /// <summary>
    /// Tags chegada, chegada2 and on to chegada8 become levels 1 to 8. Each gets a saved value
    /// equal to its level and a higher one of 30.
    /// </summary>
    public static IEnumerable<object[]> StopSignFinishes() =>
        Table(1, new[] { "chegada" }.Concat(Enumerable.Range(2, 7).Select(n => "chegada" + n)).ToArray());

    [Theory]
    [MemberData(nameof(StopSignFinishes))]
    public void AStopSignFinishWinsAndRaisesTheSavedLevelOnlyWhenLower(string tag, int level, int saved)
    {
        Scenes.CarLevel run = StopSignLevel();
        // For chegada3, a saved 3 must rise to 4 while a saved 30 stays 30: Max(saved, level + 1).
        Game.Finish(run.Car, tag, "levell", saved);
        Game.Won(run.Win, run.Retry, "levell", System.Math.Max(saved, level + 1), level + 1, 2);
    }

    static colisaosemaforo OlderCar()
    {
        Scenes.CarLevel run = StopSignLevel();
        // The older car script is added to the full level and pointed at its drive button before
        // Host.Fill runs on it.
        colisaosemaforo car = Host.Add<colisaosemaforo>("carro2");
        car.btandarscript = run.Drive.gameObject;
        Host.Fill(car);
        Engine.Frame(0.02f);
        return car;
    }

    [Theory]
    [InlineData("chegada", 0, 2)]
    [InlineData("chegada", 9, 9)]
    [InlineData("chegada2", 0, 3)]
    [InlineData("chegada5", 0, 6)]
    [InlineData("chegada5", 9, 9)]
    [InlineData("chegada8", 0, 9)]
    public void TheOlderStopSignCarRaisesItsProgressInLevellOnlyWhenLower(string tag, int saved, int level)
    {
        colisaosemaforo car = OlderCar();
        Game.Finish(car, tag, "levell", saved);
        // chegou marks the finish. With nothing saved, chegada gives 2, chegada2 gives 3, chegada5
        // gives 6 and chegada8 gives 9; a saved 9 is never lowered.
        Assert.True(car.chegou);
        Assert.Equal(level, PlayerPrefs.GetInt("levell"));
    }

    [Theory]
    [InlineData("obs5")]
    [InlineData("obstaculo61 obstaculo62")]
    public void TheOlderStopSignCarLosesOnObs5AndARedLightAfterAHit(string contacts)
    {
        colisaosemaforo car = OlderCar();
        Game.Touch(car, contacts);
        Assert.True(car.perdeusom.isPlaying);
        // Either losing contact leaves hitcount at 2 and plays the losing sound.
        Assert.Equal(2f, car.hitcount);
    }

    [Theory]
    [InlineData("stop sign")]
    [InlineData("older stop sign")]
    [InlineData("emergency")]
    [InlineData("roundabout")]
    public void SetHitBoxGivesTheCarsTriggerTheNamedFramesShape(string level) =>
        Game.HitBoxes(level switch
        {
            "stop sign" => StopSignLevel().Car,
            "older stop sign" => OlderCar(),
            "emergency" => EmergencyLevel().car,
            _ => RoundaboutLevel().car,
        });

    /// <summary>
    /// The car and drive button point at each other, and the road and speed sign read the button.
    /// The overlays come from the car before Host.Fill runs on car and button.
    /// </summary>
    static (colisaolombada car, btandarlombada button, andarlombada road, velocidade sign, perderlombada lose,
        ganhoulombada win, retrylombada retry) BumpLevel()
    {
        Game.NewInstall("cena9");
        colisaolombada car = Host.Add<colisaolombada>("carro");
        btandarlombada button = Host.Add<btandarlombada>("btandar");
        button.colisao = car.gameObject;
        car.andar = button.gameObject;
        andarlombada road = Host.Add<andarlombada>("estrada");
        road.colisao = car.gameObject;
        road._button = button.gameObject;
        velocidade sign = Host.Add<velocidade>("placa");
        sign.andar = button.gameObject;
        var level = (car, button, road, Host.Fill(sign), Scenes.Overlay<perderlombada>(car, "andarlombada"),
            Scenes.Overlay<ganhoulombada>(car, "carro"), Scenes.Retry<retrylombada>(car, "carro"));
        Host.Fill(car);
        Host.Fill(button);
        Engine.Frame(0.02f);
        return level;
    }

    [Fact]
    public void HoldingSlowsTheBumpLevelsCarAndReleasingDrivesItFast()
    {
        var level = BumpLevel();
        Engine.Run(0.1f);
        // When not held, the input is 2 and the sign shows velocidade40; the road then moves 20
        // units in a second.
        Assert.Equal(2f, level.button.input);
        Assert.Equal("velocidade40", level.sign.placavelocidade.sprite.name);
        float start = X(level.road);
        Engine.Run(1f);
        Assert.Equal(20f, start - X(level.road), 2);

        // Holding gives an input of 1 and velocidade20, and the road moves 10 units a second: 10
        // units per unit of input per second.
        Host.Press(level.button);
        Engine.Run(0.1f);
        Assert.Equal(1f, level.button.input);
        Assert.Equal("velocidade20", level.sign.placavelocidade.sprite.name);
        start = X(level.road);
        Engine.Run(1f);
        Assert.Equal(10f, start - X(level.road), 2);
    }

    [Theory]
    [InlineData("lombada", false, true)]
    [InlineData("lombada", true, false)]
    [InlineData("velocidade20", false, true)]
    [InlineData("velocidade20", true, false)]
    public void ABumpOrSpeedSignPassedFastEndsTheRun(string tag, bool held, bool ended)
    {
        var level = BumpLevel();
        if (held)
        {
            Host.Press(level.button);
        }
        Engine.Run(0.1f);
        // Touching lombada or velocidade20 while fast (not held) stops the road, silences the
        // driving sound, shows the lose overlay and offers going back. While held, the run goes
        // on.
        Host.Touch(level.car, tag);
        Engine.Run(0.1f);
        float x = X(level.road);
        Engine.Run(0.5f);
        // x is read 0.1 s after the touch and compared with the value 0.5 s later, so equal means
        // the road has stopped.
        Assert.Equal(ended, x == X(level.road));
        Assert.Equal(!ended, level.car.carroandando.isPlaying);
        Assert.Equal(ended, Scenes.Shown(level.lose));
        Assert.Equal(ended, Game.Back(level.retry));
    }

    [Theory]
    [InlineData("scorelombada", "0.5")]
    [InlineData("score score", "2")]
    [InlineData("score scoree", "3")]
    public void BumpLevelScores(string contacts, string score)
    {
        var level = BumpLevel();
        // On this car, scorelombada gives 0.5, each score gives 1, and score plus scoree gives 3,
        // so scoree adds 2.
        Game.Touch(level.car, contacts);
        Engine.Frame(0.02f);
        Assert.Equal(score, level.car.pontos.text);
    }

    /// <summary>
    /// Tags chegada9 to chegada13 map to levels 9 to 13.
    /// </summary>
    public static IEnumerable<object[]> BumpFinishes() =>
        Table(9, "chegada9", "chegada10", "chegada11", "chegada12", "chegada13");

    [Theory]
    [MemberData(nameof(BumpFinishes))]
    public void ABumpLevelFinishWinsAndRaisesTheSavedLevelOnlyWhenLower(string tag, int level, int saved)
    {
        var run = BumpLevel();
        Game.Finish(run.car, tag, "levell", saved);
        Game.Won(run.win, run.retry, "levell", System.Math.Max(saved, level + 1), level + 1, 2);
    }

    /// <summary>
    /// The car's Rigidbody2D is handed to the drive button as carro, and the scenery reads both car
    /// and button.
    /// </summary>
    static (carrocone car, btandarcone button, andarcone scenery, Rigidbody2D body, perdercone lose, ganhoucone win,
        retrycone retry) RoadWorksLevel()
    {
        Game.NewInstall("cena14");
        carrocone car = Host.Add<carrocone>("carro");
        Rigidbody2D body = car.gameObject.AddComponent<Rigidbody2D>();
        btandarcone button = Host.Add<btandarcone>("btandar");
        button.colisao = car.gameObject;
        button.carro = body;
        andarcone scenery = Host.Add<andarcone>("cenario");
        scenery.colisao = car.gameObject;
        scenery._button = button.gameObject;
        var level = (car, button, scenery, body, Scenes.Overlay<perdercone>(car, "andarlombada"),
            Scenes.Overlay<ganhoucone>(car, "carro"), Scenes.Retry<retrycone>(car, "carro"));
        Host.Fill(car);
        Host.Fill(button);
        Engine.Frame(0.02f);
        return level;
    }

    [Fact]
    public void EachTapFlipsTheRoadWorksCarsGravityWhileTheSceneryMoves()
    {
        var level = RoadWorksLevel();
        // Taps alternate the gravity, -2 on the first and 1 on the second. The scenery moves 10
        // units a second, and one score here counts 0.5.
        Host.Tap(level.button.btandar);
        Engine.Frame(0.02f);
        Assert.Equal(-2f, level.body.gravityScale);
        Host.Tap(level.button.btandar);
        Engine.Frame(0.02f);
        Assert.Equal(1f, level.body.gravityScale);
        float start = X(level.scenery);
        Engine.Run(1f);
        Assert.Equal(10f, start - X(level.scenery), 2);
        Host.Touch(level.car, "score");
        Engine.Frame(0.02f);
        Assert.Equal("0.5", level.car.pontos.text);
    }

    [Theory]
    [InlineData("obstaculocontrucao", true, false)]
    [InlineData("chegada14", false, true)]
    [InlineData("paracenario", false, false)]
    public void ACrashAFinishOrAStopHaltsTheScenery(string tag, bool lost, bool won)
    {
        var level = RoadWorksLevel();
        // obstaculocontrucao, chegada14 and paracenario each freeze the scenery. Only the first
        // shows the lose overlay and only the second the win overlay; going back is offered after
        // either, but not after the stop.
        Host.Touch(level.car, tag);
        Engine.Frame(0.02f);
        float x = X(level.scenery);
        Engine.Run(0.5f);
        Assert.Equal(x, X(level.scenery));
        Assert.Equal((lost, won, lost || won), (Scenes.Shown(level.lose), Scenes.Shown(level.win), Game.Back(level.retry)));
    }

    /// <summary>
    /// chegada14 and chegada15 map to levels 14 and 15.
    /// </summary>
    public static IEnumerable<object[]> RoadWorksFinishes() => Table(14, "chegada14", "chegada15");

    [Theory]
    [MemberData(nameof(RoadWorksFinishes))]
    public void ARoadWorksFinishRaisesTheSavedLevelOnlyWhenLower(string tag, int level, int saved)
    {
        var run = RoadWorksLevel();
        Game.Finish(run.car, tag, "levell", saved);
        Game.Won(run.win, run.retry, "levell", System.Math.Max(saved, level + 1), level + 1, 2);
    }

    /// <summary>
    /// The cima and baixo buttons are shared: the car, the lanes script and the road each hold
    /// both, and the lanes script also holds the body.
    /// </summary>
    static (carrocontra car, btandarcontra lanes, andarcontramao road, Rigidbody2D body, perdeucontra lose,
        ganhoucontra win, retrycontra retry) TurnLevel()
    {
        Game.NewInstall("cena16");
        UnityEngine.UI.Button up = Host.Add<UnityEngine.UI.Button>("cima"), down = Host.Add<UnityEngine.UI.Button>("baixo");
        carrocontra car = Host.Add<carrocontra>("carro");
        car.cima = up;
        car.baixo = down;
        Rigidbody2D body = car.gameObject.AddComponent<Rigidbody2D>();
        btandarcontra lanes = Host.Add<btandarcontra>("setas");
        lanes.btcima = up;
        lanes.btbaixo = down;
        lanes.colisao = car.gameObject;
        lanes.carro = body;
        andarcontramao road = Host.Add<andarcontramao>("estrada");
        road.colisao = car.gameObject;
        road._button = lanes.gameObject;
        road.cima = up;
        road.baixo = down;
        var level = (car, lanes, Host.Fill(road), body, Scenes.Overlay<perdeucontra>(car, "andarlombada"),
            Scenes.Overlay<ganhoucontra>(car, "carro"), Scenes.Retry<retrycontra>(car, "carro"));
        Host.Fill(car);
        Engine.Frame(0.02f);
        return level;
    }

    [Theory]
    [InlineData("baixo", -0.3f)]
    [InlineData("cima", 1f)]
    public void AStopShowsTheLaneButtonsAndALaneTapMovesTheRoadAgain(string lane, float gravity)
    {
        var level = TurnLevel();
        // The lane buttons start disabled and appear only when the car reaches a paracenario stop.
        Assert.False(level.car.baixo.enabled);
        Host.Touch(level.car, "paracenario");
        Engine.Frame(0.02f);
        float x = X(level.road);
        Engine.Run(0.5f);
        Assert.Equal(x, X(level.road));
        Assert.True(level.car.baixo.enabled && level.car.cima.enabled && level.car.spritebaixo.enabled && level.car.spritecima.enabled);

        // Gravity is zeroed first so the check proves the lane tap set it: -0.3 for baixo, 1 for
        // cima. The road then moves 5 units in the next second.
        level.body.gravityScale = 0f;
        Host.Tap(Game.Field<UnityEngine.UI.Button>(level.car, lane));
        Engine.Run(1f);
        Assert.Equal(gravity, level.body.gravityScale);
        Assert.Equal(5f, x - X(level.road), 2);

        // An esconderbtn contact hides both buttons and their sprites again.
        Host.Touch(level.car, "esconderbtn");
        Assert.False(level.car.baixo.enabled || level.car.cima.enabled || level.car.spritebaixo.enabled || level.car.spritecima.enabled);
    }

    [Theory]
    [InlineData("paracenario", "parar")]
    [InlineData("paracenario2", "parar2")]
    [InlineData("paracenario3", "parar3")]
    [InlineData("paracenario4", "parar4")]
    public void EachStopTurnsItsOwnColliderOff(string tag, string stop)
    {
        var level = TurnLevel();
        Host.Touch(level.car, tag);
        Engine.Frame(0.02f);
        // Each paracenario tag turns off only its matching parar collider. For paracenario3 that
        // is parar3, and the other three stay on.
        Assert.All(new[] { "parar", "parar2", "parar3", "parar4" },
            name => Assert.Equal(name != stop, Game.Field<BoxCollider2D>(level.road, name).enabled));
    }

    [Fact]
    public void AWrongWayObstacleLosesTheTurnLevel()
    {
        var level = TurnLevel();
        Host.Touch(level.car, "paracenario");
        Host.Tap(level.car.baixo);
        // After an obstaculocontra hit, a lane tap no longer restarts the road and the level is
        // lost.
        Host.Touch(level.car, "obstaculocontra");
        Engine.Frame(0.02f);
        float x = X(level.road);
        Host.Tap(level.car.baixo);
        Engine.Run(0.5f);
        Assert.Equal(x, X(level.road));
        Game.Lost(level.lose, level.retry);
    }

    /// <summary>
    /// chegada16 and chegada17 map to levels 16 and 17.
    /// </summary>
    public static IEnumerable<object[]> TurnFinishes() => Table(16, "chegada16", "chegada17");

    [Theory]
    [MemberData(nameof(TurnFinishes))]
    public void ATurnLevelFinishRaisesTheSavedLevelOnlyWhenLower(string tag, int level, int saved)
    {
        var run = TurnLevel();
        Game.Finish(run.car, tag, "levell", saved);
        Game.Won(run.win, run.retry, "levell", System.Math.Max(saved, level + 1), level + 1, 2);
    }

    static (colisaoemer car, Botaoandaremer drive, andaremer[] movers, perdeuemer lose, ganhouemer win,
        retryemer retry) EmergencyLevel()
    {
        Game.NewInstall("cena19");
        colisaoemer car = Host.Add<colisaoemer>("carro");
        Botaoandaremer drive = Host.Add<Botaoandaremer>("btandar");
        // The scene's value, as on the stop-sign levels: hold to drive.
        drive.sensitility = 3f;
        drive.telaperdeu1 = car.gameObject;
        car.btandarscript = drive.gameObject;
        var level = (car, drive, Scenes.Movers<andaremer>(drive), Scenes.Overlay<perdeuemer>(car),
            Scenes.Overlay<ganhouemer>(car), Scenes.Retry<retryemer>(car));
        Host.Fill(car);
        Host.Fill(drive);
        Engine.Frame(0.02f);
        return level;
    }

    [Fact]
    public void TheEmergencyCarDrivesWhileHeldAndABumpLosesUnlessAScoreClearsIt()
    {
        var level = EmergencyLevel();
        // Held for a second, the first mover passes x -3 and the driving sound plays.
        Host.Press(level.drive);
        Engine.Run(1f);
        Assert.True(X(level.movers[0]) < -3f);
        Assert.Equal(new[] { "carroandandosom" }, Host.Playing(level.car));

        // A bump followed by a score shows 1 and does not lose. A later bump on its own loses and
        // stops every mover.
        Game.Touch(level.car, "lombada score");
        Engine.Run(0.5f);
        Assert.Equal("1", level.car.score.text);
        Assert.False(Scenes.Shown(level.lose));

        Host.Touch(level.car, "lombada");
        Engine.Run(0.5f);
        Assert.True(level.car.perdeusom.isPlaying);
        Assert.All(level.movers, mover => Assert.Equal(0f, mover.speed));
        Game.Lost(level.lose, level.retry);
    }

    [Theory]
    [InlineData(0.5f, "amarelo", true)]
    [InlineData(3f, "vermelho", true)]
    [InlineData(6f, "verde", false)]
    [InlineData(20f, "verde", false)]
    public void TheAmbulanceTriggerRunsTheLightOnce(float seconds, string sprite, bool barriers)
    {
        var level = EmergencyLevel();
        // Unlike the stop-sign trigger, obstaculo2 runs this light once: it is still green at 20 s
        // rather than cycling back.
        Host.Touch(level.car, "obstaculo2");
        Engine.Run(seconds);
        Assert.Equal(sprite, level.car.semaforo3.sprite.name);
        Assert.Equal(barriers, level.car.obstaculosemaforo3.enabled);
    }

    /// <summary>
    /// Table(18, …) maps chegada, chegada2 and chegada3 to levels 18, 19 and 20.
    /// </summary>
    public static IEnumerable<object[]> EmergencyFinishes() => Table(18, "chegada", "chegada2", "chegada3");

    [Theory]
    [MemberData(nameof(EmergencyFinishes))]
    public void AnEmergencyLevelFinishRaisesTheSavedLevelOnlyWhenLower(string tag, int level, int saved)
    {
        var run = EmergencyLevel();
        Game.Finish(run.car, tag, "levell", saved);
        Game.Won(run.win, run.retry, "levell", System.Math.Max(saved, level + 1), level + 1, 2);
    }

    static (colisaoemerrota car, Botaoandarrota drive, andarrota road, perdeurota lose, ganhourota win,
        retryrota retry) RoundaboutLevel()
    {
        Game.NewInstall("cena22");
        colisaoemerrota car = Host.Add<colisaoemerrota>("carro");
        Botaoandarrota drive = Host.Add<Botaoandarrota>("btandar");
        // Wired like the emergency level, plus the road given to the drive button as andarr.
        drive.sensitility = 3f;
        drive.telaperdeu1 = car.gameObject;
        car.btandarscript = drive.gameObject;
        andarrota road = Host.Add<andarrota>("andarr");
        road._button = drive.gameObject;
        drive.andarr = road.gameObject;
        var level = (car, drive, road, Scenes.Overlay<perdeurota>(car), Scenes.Overlay<ganhourota>(car),
            Scenes.Retry<retryrota>(car));
        Host.Fill(car);
        Host.Fill(drive);
        // The scene authors the lose colliders off.
        car.perdeu.enabled = car.perdeu2.enabled = car.perdeu3.enabled = false;
        Engine.Frame(0.02f);
        return level;
    }

    static bool LoseCollidersOn(colisaoemerrota car) => car.perdeu.enabled && car.perdeu2.enabled && car.perdeu3.enabled;

    [Fact]
    public void AnObstacleTurnsTheLoseCollidersOnForThreeSecondsAndAScoreStopsThatClock()
    {
        var level = RoundaboutLevel();
        Host.Press(level.drive);
        // While driving, an obstaculo2 contact turns the three lose colliders on. A score at 1 s
        // stops their clock, so they are still on at 6 s.
        Host.Touch(level.car, "obstaculo2");
        Engine.Run(1f);
        Assert.True(LoseCollidersOn(level.car));
        Assert.True(X(level.road) < -2f);
        Host.Touch(level.car, "score");
        Engine.Run(5f);
        Assert.True(LoseCollidersOn(level.car));
        Assert.Equal("0.5", level.car.score.text);

        // With no score, obstaculo3 leaves them on at 2.5 s and off by 3.5 s, a window of about
        // three seconds.
        Host.Touch(level.car, "obstaculo3");
        Engine.Run(2.5f);
        Assert.True(LoseCollidersOn(level.car));
        Engine.Run(1f);
        Assert.False(level.car.perdeu.enabled || level.car.perdeu2.enabled || level.car.perdeu3.enabled);
    }

    [Fact]
    public void ABumpLosesTheRoundabout()
    {
        var level = RoundaboutLevel();
        Host.Touch(level.car, "lombada");
        Engine.Frame(0.02f);
        Assert.True(level.car.perdeusom.isPlaying);
        // A bump stops the road at speed 0 and plays the losing sound.
        Assert.Equal(0f, level.road.speed);
        Game.Lost(level.lose, level.retry);
    }

    [Theory]
    [InlineData("chegada", 5, 22)]
    [InlineData("chegada", 23, 23)]
    [InlineData("chegada2", 5, 22)]
    [InlineData("chegada2", 23, 23)]
    public void ARoundaboutFinishRaisesTheSavedLevelTo22OnlyWhenLower(string tag, int saved, int level)
    {
        var run = RoundaboutLevel();
        Game.Finish(run.car, tag, "levell", saved);
        // Both chegada and chegada2 save 22 when the saved value is lower (5 becomes 22) and keep
        // 23. Here the saved level does not depend on the tag.
        Game.Won(run.win, run.retry, "levell", level, 22, 2);
    }

    [Theory]
    [InlineData(5, 21)]
    [InlineData(23, 23)]
    public void TheThirdRoundaboutFinishRaisesTheSavedLevelTo21OnlyWhenLower(int saved, int level)
    {
        var run = RoundaboutLevel();
        // chegada3 saves 21 instead, again only when the saved value is lower, and shows the win
        // overlay.
        Game.Finish(run.car, "chegada3", "levell", saved);
        Assert.True(Scenes.Shown(run.win));
        Assert.Equal(level, PlayerPrefs.GetInt("levell"));
    }
}
