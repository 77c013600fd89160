using UnityEngine;

public class score : MonoBehaviour {
/// <summary>
/// Shows the value saved under Lev, or 0 if none was saved.
/// </summary>
void Update () {guiText.text = ""+PlayerPrefs.GetFloat("Lev");
}
}
