/*
 * What the tests share: a scene built the way the engine's scene would hold it, frames run by the
 * stand-in's loop, and touches, clicks and contacts given as a player and the engine give them.
 * The game's statics are shared, so the tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
    protected Play()
    {
        PlayerPrefs.file = Path.GetTempFileName();
        Screen.width = 480;
        Screen.height = 800;
        ScoreMode.ScoreMode1 = false;
        SLevel1.levels = 0;
        // A new start: no stage unlocked yet.
        foreach (FieldInfo flag in typeof(LoadStage).GetFields(BindingFlags.Public | BindingFlags.Static))
            flag.SetValue(null, 0);
    }

    public void Dispose()
    {
        File.Delete(PlayerPrefs.file);
    }

    /// <summary>
    /// Loads the scene that build makes; each name in opens is a scene the scripts may open.
    /// </summary>
    protected static void Scene(Action build, params string[] opens)
    {
        foreach (string name in opens)
            Host.scenes[name] = () => { };
        Host.scenes["Test"] = build;
        Host.Load("Test");
    }

    protected static GameObject Thing(string name, string tag = "Untagged", float x = 0, float y = 0, float z = 0)
    {
        GameObject go = new GameObject(name) { tag = tag };
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    protected static T Add<T>(string name, string tag = "Untagged") where T : Component
    {
        return Thing(name, tag).AddComponent<T>();
    }

    protected static GameObject Child(GameObject parent, string name, string tag = "Untagged")
    {
        GameObject child = Thing(name, tag);
        child.transform.parent = parent.transform;
        return child;
    }

    protected static T Clip<T>(string name) where T : UnityEngine.Object, new()
    {
        return new T { name = name };
    }

    protected static void Seconds(float seconds)
    {
        Host.Frames((int)Math.Round(seconds / Host.step));
    }

    /// <summary>
    /// The object is still there a little before the seconds have passed and gone a little after.
    /// </summary>
    protected static void GoneAfter(GameObject go, float seconds)
    {
        Seconds(seconds - 0.1f);
        Assert.True(go);
        Seconds(0.2f);
        Assert.False(go);
    }

    protected static void Touch(float x, float y, TouchPhase phase = TouchPhase.Began)
    {
        Input.touches.Add(new Touch(new Vector2(x, y), phase));
    }

    protected static void Click(string label)
    {
        GUI.click = label;
        Host.Frame();
    }

    protected static string[] Shown()
    {
        return GUI.screen.Select(drawn => drawn.label).ToArray();
    }

    protected static Rect Drawn(string label)
    {
        return GUI.screen.Last(drawn => drawn.label == label).rect;
    }

    /// <summary>
    /// The engine's contact: message is OnCollisionEnter or OnTrigger..., from an object tagged tag.
    /// </summary>
    protected static void Contact(GameObject target, string message, string tag)
    {
        GameObject other = Thing("Other", tag);
        other.active = false;
        Host.Send(target, message, message == "OnCollisionEnter" ? new Collision(other) : (object)other.transform.collider);
    }

    protected static int Count(string tag)
    {
        return GameObject.FindGameObjectsWithTag(tag).Length;
    }

    protected static string[] Played(Component part)
    {
        return part.audio.played.Select(clip => clip == null ? null : clip.name).ToArray();
    }
}
