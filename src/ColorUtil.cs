/*
 * Parses an eight-digit hex string as red, green, blue, alpha byte pairs; for example "FF800080"
 * yields roughly (1, 0.502, 0, 0.502).
 */
using System.Globalization;
using UnityEngine;

public class ColorUtil {
    public static Color HexToColor(string hex) {
            byte r = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
            byte g = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
            byte b = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);
            byte a = byte.Parse(hex.Substring(6, 2), NumberStyles.HexNumber);
            return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
    }
}
