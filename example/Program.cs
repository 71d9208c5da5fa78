// The start: a new install plays from the menu through a car lesson and its loading screen to
// winning cena1, then looks at the level list. The host builds each scene a script opens, runs
// frames and delivers taps and contacts; every printed value comes from the scripts.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

PlayerPrefs.DeleteAll();
SceneManager.LoadScene("menu");
Scenes.Menu menu = Scenes.BuildMenu();
Engine.Run(0.1f);
Console.WriteLine($"menu: device language {CultureInfo.CurrentUICulture.EnglishName}, \"linguaa\" = {PlayerPrefs.GetFloat("linguaa")}");
Console.WriteLine("progress seeded: " + Keys("levell", "levelpedestre", "leveltemp", "leveltemppedestre"));

Host.Tap(Host.Button(menu.Screen, nameof(carregatela.btplay)));
Scenes.Lesson lesson = Scenes.BuildCarLesson();
Engine.Run(0.1f);
Console.WriteLine($"Play opens {Opened()}: card \"{lesson.Texts.titulo1.text}\", narration {string.Join(", ", Host.Playing(lesson.Narration))}");

Host.Tap(Host.Button(lesson.Stages, nameof(aprenda.fase1)));
lesson = Scenes.BuildCarLesson();
Engine.Run(0.1f);
Console.WriteLine($"stage 1 opens {Opened()}: " + Keys("leveltemp", "loading"));

Host.Tap(lesson.Play);
Console.Write($"the lesson's play opens {Opened()}");
Host.Add<loadingscreentemp>("loading");
Engine.Frame(0.02f);
Console.WriteLine($", which opens {Opened()}");

Scenes.CarLevel level = Scenes.BuildCarLevel();
Engine.Run(0.1f);
Host.Press(level.Drive);
Engine.Run(1f);
Host.Release(level.Drive);
Engine.Run(0.5f);
Console.WriteLine($"drive held 1 s: the road moved {-level.Road.transform.position.x:0.00} units, input now {level.Drive.input}");
Host.Touch(level.Car, "score");
Host.Touch(level.Car, "chegada");
Engine.Run(0.1f);
Console.WriteLine($"score \"{level.Car.score.text}\", win overlay shown: {Scenes.Shown(level.Win)}, " +
    Keys("levell", "leveltemp", "loading"));

Host.Tap(Host.Button(level.Screen, nameof(carregatela.menu)));
menu = Scenes.BuildMenu();
Engine.Run(0.1f);
Host.Tap(Host.Button(menu.Screen, nameof(carregatela.telalistacarro)));
telacarro list = Scenes.BuildCarList();
Engine.Run(0.1f);
Console.WriteLine($"back in the menu, the list opens {Opened()}: unlocked " +
    string.Join(", ", Scenes.Stages(list).Where(b => b.interactable).Select(b => b.gameObject.name)));

return PlayerPrefs.GetInt("levell") == 2 && list.fase2.interactable ? 0 : 1;

static string Opened() => SceneManager.GetActiveScene().name;

static string Keys(params string[] keys) => string.Join(", ", keys.Select(k => $"{k} {PlayerPrefs.GetInt(k)}"));
