/*
 * Error popup whose Continue button hides it and whose Hint button plays a rewarded video, then
 * asks UIPanelGame for a hint.
 */
using UnityEngine;
public class UIPanelError : MonoBehaviour
{
    void Start()
    {

    }
    void Update()
    {
        
    }
    public void ClickContinue()
    {
        gameObject.SetActive(false);
    }
    public void ClickHint()
    {
        ADManager.ShowRewardVideo(ADConst.HINT_CODE_ID, 0, ADConst.HINT_CODE_ID, (i, s) => 
        {
            if (UIPanelGame.Instance.ClickHint())
            {
                gameObject.SetActive(false);
            }
            else
            {
                // When ClickHint returns false, the popup stays up for half a second before
                // hiding.
                LeanTween.delayedCall(0.5f, () =>
                {
                    gameObject.SetActive(false);
                });
            }
        });
    }
}
