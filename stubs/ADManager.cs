// Stand-in for the ad service, which can't be had here: a reward video counts as watched at once.
using System;
using UnityEngine;

public class ADManager
{
    public static void ShowRewardVideo(string codeId, int rewardAmount, string rewardName, Action<int, string> callback)
    {
        Debug.Log("ShowRewardVideo:" + codeId);
        callback(rewardAmount, rewardName);
    }
}
