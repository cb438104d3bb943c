using UnityEngine;

public class wallController : MonoBehaviour
{
	private float offset;
	private GameObject player;
	private bool created;

	// Use this for initialization
	void Start ()
	{
		// Walls use a 25 offset and bg uses 0, widening both spawn spacing and despawn distance.
		if (name!="bg") {
			offset=25;
		} else {
			offset=0;
		}
		player = GameObject.FindGameObjectWithTag ("Player");

		created = false;






	}



	// Update is called once per frame
	void Update ()
	{
		if (name!="bg") {
			// While gripping, walls become triggers so the player passes through, tinted cyan.
			if (PlayerController.grip) {

				GetComponent<BoxCollider2D> ().isTrigger = true;

				GetComponent<SpriteRenderer> ().color = Color.cyan;
			
			} else {


				GetComponent<BoxCollider2D> ().isTrigger = false;

				GetComponent<SpriteRenderer> ().color = Color.red;

			}
		}
			
		// Despawn once the player is over 18+offset above: 43 for walls, 18 for bg.
		if (player.transform.position.y - transform.position.y > 18 + offset) {

			Destroy (gameObject);
		} 
			
	}

	void FixedUpdate ()
	{
		// created makes each segment spawn exactly one successor.
		if (player.transform.position.y >= transform.position.y && !created) {


			// Prefab is loaded by this object's name; next segment sits 11+offset higher (36 for
			// walls).
			GameObject newOb = (GameObject)Instantiate (Resources.Load (name),new Vector2(transform.position.x,transform.position.y+11+offset) , Quaternion.identity);

			// Restores the plain name, dropping Unity's "(Clone)" suffix, so later loads by name
			// still resolve.
			newOb.name = name;

			created = true;

		}
			
	}

}
