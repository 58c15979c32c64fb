/*
 * Grows the object uniformly by 0.0003 per fixed step until its x scale passes 1.2. Starting from
 * 1.0, that takes 667 steps.
 */
using UnityEngine;

public class yaklastirma : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	
	}

    private void FixedUpdate()
    {
        if(gameObject.transform.localScale.x <= 1.2f)
        {
            gameObject.transform.localScale += new Vector3(0.0003f,0.0003f,0.0003f);
        }
    }
}
