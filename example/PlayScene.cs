// The host's part: the play scene as the Unity scene held it (objects, components, inspector values
// and wiring). No game logic lives here.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class PlayScene
{
    /// <summary>
    /// Resting places of the two menu panels. Panel starts each at 1.5 times this, (0, ±480, 0),
    /// and Program.Show counts the menus as open once the top panel is back at topIn.
    /// </summary>
    public static readonly Vector3 topIn = new Vector3(0, 320, 0);
    public static readonly Vector3 botIn = new Vector3(0, -320, 0);

    public static Map map;
    public static Menu menu;
    public static GameObject levelMenu;
    public static GameObject info;
    public static GameObject soundDisabled;
    /// <summary>
    /// Maps each command word to its Button and is filled by AddButton; a repeated name replaces
    /// the earlier entry.
    /// </summary>
    public static readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();

    public static void Build()
    {
        // Program.Swipe's default mouse height of 360 is half of this.
        Screen.height = 720;
        // Emptied so that a rebuild leaves no buttons of earlier objects reachable by name.
        buttons.Clear();

        // Map first, so that Map.Start spawns the box before MenuButton.Start looks for it.
        map = new GameObject("Map").AddComponent<Map>();
        // Tile subscribes map.MoveSound, so map must be assigned before these calls.
        map.cell_normal = Tile<CellNormal>("cell_normal");
        map.cell_with_coin = Tile<CellWithCoin>("cell_with_coin");
        map.cell_with_half_coin = Tile<CellWithHalfCoin>("cell_with_half_coin");
        map.cell_with_x = Tile<CellWithX>("cell_with_x");
        map.cell_target = Tile<CellTarget>("cell_target");
        map.cell_rote = Tile<CellRote>("cell_rote");
        map.cell_glass = Tile<CellGrass>("cell_glass");
        map.cell_coin_close = Tile<CellWithCoinClose>("cell_coin_close");
        map.cell_coin_open = Tile<CellWithCoinOpen>("cell_coin_open");

        var boxs = new GameObject("Boxs").AddComponent<Boxs>();
        map.boxs = boxs;
        // The bottoms meet at -40.5 - 4/2 = -41.5 - 2/2 = -42.5 for a cube one unit tall before
        // scaling; only the height-2 prefab gets bSquare.
        boxs.rectBox = BoxPrefab<Box>("rectBox", 4, -40.5f);
        boxs.squareBox = BoxPrefab<BoxSquare>("squareBox", 2, -41.5f);
        boxs.buttonSwitch = new GameObject("buttonSwitch");
        // Hidden at first; Program.Show lists the switch only while it is active.
        boxs.buttonSwitch.SetActive(false);
        boxs.buttonSwitch.AddComponent<Image>();
        boxs.buttonSwitch.AddComponent<SwitchBox>();
        AddButton(boxs.buttonSwitch, "switch", boxs.SwitchBox);

        menu = new GameObject("Menu").AddComponent<Menu>();
        menu.topMenu = Panel("topMenu", topIn);
        menu.botMenu = Panel("botMenu", botIn);

        var labelTop = new GameObject("LabelTop").AddComponent<LabelTop>();
        labelTop.tLevel = AddText(labelTop.transform, "tLevel");
        labelTop.tStep = AddText(labelTop.transform, "tStep");

        levelMenu = new GameObject("levelMenu");
        // Hidden at first; Program.Show reports the level menu while it is active.
        levelMenu.SetActive(false);
        var list = levelMenu.AddComponent<ListLevel>();
        list.num = 23;
        list.space = 50;
        // An inactive template row with Item, a Button that calls Item.OnClick, and a label. It is
        // not added through AddButton, so rows are reached by Program's level command, which finds
        // a levelMenu child by name.
        list.item = new GameObject("item");
        list.item.SetActive(false);
        list.item.transform.SetParent(levelMenu.transform, false);
        var item = list.item.AddComponent<Item>();
        list.item.AddComponent<Button>().onClick.AddListener(item.OnClick);
        AddText(list.item.transform, "label");

        var menuButton = new GameObject("MenuButton").AddComponent<MenuButton>();
        menuButton.levelMenu = levelMenu;
        AddButton(new GameObject("menu"), "menu", menuButton.OnClickMenu);
        AddButton(new GameObject("reload"), "reload", menuButton.OnReload);
        AddButton(new GameObject("back"), "back", menuButton.OnBack);
        AddButton(new GameObject("rate"), "rate", menuButton.OnRate);
        var soundButton = new GameObject("sound");
        var sound = soundButton.AddComponent<Sound>();
        // A child image handed to Sound as spriteDisable; Program.Show reports sound disabled
        // while it is active.
        soundDisabled = new GameObject("disabled");
        soundDisabled.AddComponent<Image>();
        soundDisabled.transform.SetParent(soundButton.transform, false);
        sound.spriteDisable = soundDisabled;
        AddButton(soundButton, "sound", sound.OnClick);
        var ad = new GameObject("Ad").AddComponent<Ad>();
        AddButton(new GameObject("ad"), "ad", ad.OnLoadAd);

        var soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
        soundManager.grass = Clip("grass");
        soundManager.clang = Clip("clang");
        soundManager.fallfirst = Clip("fallfirst");
        soundManager.move = Clip("move");
        soundManager.fall = Clip("fall");
        soundManager.rotate = Clip("rotate");
        soundManager.right = Clip("right");
        // The first source plays effects through playOneShot; the second is the one Update mutes.
        soundManager.sound = soundManager.gameObject.AddComponent<AudioSource>();
        soundManager.music = soundManager.gameObject.AddComponent<AudioSource>();

        info = new GameObject("info");
        info.SetActive(false);
        map.info = info;
    }

    // An inactive tile of scale (2, 1, 2) that flies in, and shrinks when the map unloads.
    static GameObject Tile<T>(string name) where T : Cell, new()
    {
        var go = new GameObject(name);
        // Inactive, so it works as a template: the engine loop skips objects that are not active
        // in hierarchy, and its scripts get no Awake, Start or Update.
        go.SetActive(false);
        go.transform.localScale = new Vector3(2, 1, 2);
        go.AddComponent<T>();
        go.AddComponent<BoxCollider>();
        go.AddComponent<MeshRenderer>().sharedMaterials = new[] { new Material() };
        go.AddComponent<TweenPosition>().onFinished.AddListener(map.MoveSound);
        var shrink = go.AddComponent<TweenScale>();
        shrink.to = Vector3.zero;
        // Disabled, so shrinking waits until something enables it.
        shrink.enabled = false;
        return go;
    }

    // An inactive box resting on the tiles, dropped in by its tween.
    static GameObject BoxPrefab<T>(string name, float height, float y) where T : Box, new()
    {
        var go = new GameObject(name);
        go.SetActive(false);
        go.transform.localScale = new Vector3(2, height, 2);
        go.transform.localPosition = new Vector3(0, y, 0);
        var box = go.AddComponent<T>();
        box.isSelected = true;
        // True only for squareBox; Program.Show then marks it on a single grid cell however it
        // lies.
        box.bSquare = height == 2;
        go.AddComponent<BoxCollider>();
        go.AddComponent<Rigidbody>();
        go.AddComponent<MeshRenderer>().sharedMaterials = new[] { new Material { color = Color.yellow } };
        var drop = go.AddComponent<TweenPosition>();
        // One second is 50 engine frames of 0.02 s.
        drop.duration = 1;
        // Left disabled, so the drop runs only once enabled; when it finishes it calls the box's
        // OnFinishMove.
        drop.enabled = false;
        drop.onFinished.AddListener(box.OnFinishMove);
        return go;
    }

    // A menu panel that slides in when the scene starts.
    static TweenPosition Panel(string name, Vector3 shown)
    {
        var tween = new GameObject(name).AddComponent<TweenPosition>();
        // For topIn, from is (0, 480, 0). ResetToBeginning puts the panel there at once, and the
        // still-enabled tween slides it to topIn over its default one second.
        tween.from = shown * 1.5f;
        tween.to = shown;
        tween.ResetToBeginning();
        return tween;
    }

    static void AddButton(GameObject go, string name, UnityAction onClick)
    {
        buttons[name] = go.AddComponent<Button>();
        buttons[name].onClick.AddListener(onClick);
    }

    static Text AddText(Transform parent, string name)
    {
        var go = new GameObject(name);
        // False keeps the child's local values, so it sits at the parent's origin.
        go.transform.SetParent(parent, false);
        return go.AddComponent<Text>();
    }

    static AudioClip Clip(string name) => new AudioClip { name = name };
}
