// The start: loads the play scene, runs the frame loop, takes typed commands (one a line) and prints
// what the screen would show.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Program
{
    /// <summary>
    /// Mouse-axis values held while dragging: w and s push Mouse Y up and down, and a and d push
    /// Mouse X left and right.
    /// </summary>
    static readonly Dictionary<string, Vector2> swipes = new Dictionary<string, Vector2>
    {
        ["w"] = new Vector2(0, 1), ["a"] = new Vector2(-1, 0), ["s"] = new Vector2(0, -1), ["d"] = new Vector2(1, 0)
    };

    /// <summary>
    /// Show looks up each Cell's exact runtime type with the indexer, so every Cell type in the
    /// scene needs an entry.
    /// </summary>
    static readonly Dictionary<Type, char> tiles = new Dictionary<Type, char>
    {
        [typeof(CellNormal)] = '#', [typeof(CellWithCoin)] = 'o', [typeof(CellWithHalfCoin)] = 'h',
        [typeof(CellWithX)] = 'x', [typeof(CellRote)] = '=', [typeof(CellGrass)] = 'g',
        [typeof(CellWithCoinClose)] = 'c', [typeof(CellWithCoinOpen)] = 'u', [typeof(CellTarget)] = 'T'
    };

    public static void Main()
    {
        Console.WriteLine("commands: w a s d (swipes), menu, reload, sound, back, rate, ad, switch, level N, escape");
        SceneManager.Register("play", PlayScene.Build);
        SceneManager.LoadScene("play");
        // The first 300 frames pass before the first prompt, so the one-second panel tweens have
        // ended when the screen first prints.
        Play();
        string line;
        // Ends at end of input, when ReadLine gives null, or once a script has called
        // Application.Quit.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
            Command(line.Trim());
    }

    public static void Command(string command)
    {
        Console.WriteLine("> " + command);
        // An unknown command returns before Play, so it runs no frames and prints nothing more.
        if (swipes.TryGetValue(command, out var swipe))
            Swipe(swipe);
        else if (command == "escape")
            Input.SetKeyDown(KeyCode.Escape);
        else if (command.StartsWith("level "))
            PlayScene.levelMenu.transform.Find(command.Substring(6))?.gameObject.GetComponent<Button>().Click();
        else if (PlayScene.buttons.TryGetValue(command, out var button))
            button.Click();
        else
            return;
        Play();
    }

    // Mouse held at the given height and dragged for 3 frames (or the given number), then let go.
    public static void Swipe(Vector2 direction, float y = 360, int frames = 3)
    {
        // Set before stepping so each frame sees the drag; cleared afterwards, so the release
        // shows in the next frame run.
        Input.mousePosition = new Vector3(640, y, 0);
        Input.SetMouseButton(0, true);
        Input.SetAxis("Mouse X", direction.x);
        Input.SetAxis("Mouse Y", direction.y);
        for (int i = 0; i < frames; i++)
            Engine.Step();
        Input.SetMouseButton(0, false);
        Input.SetAxis("Mouse X", 0);
        Input.SetAxis("Mouse Y", 0);
    }

    // Plays 6 s of game time, then prints the screen.
    public static void Play()
    {
        for (int i = 0; i < 300 && !Application.hasQuit; i++)
            Engine.Step();
        if (Application.hasQuit)
            Console.WriteLine("(quit)");
        else
            Show();
    }

    static void Show()
    {
        Console.WriteLine(string.Join(" | ", Object.FindObjectsOfType<Text>().Select(t =>
            t.text + (t.transform.parent?.gameObject.GetComponent<Button>() is { interactable: false } ? " (locked)" : ""))));
        var open = new List<string>();
        // Vector3 == tolerates tiny differences, so the finished tween's resting point counts as
        // topIn.
        if (PlayScene.menu.topMenu.transform.localPosition == PlayScene.topIn) open.Add("menus");
        if (PlayScene.levelMenu.activeSelf) open.Add("level menu");
        if (PlayScene.map.boxs.buttonSwitch.activeSelf) open.Add("switch");
        if (PlayScene.info.activeSelf) open.Add("info");
        if (PlayScene.soundDisabled.activeSelf) open.Add("sound disabled");
        Console.WriteLine("open: " + string.Join(", ", open));

        var map = PlayScene.map;
        var grid = new char[map.m, map.n];
        for (int z = 0; z < map.m; z++)
            for (int x = 0; x < map.n; x++)
                grid[z, x] = '.';
        foreach (var cell in Object.FindObjectsOfType<Cell>())
            Mark(grid, cell.transform.position, 0.5f, tiles[cell.GetType()]);
        foreach (var box in Object.FindObjectsOfType<Box>())
        {
            var p = box.transform.position;
            var up = box.transform.up;
            var c = box.isSelected ? 'B' : 'b';
            // An upright or square box covers one cell; a lying long box marks the grid under its
            // centre plus and minus its up vector.
            if (Math.Abs(up.y) > 0.5f || box.bSquare)
                Mark(grid, p, 5, c);
            else
            {
                Mark(grid, p + up, 5, c);
                Mark(grid, p - up, 5, c);
            }
        }
        for (int z = 0; z < map.m; z++)
            Console.WriteLine(new string(Enumerable.Range(0, map.n).Select(x => grid[z, x]).ToArray()));
    }

    // Marks the grid cell under a point that lies at floor height, within the given distance.
    static void Mark(char[,] grid, Vector3 p, float within, char c)
    {
        var map = PlayScene.map;
        if (Math.Abs(p.y - map.center_vector.y) > within) return;
        // A point 2 EDGE_SIZE right of the centre and 1 EDGE_SIZE ahead in z lands in column
        // startX + 2 and row startZ - 1. Larger z is an upper row, and points off the m by n grid
        // are dropped.
        int x = (int) Math.Round((p.x - map.center_vector.x) / Map.EDGE_SIZE) + map.startX;
        int z = map.startZ - (int) Math.Round((p.z - map.center_vector.z) / Map.EDGE_SIZE);
        if (z >= 0 && z < map.m && x >= 0 && x < map.n)
            grid[z, x] = c;
    }
}
