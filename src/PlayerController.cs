/*
 * Static grip, isdie and score flags are shared across the whole run.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public static bool grip;
	public static bool isdie;
	public static float score;
}
