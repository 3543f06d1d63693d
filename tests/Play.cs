using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the example host's scenes, from a fresh engine and fresh game state.
public abstract class Play
{
    protected Play()
    {
        crash.hp = 4500;
        zaman.isFinished = false;
        Host.Start();
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands)
            Host.Run(command);
    }

    protected static string Scene
    {
        get { return Engine.Scenes[Application.loadedLevel].Key; }
    }

    protected static GameObject Get(string name)
    {
        return Engine.Objects.Find(target => target.name == name);
    }
}
