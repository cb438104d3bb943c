/*
 * Sizes a GUIText by screen height; objects named high show the saved high score.
 */
using UnityEngine;

public class sizeTextControll : MonoBehaviour
{
	public GUIText text;
	public float si=19;
	// Use this for initialization
	void Start ()
	{
		// Integer division: height 652 gives 19*2=38, and heights under 326 give size 0.
		text.fontSize = (int)si * (Screen.height/326);
		if (name == "high") {
			text.text = PlayerPrefs.GetInt("highScore")+"";
		}
	}
}
