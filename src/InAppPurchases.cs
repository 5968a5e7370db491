using UnityEngine;

/// <summary>
/// Sells the continue on the fail pop-up: a paid continue1 counts the failed level as passed.
/// </summary>
public class InAppPurchases : MonoBehaviour {

	public void PurchaseContinue1(){
		if(Store.Buy("continue1")){
			GameObject.Find("Candy").GetComponent<Candy>().LevelComplete();
		}
	}
}
