using UnityEngine;

/// <summary>
/// Money display; UIPanelBase.CheckState moves it.
/// </summary>
public class MoneyCom : MonoBehaviour
{
}
