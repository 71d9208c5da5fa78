// The objects of the scenes the example opens, with their scripts wired as the scenes wire them.
// Each Build method creates them in the scene that is open; the engine's frames do the rest.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>The first scene: language detection and the menu on one object, mute and ads.</summary>
    public sealed class Menu
    {
        public carregatela Screen;
        public mute Mute;
    }

    /// <summary>A car lesson (aprenda1 ... aprenda9): stage picker, cards, narration and play.</summary>
    public sealed class Lesson
    {
        public aprenda Stages;
        public lingua Texts;
        public audioaprende Narration;
        public carregatela Screen;
        public Button Play;
    }

    /// <summary>A car level with stop signs and traffic lights (cena1 ... cena8).</summary>
    public sealed class CarLevel
    {
        public colisao Car;
        public Botaoandar Drive;
        public andar Road;
        public semaforo Light;
        public ganhou Win;
        public perdeu Lose;
        public retry Retry;
        public carregatela Screen;
    }

    public static Menu BuildMenu()
    {
        GameObject scene = new GameObject("menu");
        scene.AddComponent<linguasistema>();
        Menu menu = new Menu { Screen = scene.AddComponent<carregatela>() };
        GameObject sound = new GameObject("mute");
        sound.AddComponent<Image>();
        menu.Mute = sound.AddComponent<mute>();
        menu.Mute.mutar = sound.AddComponent<Button>();
        Host.Fill(menu.Mute);
        GameObject ads = new GameObject("ads");
        ads.AddComponent<Ads>();
        ads.AddComponent<Adsunity>();
        return menu;
    }

    public static Lesson BuildCarLesson()
    {
        GameObject scene = new GameObject("aprenda");
        Lesson lesson = new Lesson
        {
            Stages = scene.AddComponent<aprenda>(),
            Texts = Host.Fill(scene.AddComponent<lingua>()),
            Narration = Host.Fill(scene.AddComponent<audioaprende>()),
            Screen = scene.AddComponent<carregatela>(),
        };
        lesson.Play = Host.Button(lesson.Screen, nameof(carregatela.loading));
        return lesson;
    }

    public static CarLevel BuildCarLevel()
    {
        CarLevel level = new CarLevel
        {
            Car = Host.Add<colisao>("carro"),
            Drive = Host.Add<Botaoandar>("btandar"),
            Screen = Host.Add<carregatela>("botoes"),
        };
        // The scene's value: holding the drive button raises input to 1, releasing lowers it.
        level.Drive.sensitility = 3f;
        level.Drive.telaperdeu1 = level.Car.gameObject;
        level.Car.btandarscript = level.Drive.gameObject;
        level.Road = Movers<andar>(level.Drive)[0];

        GameObject light = new GameObject("semaforo");
        light.AddComponent<SpriteRenderer>();
        level.Light = light.AddComponent<semaforo>();
        level.Light.carro = level.Car.gameObject;
        level.Car.semaforoo = light;
        Host.Fill(level.Light);

        level.Win = Overlay<ganhou>(level.Car);
        level.Lose = Overlay<perdeu>(level.Car);
        level.Retry = Retry<retry>(level.Car);
        Host.Fill(level.Car);
        Host.Fill(level.Drive);
        return level;
    }

    /// <summary>
    /// The objects a drive or walk button stops, andarr to andarr5 and the finish (ganhou), each
    /// carrying a mover of type T that follows the button.
    /// </summary>
    public static T[] Movers<T>(MonoBehaviour button) where T : MonoBehaviour, new() =>
        new[] { "andarr", "andarr2", "andarr3", "andarr4", "andarr5", "ganhou" }.Select(name =>
        {
            T mover = Host.Add<T>(name);
            typeof(T).GetField("_button").SetValue(mover, button.gameObject);
            button.GetType().GetField(name).SetValue(button, mover.gameObject);
            return mover;
        }).ToArray();

    /// <summary>A win or lose overlay on a sprite of its own, watching the car or walker.</summary>
    public static T Overlay<T>(Component watched, string field = "telaperdeu") where T : MonoBehaviour, new()
    {
        GameObject overlay = new GameObject(typeof(T).Name);
        overlay.AddComponent<SpriteRenderer>();
        T script = overlay.AddComponent<T>();
        typeof(T).GetField(field).SetValue(script, watched.gameObject);
        return Host.Fill(script);
    }

    /// <summary>Whether an overlay's sprite and texts show.</summary>
    public static bool Shown(MonoBehaviour overlay) =>
        overlay.GetComponent<SpriteRenderer>().enabled &&
        overlay.GetType().GetFields().All(f => !(f.GetValue(overlay) is Text text) || text.enabled);

    /// <summary>A retry script watching the car or walker; its button's place is y -2, the parking spot y -50.</summary>
    public static T Retry<T>(Component watched, string field = "telaperdeu") where T : MonoBehaviour, new()
    {
        T retry = Host.Add<T>(typeof(T).Name);
        typeof(T).GetField(field).SetValue(retry, watched.gameObject);
        Host.Fill(retry);
        ((Button)typeof(T).GetField("botaoretry").GetValue(retry)).transform.position = new Vector3(0f, -2f, 0f);
        ((Button)typeof(T).GetField("botaotemp").GetValue(retry)).transform.position = new Vector3(0f, -50f, 0f);
        return retry;
    }

    /// <summary>The car level list; the scene authors stages 2 to 22 locked.</summary>
    public static telacarro BuildCarList()
    {
        telacarro list = Host.Fill(Host.Add<telacarro>("telacarro"));
        foreach (Button stage in Stages(list).Skip(1))
        {
            stage.interactable = false;
        }
        return list;
    }

    /// <summary>The list's stage buttons, fase1 to fase22.</summary>
    public static IEnumerable<Button> Stages(telacarro list) =>
        Enumerable.Range(1, 22).Select(n => (Button)typeof(telacarro).GetField("fase" + n).GetValue(list));
}
