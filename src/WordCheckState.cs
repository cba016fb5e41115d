/*
 * Check results, with UNSURE beside OK and ERROR; NONE, value 0, is the default.
 */
using UnityEngine;
using Torbedex.Util;
public enum WordCheckState
{
    NONE,
    OK,
    ERROR,
    UNSURE
}
