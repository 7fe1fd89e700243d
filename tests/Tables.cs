using UnityEngine;
using Xunit;
using Xunit.Sdk;

// The tests share one engine, one GameMain and one connection: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: CleanWorld]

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

/// <summary>
/// Every test ends with a clean world, so that nothing one test leaves reaches the next: the connection is
/// closed and what it queued is dropped (a server of an earlier test can't send into a later one), the
/// engine's objects are destroyed, frames are 1/30 s again and a battle's buffs and burns are gone.
/// </summary>
public class CleanWorldAttribute : BeforeAfterTestAttribute
{
    public override void After(System.Reflection.MethodInfo methodUnderTest)
    {
        Clean();
    }

    public static void Clean()
    {
        ProjectL.Network.Client.Instance.Close();
        while (ProjectL.Network.Client.Instance.Receive() != null)
        {
        }
        Engine.Reset();
        Time.deltaTime = 1f / 30f;
        BuffManager.Instance.Clear();
        DOTManager.Instance.Clear();
    }
}
