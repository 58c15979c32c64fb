/*
 * Alternates the sprite on reklamci's Image between siyah and mavi forever, starting with siyah
 * after the first delay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class yanson_yeni2 : MonoBehaviour {

	public Sprite siyah;
	public Sprite mavi;
	
	float rasgele;
	float rasgele2;
	public GameObject reklamci;
	// Use this for initialization
	void Start () 
	{
		// One siyah-then-mavi cycle takes 0.7 s.
		rasgele=0.35f;
		StartCoroutine(yakipson()) ;
	}
	IEnumerator yakipson ()
	{
		while (true)
		{
		yield return new WaitForSeconds (rasgele);
		reklamci.GetComponent<Image>().sprite=siyah;
		yield return new WaitForSeconds (rasgele);
		reklamci.GetComponent<Image>().sprite=mavi;
		}
	}
}
