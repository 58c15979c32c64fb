/*
 * Adds up time in fixed steps, logs the total every step and shows the current limit on a GUI
 * button. When the total passes the limit, it restarts with a new random limit.
 */
using UnityEngine;

public class suretest : MonoBehaviour
{
    private float frensure;
    private int limit;
    private void Start()
    {
        // The integer Range excludes its maximum: 10 to 17 here, and 10 to 14 at each later reset.
        limit = Random.Range(10, 18);
    }
    private void FixedUpdate()
    {
        frensure += Time.deltaTime;


        Debug.Log(frensure.ToString());
    }
    private void OnGUI()
    {
       
            
                GUI.Button(new Rect(25, 25, 250, 250), limit.ToString());
                if (frensure > limit)
                {
                    frensure = 0;

                   limit = Random.Range(10, 15);
                }
                
            
        
    }
}
