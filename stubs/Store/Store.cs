// Stand-in for the app store's billing service: every purchase answers unpaid. Only a test's own
// call to Grant makes the next purchase of that product answer paid.
using System.Collections.Generic;
using UnityEngine;

public static class Store {
	static HashSet<string> granted = new HashSet<string>();

	public static void Grant(string product) {
		granted.Add(product);
	}

	/// <summary>Asks the store for the product; true when it is paid.</summary>
	public static bool Buy(string product) {
		bool paid = granted.Remove(product);
		Debug.Log("store: " + product + (paid ? " paid" : " not paid"));
		return paid;
	}
}
