/*
 * Waits in unscaled real time, ignoring Time.timeScale; a zero or negative time finishes without
 * yielding a frame.
 */
using UnityEngine;
using System.Collections;

public static class CoroutineUtil
{
	public static IEnumerator WaitForRealSeconds(float time)
	{
		float start = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup < start + time)
		{
			yield return null;
		}
	}
}
