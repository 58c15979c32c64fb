/*
 * Plays a quiet warning clip when this object hits an object tagged "ARAC" or "Park Araci", at
 * most once every 2.6 seconds of fixed-step time. The clip plays only while a carpismalar
 * component is present but disabled.
 */
using UnityEngine;

public class uyarises : MonoBehaviour
{
  public  AudioSource audioSource3;
  public  AudioClip uyari1;
    // Use this for initialization
    void Start ()
    {
    
        audioSource3 = gameObject.AddComponent<AudioSource>();
        audioSource3.priority = 0;

        // The clip must be in a Resources folder. If it is not found, the as cast leaves it null.
        uyari1 = Resources.Load("uyari1") as AudioClip;
        audioSource3.clip = uyari1;
       
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    private float say;

    private void FixedUpdate()
    {
       
        say += Time.deltaTime;


        

    }

    private void resetle()
    {
        

        say = 0;

        
    }


    private void OnCollisionEnter(Collision carpan_nesne)
    {
        // Any collision after the cooldown restarts the timer, even when the tag check below does
        // not match.
        if(say >= 2.6f)
        {
            resetle();

            if (carpan_nesne.gameObject.tag == "ARAC" || carpan_nesne.gameObject.tag == "Park Araci")
            {
                
                if(GetComponent("carpismalar") != null)
                {
                    if (!GetComponent<carpismalar>().enabled)
                    {
                        audioSource3.PlayOneShot(uyari1,0.1f);
                    }
                }
                   
            
            }
        }
       
    }
}
