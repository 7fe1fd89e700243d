using UnityEngine;
using Xunit;

// The tests share one engine, one GameMain and one connection: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the shipped tables once for every test that reads them, the way the game's start does: the object
/// named "Global" gets GameMain (with the music source the scene gives it), whose Awake runs ConfigInit.
/// </summary>
public static class Tables
{
    private static GameMain game;
    private static readonly object gate = new object();

    public static GameMain Load()
    {
        lock (gate)
        {
            if (game == null)
            {
                Engine.Build(() =>
                {
                    GameObject global = new GameObject("Global");
                    game = global.AddComponent<GameMain>();
                    game.bgmAudioSource = global.AddComponent<AudioSource>();
                });
            }
            return game;
        }
    }
}
