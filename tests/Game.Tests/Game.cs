/*
 * Helpers that the tests share for playing the play scene. Start clears the saved prefs file and
 * resets Map's level fields, the step count, the mute flags and the quit flag. It sends the
 * console into a fresh buffer, then loads the play scene and starts play. Run, Moves and Frames
 * drive the game. Count matches whole trimmed lines printed since Start. Standing and Lying
 * compare the box's pose with tile positions from At.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

// The engine stand-in is one shared scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's play scene as the example does, from clean saved and static state.
/// </summary>
static class Game
{
    public static StringWriter output;

    public static void Start(int savedLevel = 0)
    {
        File.Delete(PlayerPrefs.path);
        if (savedLevel > 0)
            PlayerPrefs.SetInt("CUR_LEVEL", savedLevel);
        Map.level = -1;
        // curLevel is not public, so it is reset through reflection, to -1 like Map.level.
        typeof(Map).GetField("curLevel", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, -1);
        Box.step = 0;
        SoundManager.mutedMusic = SoundManager.mutedSound = false;
        Application.hasQuit = false;
        System.Console.SetOut(output = new StringWriter());
        SceneManager.Register("play", PlayScene.Build);
        SceneManager.LoadScene("play");
        Program.Play();
    }

    public static void Run(params string[] commands)
    {
        foreach (var command in commands)
            Program.Command(command);
    }

    public static void Moves(string moves) => Run(moves.Split(' '));

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Step();
    }

    public static int Count(string line) => output.ToString().Split('\n').Count(l => l.Trim() == line);

    public static Box box => Object.FindObjectOfType<Box>();

    // Where Cell.CalculatePos puts the tile at (column, row).
    public static Vector3 At(int x, int z) => Object.FindObjectOfType<Cell>().CalculatePos(x, z);

    public static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + ", was " + actual);
    }

    public static void Standing(Box b, int x, int z)
    {
        // An upright box's centre sits 2.5 above its tile's position, with its up axis vertical.
        Near(At(x, z) + new Vector3(0, 2.5f, 0), b.transform.position);
        Assert.True(Mathf.Abs(b.transform.up.y) > 0.99f);
    }

    public static void Lying(Box b, int x1, int z1, int x2, int z2)
    {
        // A lying box's centre is midway between its two tiles and 1.5 above them, with its up
        // axis horizontal.
        Near((At(x1, z1) + At(x2, z2)) / 2 + new Vector3(0, 1.5f, 0), b.transform.position);
        Assert.True(Mathf.Abs(b.transform.up.y) < 0.01f);
    }
}
