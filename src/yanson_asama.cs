/*
 * Blinks a UI element forever. Each cycle hides yazi and turns yazi1 black, then after 0.5 s shows
 * yazi and turns the text green (37/255, 1, 0).
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class yanson_asama : MonoBehaviour {
	public GameObject yazi;
	public Text yazi1;
	// Use this for initialization
	void Start () 
	{
		StartCoroutine ("yakipson");
	}
	
	void FixedUpdate () {
		
	}
	
	public IEnumerator yakipson()
	{				
		yazi1.GetComponent<Text>().color =new Color (0f, 0f, 0f);
		yazi.SetActive(false);	
		yield return new WaitForSeconds (0.5f);
		yazi1.GetComponent<Text>().color =new Color ((37f/255f), 1f, 0f);
		yazi.SetActive(true);	
		yield return new WaitForSeconds (0.5f);
		// The loop restarts itself by name, and the old run ends right after, so one run is active
		// per cycle.
		StartCoroutine ("yakipson");
	}
}
