/*
 * Moves its object in three phases, one offset per physics step. First it drifts until x reaches
 * 0.17. Then it jumps and descends until y falls to -0.4. Finally it jumps and climbs until y
 * reaches 1.4, and son freezes it there.
 */
using UnityEngine;
using UnityEngine.UI;
	
public class levelsecimhareketler : MonoBehaviour
{
	bool durum1;
	bool durum2;
	bool ilkbitti;
	bool son;
	
	void Start()
	{
	}

	void FixedUpdate()
	{
		if (son==false)
		{
			if (durum1==false && ilkbitti==false)
			{
				transform.localPosition += new Vector3(0.003f,0.0004f,0.0003f);
			}

			if (durum1==true)
			{
				transform.localPosition -= new Vector3(0.003f,0.003f,0.0003f);
			}

			if (durum2==true)
			{
				transform.localPosition += new Vector3(0.003f,0.003f,0.0003f);
			}

			if (transform.localPosition.x>=0.17f && durum1==false)
			{
				degistir1();
			}

			if (transform.localPosition.y<=-0.4f && durum2==false)
			{
				degistir2();
			}	
		}

		if (durum2==true && son==false)
		{
			// From y -0.4 at 0.003 per step this takes 600 steps, while x only rises from -2.5 to
			// -0.7.
			if (transform.localPosition.y>=1.4f)
			{
				son=true;
			}
		}
	}
	void degistir1()
	{
		transform.localPosition = new Vector3(0.17f,2.01946f,-1.800f);
		durum1 = true;
	}
	void degistir2()
	{
		transform.localPosition = new Vector3(-2.5f,-0.4f,-2.071f);
		durum2 = true; 
		durum1 = false;
		ilkbitti = true;
	}
}
