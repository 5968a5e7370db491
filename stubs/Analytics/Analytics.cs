// Stand-in for the analytics service: it records each event on the console.
using UnityEngine;

public static class Analytics {
	public static void LogEvent(string name) {
		Debug.Log("analytics: " + name);
	}
}
