// The host's part that the engine and a scene's inspector do on the phone: objects with their
// components, the scripts' fields filled, and the player's taps, presses and contacts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Host
{
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>A new object named name, carrying T.</summary>
    public static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    /// <summary>
    /// Fills each of the script's serialized fields that is still empty, as a scene's inspector
    /// does: a GameObject or a component gets an object of its own named after the field, a
    /// sprite or animator controller an asset of that name. References between the scripts are
    /// wired by the caller before.
    /// </summary>
    public static T Fill<T>(T script) where T : MonoBehaviour
    {
        foreach (FieldInfo field in script.GetType().GetFields(Fields))
        {
            Type type = field.FieldType;
            bool serialized = field.IsPublic || field.IsDefined(typeof(SerializeField));
            if (!serialized || !typeof(UnityEngine.Object).IsAssignableFrom(type) || field.GetValue(script) != null)
            {
                continue;
            }
            object value;
            if (type == typeof(GameObject))
            {
                value = new GameObject(field.Name);
            }
            else if (type == typeof(Transform))
            {
                value = new GameObject(field.Name).transform;
            }
            else if (typeof(Component).IsAssignableFrom(type))
            {
                value = typeof(GameObject).GetMethod(nameof(GameObject.AddComponent))
                    .MakeGenericMethod(type).Invoke(new GameObject(field.Name), null);
            }
            else
            {
                UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
                asset.name = field.Name;
                value = asset;
            }
            field.SetValue(script, value);
        }
        return script;
    }

    /// <summary>A button whose click runs the script's public method, as the scene's On Click list wires it.</summary>
    public static Button Button(MonoBehaviour script, string method)
    {
        Button button = Add<Button>(method);
        button.onClick.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), script, method));
        return button;
    }

    public static void Tap(Button button) => button.OnPointerClick(new PointerEventData());

    public static void Press(IPointerDownHandler target) => target.OnPointerDown(new PointerEventData());

    public static void Release(IPointerUpHandler target) => target.OnPointerUp(new PointerEventData());

    /// <summary>body runs into a new trigger collider tagged tag.</summary>
    public static void Touch(Component body, string tag)
    {
        GameObject other = new GameObject(tag) { tag = tag };
        Engine.Touch(body.gameObject, other.AddComponent<BoxCollider2D>());
    }

    /// <summary>The names of the script's AudioSource fields that are playing.</summary>
    public static IEnumerable<string> Playing(MonoBehaviour script) =>
        script.GetType().GetFields(Fields)
            .Where(f => f.GetValue(script) is AudioSource source && source.isPlaying)
            .Select(f => f.Name);
}
