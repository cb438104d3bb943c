using UnityEngine;

public class textscoreover : MonoBehaviour
{
	public GUIText text;
	// Use this for initialization
	void Start ()
	{
		// Integer division: height 720 gives scale 2, font size 50.
		text.fontSize = 25 * (Screen.height / 326);
			// Score is cast to int so the label shows no fraction.
			text.text="Score: "+ (int)PlayerController.score;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
