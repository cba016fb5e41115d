using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hides its own object in debug mode and keeps it shown otherwise, checked once at start.
/// </summary>
public class CheckStateCom:MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
    if (SettingsData.IsDebug()) {  
        this.gameObject.SetActive(false);
        return;
    }
    this.gameObject.SetActive(true);
    }

    // Update is called once per frame
    void Update() {

    }
}
