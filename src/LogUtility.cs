/*
 * Writes a dictionary or a byte array to the Unity console as a single log entry. Each dictionary
 * pair becomes its own "key:value" line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

public class LogUtility {
    public static void print(IDictionary<string, object> dictionary) {
        StringBuilder sb = new StringBuilder();
        foreach (var pair in dictionary) {
            sb.Append(pair.Key).Append(":").Append(pair.Value).Append("\n");
        }
        Debug.Log(sb.ToString());
    }
    /// <summary>
    /// A null or empty dictionary logs nothing here.
    /// </summary>
    public static void print(IDictionary<string, string> dictionary) {
        if (dictionary == null || dictionary.Count <= 0) {
            return;
        }
        StringBuilder sb = new StringBuilder();
        foreach (var pair in dictionary) {
            sb.Append(pair.Key).Append(":").Append(pair.Value).Append("\n");
        }
        Debug.Log(sb.ToString());
    }
    public static void print(byte[] data) {
        // Bytes are decoded with the platform default encoding.
        Debug.Log("print byte[]:" + Encoding.Default.GetString(data));
    }
}
