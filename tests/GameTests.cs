/*
 * Xunit checks of the scene that Scene.Load builds. Each test drives the engine through Step and
 * the static PlayerController fields, then asserts on positions, colours and label text. The scene
 * and flags are static, so each test reloads and resets what it changed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Returns the first T on the first object with that name; a missing name throws a
	/// NullReferenceException.
	/// </summary>
	static T Find<T> (string name) => GameObject.scene.Find (g => g.name == name).GetComponent<T> ();

	[Fact]
	public void Segments ()
	{
		Scene.Load ();
		Scene.Climb (50);
		var segments = GameObject.scene.Where (g => g.name is "wall" or "bg").Select (g => g.name + g.transform.position.y).Order ();
		Assert.Equal ("bg33 bg44 bg55 wall36 wall72", string.Join (" ", segments));
	}

	[Fact]
	public void Grip ()
	{
		Scene.Load ();
		foreach (var grip in new[] { true, false }) {
			PlayerController.grip = grip;
			MonoBehaviour.Step (0.02f);
			Assert.Equal ((grip, grip ? Color.cyan : Color.red), (Find<BoxCollider2D> ("wall").isTrigger, Find<SpriteRenderer> ("wall").color));
		}
	}

	[Fact]
	public void GameOver ()
	{
		Scene.Load ();
		var panel = Find<OverController> ("over").transform;
		PlayerController.isdie = true;
		MonoBehaviour.Step (0.02f);
		// The two steps total 0.81 s after isdie is set, and the panel must still sit at x 0. One
		// more step must move it left.
		MonoBehaviour.Step (0.79f);
		Assert.Equal (0, panel.position.x);
		MonoBehaviour.Step (0.02f);
		PlayerController.isdie = false;
		Assert.True (panel.position.x < 0);
	}

	[Fact]
	public void Labels ()
	{
		PlayerPrefs.ints["highScore"] = 7;
		PlayerController.score = 12.9f;
		Scene.Load ();
		// Prefs and score are cleared after this step, so the asserted text must already hold
		// them; 12.9 is expected to show as 12.
		MonoBehaviour.Step (0.02f);
		PlayerPrefs.ints.Clear ();
		PlayerController.score = 0;
		var high = Find<GUIText> ("high");
		var over = Find<GUIText> ("over");
		Assert.Equal ("7 38 Score: 12 50", $"{high.text} {high.fontSize} {over.text} {over.fontSize}");
	}
}
