// The start example: does Unity's part (the first scene's objects and the frames) for the game's
// scripts, with the game server stand-in running beside it on loopback.
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using game.Control;
using game.NetWork;

public static class StartExample
{
    static string _scene;

    /// <summary>
    /// Points the config setting at the server and creates the first scene's objects.
    /// </summary>
    public static void Boot(string configUrl)
    {
        CNetParam.CONFIG_URL = configUrl;
        _scene = SceneManager.GetActiveScene().name;
        new GameObject("GameEntry").AddComponent<GameEntry>();
        new GameObject("MessengerHelper").AddComponent<game.Notification.MessengerHelper>();
        CreateCamera();
    }

    /// <summary>
    /// Runs one frame. Each scene after the first (Login, Loading, the battle) holds a
    /// ScriptOperater, which pumps the components once they are initialized, and the main camera.
    /// </summary>
    public static void Frame()
    {
        PlayerLoop.RunFrame();
        string scene = SceneManager.GetActiveScene().name;
        if (scene != _scene)
        {
            _scene = scene;
            CreateSceneObjects();
        }
    }

    static void CreateSceneObjects()
    {
        new GameObject("ScriptOperater").AddComponent<ScriptOperater>();
        CreateCamera();
    }

    static void CreateCamera()
    {
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
    }

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 9870;
        GameServer.Server server = new GameServer.Server(port);
        server.Start();
        Boot(server.ConfigUrl);
        PlayerLoop.RealTime = true;

        Queue<string> lines = new Queue<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lock (lines) { lines.Enqueue(line); }
            }
            lock (lines) { lines.Enqueue("quit"); }
        });
        reader.IsBackground = true;
        reader.Start();
        Console.WriteLine("Type: screen | click <name> | down/up/exit <name> | type <name> <text> | pause | server <command> | quit");

        while (true)
        {
            Frame();
            string line = null;
            lock (lines) { if (lines.Count > 0) { line = lines.Dequeue(); } }
            if (line == null || line.Trim().Length == 0) { continue; }
            if (line == "quit") { break; }
            Console.WriteLine(line.StartsWith("server ") ? server.Command(line.Substring(7)) : PlayerLoop.Input(line));
        }
        server.Stop();
    }
}
