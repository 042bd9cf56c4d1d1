using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep static singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestScene
{
    // Builds and starts the example's scene, with a high-score server that knows no device yet.
    public static void Start()
    {
        HighScoreServer.m_dataPath = Path.GetTempFileName();
        HighScoreServer.m_bReachable = true;
        Restart();
    }

    // Builds and starts the scene again, with the server as it is.
    public static void Restart()
    {
        GameScene.Build();
        EngineHost.StartScene();
    }

    public static GameObject Find(string name)
    {
        return Array.Find(EngineHost.objects, obj => obj.name == name);
    }
}
