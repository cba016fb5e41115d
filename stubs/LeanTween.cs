// Stand-in for the LeanTween tweening library, which can't be had here: only the delayed call.
using System;
using System.Threading.Tasks;

public class LeanTween
{
    // Calls back once delayTime seconds of real time have passed, never at once.
    public static void delayedCall(float delayTime, Action callback)
    {
        Task.Delay(TimeSpan.FromSeconds(delayTime)).ContinueWith(_ => callback());
    }
}
