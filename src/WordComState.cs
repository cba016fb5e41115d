/*
 * Eight display states; None equals 0, so an unassigned value reads as None.
 */
using UnityEngine;
using Torbedex.Util;

/// <summary>
/// 结构化单词状态
/// </summary>
public enum WordComState
{
    None,
    Normal,
    Wrong,
    WrongSelected,
    Finished,
    Correct,
    UnSelected,
    SelectedEmpty
}
