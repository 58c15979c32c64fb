/*
 * Makes the attached renderer blink by swapping its material shader between an unlit transparent
 * one and a diffuse transparent one every 0.7 seconds. After about 10 seconds it also deactivates
 * the object, but only if it is named "plane_vurgu" and the loaded level isn't "level_1".
 */
using UnityEngine;
using System.Collections;

public class yanson : MonoBehaviour {	
    public Shader shader1;            
    public Shader shader2;    
    private float sayi;
	// Use this for initialization
	void Start () 
	{
		sayi = 0;
		shader1 = Shader.Find("Unlit/Transparent");          
		shader2 = Shader.Find("Transparent/Diffuse");
		StartCoroutine(yakipson());
		// The coroutine waits 0.7 s before its first swap, so the object shows shader1 from the
		// start and turns diffuse at 1.4 s.
		GetComponent<Renderer>().material.shader = shader1;
    }
	
	IEnumerator yakipson ()
	{
		while (true)
		{
			yield return new WaitForSeconds (0.7f);
			GetComponent<Renderer>().material.shader = shader1;
			yield return new WaitForSeconds (0.7f);
			GetComponent<Renderer>().material.shader = shader2;
		}
	}

	void FixedUpdate()
	{
		// Adding only while sayi is at most 10 stops the count just above 10.
		if(sayi<=10)
		{
			sayi+=Time.deltaTime;
		}
		if(sayi>=10 && name=="plane_vurgu"  && Application.loadedLevelName != "level_1")
		{
			gameObject.SetActive(false);
		}
	}
}
