/*
 * Checks the example scene's startup and error dialog under each build setting. Started writes the
 * static settings, builds a fresh Scene and sends Awake then Start. Each test therefore gets new
 * objects but shares static state, so the tests must not run in parallel. The first three tests
 * read which objects stay shown and where Money sits. The last test clicks the dialog's buttons
 * and waits for a delayed hide.
 */
using System.Threading;
using UnityEngine;
using Xunit;

public class PanelTests
{
    // Builds the example's scene under the given build settings and starts it as the engine does.
    static Scene Started(bool debug, bool vivoZhuangYuan = false)
    {
        SettingsData.debug = debug;
        SettingsData.productionZhuangYuan = vivoZhuangYuan;
        // The vivo channel and zhuangyuan are always set together here; no test sets only one of
        // them.
        Config.channelId = vivoZhuangYuan ? "vivo" : "";
        var scene = new Scene();
        scene.Start();
        return scene;
    }

    [Fact]
    public void CheckStateComHidesItsObjectInDebugModeOnly()
    {
        Assert.False(Started(true).banner.activeSelf);
        Assert.True(Started(false).banner.activeSelf);
    }

    [Fact]
    public void PanelStartInDebugModeHidesRewardsAndZeroesMoneyX()
    {
        var scene = Started(true);
        Assert.False(scene.rewardRoot.activeSelf);
        Assert.False(scene.cashRoot.activeSelf);
        var position = scene.money.transform.localPosition;
        Assert.Equal((0f, 40f, 0f), (position.x, position.y, position.z));

        scene = Started(false);
        Assert.True(scene.rewardRoot.activeSelf && scene.cashRoot.activeSelf);
        Assert.Equal(120f, scene.money.transform.localPosition.x);
    }

    [Fact]
    public void VivoZhuangYuanShowsCashRootAgainAndKeepsMoneyX()
    {
        var scene = Started(true, true);
        Assert.False(scene.rewardRoot.activeSelf);
        Assert.True(scene.cashRoot.activeSelf);
        Assert.Equal(120f, scene.money.transform.localPosition.x);
    }

    [Fact]
    public void ErrorDialogHintAndContinue()
    {
        var scene = Started(false);
        scene.error.ClickHint();
        Assert.Equal(new[] { WordComState.Correct, WordComState.Finished }, scene.game.words);
        Assert.False(scene.panelError.activeSelf);

        scene.panelError.SetActive(true);
        scene.error.ClickHint();
        Assert.True(scene.panelError.activeSelf);
        // After the first hint, no word is left to finish, and the second hint leaves the panel
        // shown at first. SpinUntil polls until the panel hides or 5000 ms pass.
        Assert.True(SpinWait.SpinUntil(() => !scene.panelError.activeSelf, 5000));

        scene.panelError.SetActive(true);
        scene.error.ClickContinue();
        Assert.False(scene.panelError.activeSelf);

        scene.panelShop.GetComponent<UIPanelBase>().CloseUI();
        Assert.False(scene.panelShop.activeSelf);
    }
}
