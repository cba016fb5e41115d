// Does the engine's part: sets the build settings from the arguments, builds a small scene in code,
// starts its scripts, then clicks the error dialog's buttons.
using System;
using System.Threading;
using UnityEngine;

// Settings are static and must be set before the Scene is built and started, since its scripts
// read them during Awake and Start. Arguments that match nothing are skipped.
foreach (var arg in args)
{
    if (arg == "debug") SettingsData.debug = true;
    if (arg == "zhuangyuan") SettingsData.productionZhuangYuan = true;
    if (arg == "vivo") Config.channelId = "vivo";
}
var scene = new Scene();
scene.Start();
foreach (var o in scene.objects)
{
    Console.WriteLine($"{o.name}: {Shown(o)}");
}
// The constructor places Money at x 120. The tests expect Start to change this to 0 in debug mode,
// unless the channel is vivo with zhuangyuan.
Console.WriteLine($"Money x: {scene.money.transform.localPosition.x}");
foreach (var arg in args)
{
    // Clicks are replayed in argument order. PanelError is reopened before each one because a
    // click can hide it.
    if (arg != "hint" && arg != "continue") continue;
    scene.panelError.SetActive(true);
    if (arg == "hint") scene.error.ClickHint(); else scene.error.ClickContinue();
    Console.WriteLine($"{arg}: words {string.Join(", ", scene.game.words)}; PanelError {Shown(scene.panelError)}");
    // A call delayed through the LeanTween stub runs on a thread-pool task after real time passes,
    // so the main thread sleeps before it looks again.
    Thread.Sleep(600);
    Console.WriteLine($"  0.6 s later: PanelError {Shown(scene.panelError)}");
}

// Reads activeSelf only, so Money prints shown even when its parent PanelShop is hidden.
static string Shown(GameObject o) => o.activeSelf ? "shown" : "hidden";

public class Scene
{
    public GameObject panelGame = new GameObject("PanelGame");
    public GameObject rewardRoot = new GameObject("RewardRoot") { tag = "Reward" };
    public GameObject cashRoot = new GameObject("CashRoot") { tag = "Reward" };
    public GameObject panelShop = new GameObject("PanelShop");
    public GameObject money = new GameObject("Money");
    public GameObject banner = new GameObject("Banner");
    public GameObject panelError = new GameObject("PanelError");
    public GameObject[] objects;
    public UIPanelGame game;
    public UIPanelError error;

    public Scene()
    {
        game = panelGame.AddComponent<UIPanelGame>();
        // One Wrong word gives the first hint something to finish: ClickHint turns index 1 into
        // Finished and returns true.
        game.words = new[] { WordComState.Correct, WordComState.Wrong };
        panelShop.AddComponent<UIPanelBase>();
        money.transform.SetParent(panelShop.transform);
        money.AddComponent<MoneyCom>().transform.localPosition = new Vector3(120, 40, 0);
        banner.AddComponent<CheckStateCom>();
        error = panelError.AddComponent<UIPanelError>();
        objects = new[] { panelGame, rewardRoot, cashRoot, panelShop, money, banner, panelError };
    }

    // Sends Awake to every object, then Start to every object, as the engine does.
    public void Start()
    {
        // Every Awake, such as UIPanelGame setting its static Instance, runs before any Start.
        foreach (var o in objects) o.SendMessage("Awake");
        foreach (var o in objects) o.SendMessage("Start");
    }
}
