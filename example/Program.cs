/*
 * The start: plays the engine's part around the game's scripts, on the engine stand-in. It sets a
 * 480x800 screen and the table of scenes the scripts load by name, loads "MainMenu", then presses
 * the buttons named by the arguments in order. After each press it runs frames until the scene has
 * settled and prints the scene, the labels of its buttons and what the game asked of the device.
 */
using System;
using System.Linq;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        Screen.width = 480;
        Screen.height = 800;
        Host.scenes["MainMenu"] = () => Scene(typeof(MainMenu), typeof(LoadStage));
        Host.scenes["Menu"] = () => Scene(typeof(Menu1), typeof(LoadStage));
        Host.scenes["preload"] = () => Scene(typeof(Preload));
        for (int n = 1; n <= 35; n++)
        {
            Type level = typeof(MainMenu).Assembly.GetType("Level" + n);
            Type scoreLevel = typeof(MainMenu).Assembly.GetType("SLevel" + n);
            Host.scenes["Level" + n] = () => Scene(level, typeof(LoadStage), typeof(LevelGui));
            Host.scenes["SLevel" + n] = () => ((ScoreMode)Scene(scoreLevel, typeof(LoadStage), typeof(LevelGui), typeof(ScoreMode)).GetComponent(typeof(ScoreMode))).ScoreModeOk = true;
        }
        Host.Load("MainMenu");
        Settle();
        foreach (string label in args)
        {
            if (!GUI.screen.Any(drawn => drawn.button && drawn.label == label))
            {
                Console.WriteLine("There is no button \"" + label + "\" on the screen.");
                return 1;
            }
            int opened = Application.openedURLs.Count;
            GUI.click = label;
            Host.Frame();
            if (Application.quitAsked)
            {
                Console.WriteLine("the game asked to quit");
                return 0;
            }
            Settle();
            foreach (string url in Application.openedURLs.Skip(opened))
                Console.WriteLine("opened " + url);
        }
        return 0;
    }

    // One object named after the scene holds the scene's scripts.
    static GameObject Scene(params Type[] scripts)
    {
        GameObject holder = new GameObject(Application.loadedLevelName);
        foreach (Type script in scripts)
            holder.AddComponent(script);
        return holder;
    }

    // Runs frames until no scene has loaded for five frames, then prints the last frame's screen.
    static void Settle()
    {
        for (int still = 0; still < 5; )
        {
            string before = Application.loadedLevelName;
            Host.Frame();
            still = Application.loadedLevelName == before ? still + 1 : 0;
        }
        Console.WriteLine("scene " + Application.loadedLevelName);
        Console.WriteLine("buttons: " + string.Join(", ", GUI.screen.Where(drawn => drawn.button).Select(drawn => drawn.label == "" ? "\"\"" : drawn.label)));
    }
}
