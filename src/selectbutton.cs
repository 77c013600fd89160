/*
 * Every frame, shows the float saved in PlayerPrefs under score.
 */
using UnityEngine;

public class selectbutton : MonoBehaviour
{

	public string score;

	public void Update ()
	{
		(GetComponent(typeof(TextMesh)) as TextMesh).text=string.Empty+PlayerPrefs.GetFloat(score);
	}
}
