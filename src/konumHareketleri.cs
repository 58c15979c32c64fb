/*
 * Moves the GameObject around a repeating three-point loop. Start records the current position as
 * the first point, derives the second and third points from offsets chosen by the vehicle flag set
 * in the Inspector, and starts say2. say2, say3 and say4 each glide the transform to one point
 * over about ten seconds and then start the next coroutine, so the object cycles first, second,
 * third, first without end. The coroutines read the point fields directly, so Start must fill them
 * before say2 runs.
 */
using UnityEngine;
using System.Collections;

public class konumHareketleri : MonoBehaviour {
	bool drm;
	int ileri;
	/// <summary>
	/// Each flag that is true runs its own block in Start, which overwrites the three points; with
	/// no flag set, no movement starts.
	/// </summary>
	public bool hback;
	public bool minibus;
	public bool minikamyon;
	public bool pickup;
	public bool sedan;
	public bool klasik;
	public bool midibus;
	public bool kamyon;
	public bool tir;
	public bool kasalitir;
	public bool kasalikamyon;
	/// <summary>
	/// Loop points shared between Start and the coroutines; ucuncukonum is offset from ikincikonum,
	/// not from the start position.
	/// </summary>
	Vector3 ilkkonum;
	Vector3 ikincikonum;
	Vector3 ucuncukonum;
	Vector3 dorduncukonum;
	// Use this for initialization
	void Start () {
		ileri = 0;
		if (hback) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			// Worked example: starting at (0, 0, 0), the second point is (0.5, -0.5, -3) and the
			// third is (0.9, -0.1, -3), because this block leaves the third point's z unchanged.
			ikincikonum.z = ilkkonum.z - 3;
			ikincikonum.x = ilkkonum.x + 0.5f;
			ikincikonum.y = ilkkonum.y - 0.5f;
			ucuncukonum = ikincikonum;
			ucuncukonum.x = ikincikonum.x + 0.4f;
			ucuncukonum.y = ikincikonum.y + 0.4f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (minibus) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2.0f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y - 1f;
			ucuncukonum = ikincikonum;
			// Unlike the hatchback block, z moves back by the same 2 units, so the third point
			// returns to the starting depth.
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y - 0.4f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (minikamyon) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2.0f;
			ikincikonum.x = ilkkonum.x + 0.6f;
			ikincikonum.y = ilkkonum.y + 0.5f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y - 0.4f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (pickup) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 0.5f;
			ikincikonum.x = ilkkonum.x + 0.7f;
			ikincikonum.y = ilkkonum.y - 0.3f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 0.5f;
			ucuncukonum.x = ikincikonum.x - 0.9f;
			ucuncukonum.y = ikincikonum.y - 0.7f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (sedan) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y - 0.5f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y - 0.4f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (klasik) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y - 1f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y + 0.9f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (midibus) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y + 1f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y + 0.9f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (kamyon) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y + 0.7f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y + 0.9f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (tir) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 2f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y + 0.7f;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y - 0.6f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (kasalitir) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 1f;
			ikincikonum.x = ilkkonum.x + 1f;
			ikincikonum.y = ilkkonum.y + 1.7f;;
			ucuncukonum = ikincikonum;
			ucuncukonum.z = ikincikonum.z + 2.0f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y - 0.6f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
		if (kasalikamyon) {
			ilkkonum = transform.position;
			ikincikonum = ilkkonum;
			ikincikonum.z = ilkkonum.z - 0.8f;
			ikincikonum.x = ilkkonum.x + 0.4f;
			ikincikonum.y = ilkkonum.y + 2.4f;;
			ucuncukonum = ikincikonum;
			// From (0, 0, 0) this block gives a second point of (0.4, 2.4, -0.8) and a third of
			// (0, 3.7, 0.5).
			ucuncukonum.z = ikincikonum.z + 1.3f;
			ucuncukonum.x = ikincikonum.x - 0.4f;
			ucuncukonum.y = ikincikonum.y + 1.3f;
			StartCoroutine (say2(transform,ikincikonum,10.0f));
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// First leg: interpolates from wherever the transform is when the coroutine starts toward
	/// ikincikonum; the target comes from the field, not from the position argument.
	/// </summary>
	public IEnumerator say2( Transform transform, Vector3 position, float timeToMove)
	{
		Vector3 currentPos = transform.position;
		float t = 0f;
		while(t < 1)
		{
			// t grows by the frame's share of timeToMove, so with 10 seconds at 60 frames per
			// second it rises about 0.0017 per frame and reaches 1 after roughly 600 frames,
			// whatever the frame rate.
			t += Time.deltaTime / timeToMove;
			// Vector3.Lerp clamps t to 1, so the last frame lands exactly on the target even when
			// t overshoots.
			transform.position = Vector3.Lerp(currentPos, ikincikonum, t);
			yield return null;
		}
		StartCoroutine (say3 (transform, ucuncukonum, 10.0f));
	}
	public IEnumerator say3( Transform transform, Vector3 position, float timeToMove)
	{
		Vector3 currentPos = transform.position;
		float t = 0f;
		while(t < 1)
		{
			t += Time.deltaTime / timeToMove;
			transform.position = Vector3.Lerp(currentPos, ucuncukonum, t);
			yield return null;
		}
		Debug.Log ("tamam3!!!");
			// Third leg heads back to the recorded start position ilkkonum.
			StartCoroutine (say4 (transform, ilkkonum, 10.0f));
	}
	public IEnumerator say4( Transform transform, Vector3 position, float timeToMove)
	{
		Vector3 currentPos = transform.position;
		float t = 0f;
		while(t < 1)
		{
			t += Time.deltaTime / timeToMove;
			transform.position = Vector3.Lerp(currentPos, ilkkonum, t);
			yield return null;
		}
		// Restarting say2 closes the loop, so one full cycle takes about 30 seconds and repeats
		// while the object stays active.
		StartCoroutine (say2 (transform, ilkkonum, 10.0f));
	
}
	IEnumerator say()
	{
		ileri = 0;
		yield return new WaitForSeconds (8f);
		ileri = 1;
		yield return new WaitForSeconds (8f);
		ileri = 2;
		yield return new WaitForSeconds (8f);
		ileri = 3;
		yield return new WaitForSeconds (8f);
		ileri = 0;
		yield return new WaitForSeconds (8f);
		ileri = 1;
		yield return new WaitForSeconds (8f);
		ileri = 2;
		yield return new WaitForSeconds (8f);
		ileri = 3;
		yield return new WaitForSeconds (8f);
	}
}
