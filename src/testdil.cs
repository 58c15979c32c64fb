using UnityEngine;

public class testdil : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {

        Debug.Log(Application.systemLanguage.ToString());
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
