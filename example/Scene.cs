// The engine's and editor's part.
using UnityEngine;

public static class Scene
{
	/// <summary>
	/// Clears the static scene, then adds a player tagged Player and builds the wall and bg
	/// prefabs. Each prefab leaves the scene, is stored in Resources.prefabs under its name and is
	/// cloned once at the origin. The clone is renamed from its (Clone) name back to the prefab's
	/// name so lookups by name find it.
	/// </summary>
	public static void Load ()
	{
		GameObject.scene.Clear ();
		new GameObject ("player") { tag = "Player" }.AddComponent<PlayerController> ();
		var wall = new GameObject ("wall");
		wall.AddComponent<BoxCollider2D> ();
		wall.AddComponent<SpriteRenderer> ();
		foreach (var prefab in new[] { wall, new GameObject ("bg") }) {
			prefab.AddComponent<wallController> ();
			GameObject.scene.Remove (prefab);
			Resources.prefabs[prefab.name] = prefab;
			GameObject.Instantiate (prefab, new Vector2 (0, 0), Quaternion.identity).name = prefab.name;
		}
		var over = new GameObject ("over");
		over.AddComponent<OverController> ();
		over.AddComponent<textscoreover> ().text = over.AddComponent<GUIText> ();
		var high = new GameObject ("high");
		high.AddComponent<sizeTextControll> ().text = high.AddComponent<GUIText> ();
	}

	/// <summary>
	/// Each 0.5 move comes before its 0.02 s step, so from y 0 a target of 50 takes 100 steps and
	/// stops at exactly 50.
	/// </summary>
	public static void Climb (float to)
	{
		for (var player = GameObject.FindGameObjectWithTag ("Player").transform; player.position.y < to; MonoBehaviour.Step (0.02f))
			player.Translate (new Vector2 (0, 0.5f));
	}

	/// <summary>
	/// Arguments override, in order, the climb height (100), the score (100) and the high score
	/// (0). Grip is set after the half-height climb. Isdie is set after the full climb, then 75
	/// steps run before the labels print.
	/// </summary>
	public static void Main (string[] args)
	{
		float[] a = { 100, 100, 0 };
		for (int i = 0; i < args.Length; i++)
			a[i] = float.Parse (args[i]);
		PlayerController.score = a[1];
		PlayerPrefs.ints["highScore"] = (int)a[2];
		Load ();
		foreach (var to in new[] { a[0] / 2, a[0] }) {
			Climb (to);
			foreach (var g in GameObject.scene.Where (g => g.name is "wall" or "bg"))
				Console.WriteLine ($"{g.name} {g.transform.position.y} {g.GetComponent<BoxCollider2D> ()?.isTrigger} {g.GetComponent<SpriteRenderer> ()?.color}");
			PlayerController.grip = true;
		}
		PlayerController.isdie = true;
		for (int i = 0; i < 75; i++)
			MonoBehaviour.Step (0.02f);
		foreach (var t in GameObject.scene.Select (g => g.GetComponent<GUIText> ()).OfType<GUIText> ())
			Console.WriteLine ($"{t.name} {t.transform.position.x} {t.text} {t.fontSize}");
	}
}
