/*
 * Flashes the attached Image six times between the siyah and mavi sprites, rasgele (0.4 s) apart,
 * ending on mavi at 2.4 s. Setting dokundumu to true stops any further swaps.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class yanson_yeni : MonoBehaviour {

	public Sprite siyah;
	public Sprite mavi;

	
	float rasgele;
	float rasgele2;
	public bool dokundumu;
	// Use this for initialization
	void Start () 
	{
		rasgele=0.4f;

		StartCoroutine(yakipson()) ;
	}

	IEnumerator yakipson ()
	{
	// dokundumu is checked before each wait and again after it, so a touch during a wait blocks
	// the pending swap. For example, if it is set at 1.0 s, swaps happen at 0.4 and 0.8; the third
	// wait ends at 1.2, the check finds true, and the rest are skipped without waiting.
	if(dokundumu==false)		
		{	
			yield return new WaitForSeconds (rasgele);
			if(dokundumu==false) GetComponent<Image>().sprite=siyah;
		}

	if(dokundumu==false)
		{
			yield return new WaitForSeconds (rasgele);
			if(dokundumu==false) GetComponent<Image>().sprite=mavi;
		}

	if(dokundumu==false)
		{
			yield return new WaitForSeconds (rasgele);
			if(dokundumu==false) GetComponent<Image>().sprite=siyah;
		}

	if(dokundumu==false)
		{
			yield return new WaitForSeconds (rasgele);
			if(dokundumu==false) GetComponent<Image>().sprite=mavi;
		}

	if(dokundumu==false)
		{
			yield return new WaitForSeconds (rasgele);
			if(dokundumu==false) GetComponent<Image>().sprite=siyah;
		}

	if(dokundumu==false)
		{	
			yield return new WaitForSeconds (rasgele);
			if(dokundumu==false) GetComponent<Image>().sprite=mavi;
		}

	}
}
