/*
 * Flashes this object's Text and the cizim Image together between the beyaz and yesil colours,
 * switching every 0.25 s in an endless coroutine started in Start.
 */
using UnityEngine;
using System.Collections;

public class yazi_parlat : MonoBehaviour {

	public Color beyaz;
	public Color yesil;
	public UnityEngine.UI.Image cizim;

	float rasgele;
	float sayi;
	// Use this for initialization
	void Start () 
	{
		rasgele=0.25f;
		sayi=0;
		StartCoroutine(yakipson()) ;
	}
	IEnumerator yakipson ()
	{
		while (true)
		{
		// Both colours are set with no yield between them, so text and image change in the same
		// frame; a full cycle takes 0.5 s.
		yield return new WaitForSeconds (rasgele);
		GetComponent<UnityEngine.UI.Text>().color= beyaz;
		cizim.GetComponent<UnityEngine.UI.Image>().color= beyaz;
		yield return new WaitForSeconds (rasgele);
		GetComponent<UnityEngine.UI.Text>().color= yesil;
		cizim.GetComponent<UnityEngine.UI.Image>().color= yesil;
		}
	}
}
