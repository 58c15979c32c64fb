/*
 * Adjusts exhaust smoke each frame from the vehicle control found two levels up the hierarchy.
 * When gazdurum or geridurum is set, the smoke is darker, faster and allows more particles;
 * otherwise it is lighter and sparser. An aracKontrol_18teker grandparent gets much higher
 * particle caps than an aracKontrol_10teker one.
 */
using UnityEngine;

public class gazla : MonoBehaviour
{
   public  ParticleSystem.MainModule main;

  public   ParticleSystem p;

    // Use this for initialization
    void Start()
    {
        p = GetComponent<ParticleSystem>();
        // MainModule is a handle onto the particle system, so later writes to main change p
        // directly.
        main = p.main;


    }

    // Update is called once per frame
    void Update()
    {

        // Without aracKontrol_18teker on the grandparent, the code assumes aracKontrol_10teker is
        // there; if neither exists, or the object has no grandparent, each Update throws.
        if (transform.parent.parent.GetComponent<aracKontrol_18teker>() == null)
        {
            if (transform.parent.parent.GetComponent<aracKontrol_10teker>().gazdurum)
            {
                // MinMaxCurve(2, 3) picks each particle's start speed at random between 2 and 3.
                main.startSpeed = new ParticleSystem.MinMaxCurve(2, 3);
                main.startLifetime = new ParticleSystem.MinMaxCurve(0.8f, 0.8f);
                main.maxParticles = 300;
                main.startColor = new Color(0.1f, 0.1f, 0.1f, 0.3f);

            }
            else if (transform.parent.parent.GetComponent<aracKontrol_10teker>().geridurum)
            {
                main.startSpeed = new ParticleSystem.MinMaxCurve(2, 3);
                main.startLifetime = new ParticleSystem.MinMaxCurve(0.8f, 0.8f);
                main.maxParticles = 300;
                main.startColor = new Color(0.1f, 0.1f, 0.1f, 0.3f);

            }
            else
            {
                main.startSpeed = new ParticleSystem.MinMaxCurve(2, 2);
                main.startLifetime = new ParticleSystem.MinMaxCurve(0.6f, 0.4f);
                main.maxParticles = 200;
                main.startColor = new Color(0.3f, 0.3f, 0.3f, 0.3f);

            }
        }



        else
        {
            if (transform.parent.parent.GetComponent<aracKontrol_18teker>().gazdurum)
            {
                main.startSpeed = new ParticleSystem.MinMaxCurve(2, 3);
                main.startLifetime = new ParticleSystem.MinMaxCurve(0.8f, 0.8f);
                // Caps are 2000 while accelerating or reversing and 500 at idle, against 300 and
                // 200 for the other vehicle.
                main.maxParticles = 2000;
                main.startColor = new Color(0.1f, 0.1f, 0.1f, 0.3f);

            }
            else if (transform.parent.parent.GetComponent<aracKontrol_18teker>().geridurum)
            {
                main.startSpeed = new ParticleSystem.MinMaxCurve(2, 3);
                main.startLifetime = new ParticleSystem.MinMaxCurve(0.8f, 0.8f);
                main.maxParticles = 2000;
                main.startColor = new Color(0.1f, 0.1f, 0.1f, 0.3f);

            }


            else
            {
                main.startSpeed = new ParticleSystem.MinMaxCurve(2, 2);
                main.startLifetime = new ParticleSystem.MinMaxCurve(0.6f, 0.4f);
                main.maxParticles = 500;
                main.startColor = new Color(0.3f, 0.3f, 0.3f, 0.3f);

            }

        }



    }
}
