/*
 * Panel base behaviour that, on Start, runs CheckState to adjust reward and money UI when the
 * debug setting is on. CloseUI hides the panel by deactivating its GameObject.
 */
using System;
using UnityEngine;
public class UIPanelBase : MonoBehaviour
{
    void Start()
    {
        CheckState();
    }
    void Update()
    {
        
    }
    /// <summary>
    /// 壳子由title变为cash ui需要修正
    /// </summary>
    protected void CheckState()
    {
        if (SettingsData.IsDebug())
        {
            // FindGameObjectsWithTag searches the whole scene and returns only active objects, so
            // every active Reward-tagged object is hidden, including ones outside this panel.
            var gameObjects = GameObject.FindGameObjectsWithTag("Reward");
            foreach (var rewardObject in gameObjects)
            {
                rewardObject.SetActive(false);
                // Only CashRoot is switched back on, and only for the ZhuangYuan production build
                // on the vivo channel; otherwise it stays hidden.
                if(SettingsData.IsProductionZhuangYuan() && Config.GetChannelId().Equals("vivo"))
                {
                    if (rewardObject.name.Equals("CashRoot"))
                    {
                        rewardObject.SetActive(true);
                    }
                }
            }

            var moneyComs = gameObject.GetComponentsInChildren<MoneyCom>();
            if (moneyComs != null)
            {
                foreach (var moneyCom in moneyComs)
                {
                    // Panels named PanelGame keep their MoneyCom positions. Elsewhere, except in
                    // the ZhuangYuan vivo case, each one moves to local x 0 while keeping y and z.
                    if(!gameObject.name.Equals("PanelGame"))
                    {
                        if (!SettingsData.IsProductionZhuangYuan() || !Config.GetChannelId().Equals("vivo"))
                        {
                            moneyCom.transform.localPosition = new Vector3(0, moneyCom.transform.localPosition.y, moneyCom.transform.localPosition.z);
                        }
                    }
                }
            }
        }
    }
    protected void SortParticleAndImage()
    {
        var rectTransforms = gameObject.GetComponentsInChildren<RectTransform>();
        foreach (var rect in rectTransforms)
        {
            CanvasRenderer canvasRender = rect.GetComponent<CanvasRenderer>();
            Canvas canvas = rect.GetComponent<Canvas>();
            Renderer renderer = rect.GetComponent<Renderer>();
        }
    }
    public void CloseUI()
    {
        gameObject.SetActive(false);
    }
}
