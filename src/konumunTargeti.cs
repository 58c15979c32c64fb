using UnityEngine;

public class konumunTargeti : MonoBehaviour {
	public GameObject target;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
