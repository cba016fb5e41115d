/*
 * Holds a static channel id, empty by default; the example sets vivo.
 */
using UnityEngine;

public class Config {
    public static string channelId = "";

    public static string GetChannelId() {
        return channelId;
    }
}
