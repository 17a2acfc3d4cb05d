// Stand-ins for Unity and its player, LeanTween and PlistCS; they print what a player sees or hears.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeInHierarchy;
        public void SetActive(bool value)
        {
            // Deactivating sends nothing here, unlike Unity, which calls OnDisable.
            bool enable = value && !activeInHierarchy;
            activeInHierarchy = value;
            if (enable)
            {
                Send("OnEnable");
            }
        }
        protected void Send(string message) => GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }
    public class MonoBehaviour : GameObject
    {
        public MonoBehaviour() => Send("Awake");
        public GameObject gameObject => this;
        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }
    public struct Vector3 { public static Vector3 zero; }
    public class AudioSource { public void Play() => Console.WriteLine("Sound"); }
    public static class Application { public static void OpenURL(string url) => Console.WriteLine("Open " + url); }
    public static class PlayerPrefs
    {
        public static string GetString(string key) => Environment.GetEnvironmentVariable(key) ?? "";
        public static int GetInt(string key) => int.TryParse(GetString(key), out var value) ? value : 0;
        public static void SetInt(string key, int value)
        {
            // Values live in environment variables and are lost at exit, unlike Unity, which keeps
            // them between sessions.
            Environment.SetEnvironmentVariable(key, value.ToString());
            Console.WriteLine(key + " " + value);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text { set => Console.WriteLine(value); } }
}

namespace PlistCS
{
    public static class Plist { public static object readPlistSource(string source) => Claunia.PropertyList.PropertyListParser.Parse(System.Text.Encoding.UTF8.GetBytes(source)).ToObject(); }
}

public enum LeanTweenType { easeInBack }

public class LeanTween
{
    public static LeanTween scale(GameObject gameObject, Vector3 to, float time) => new LeanTween();
    public LeanTween setUseEstimatedTime(bool useEstimatedTime) => this;
    public LeanTween setEase(LeanTweenType ease) => this;
    public LeanTween setOnComplete(Action onComplete)
    {
        // Runs the callback at once, unlike LeanTween, which waits for the tween to finish.
        onComplete();
        return this;
    }
}

static class Player
{
    static void Main(string[] args)
    {
        RatingManager.showRateStand = args.Length > 1;
        new SoundManager { buttonClosed = new AudioSource() };
        new GameManage { _gameWin = new GameObject { activeInHierarchy = true } };
        var rate = new RatingManager { TextRate = new UnityEngine.UI.Text() };
        rate.SetActive(true);
        typeof(RatingManager).GetMethod(args[0]).Invoke(rate, null);
    }
}
