/*
 * Once the player dies, slides this object left after a 0.8-second delay.
 */
using UnityEngine;

public class OverController:MonoBehaviour {
	public float speed = 1f;
	void Start () {
		
	}
	void Update () {
		if (PlayerController.isdie)
			Invoke ("dich",0.8f);
	}

	void dich(){

		// Speed is in units per second, along the object's local left.
		transform.Translate (Vector3.left * Time.deltaTime * speed);

	}
}
