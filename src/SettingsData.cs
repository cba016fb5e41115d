using UnityEngine;

/// <summary>
/// Build settings, set by the scene before its scripts start.
/// </summary>
public class SettingsData {
    public static bool debug;
    public static bool productionZhuangYuan;

    public static bool IsDebug() {
        return debug;
    }
    public static bool IsProductionZhuangYuan() {
        return productionZhuangYuan;
    }
}
