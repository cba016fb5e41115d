/*
 * Gender values; UNKNOW is 0, so it is the default.
 */
using UnityEngine;
using Torbedex.Util;
public enum GenderTD
{
    UNKNOW,
    MALE,
    FEMALE,
}
