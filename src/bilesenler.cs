/*
 * Configures the shared driving controls for whichever vehicle carries this component. In Awake,
 * only the copy on the object named "ARAC" stays enabled. That copy writes a wheel count, and for
 * most types a type string, into the pedalKontrolleri on "0_pedallar" and the SteeringWheel on
 * "direksiyonKontrol", chosen by AracSecimi. Start then hands the vehicle object and its konum and
 * target transforms to the steering control, the pedals and the DriftCamera_normal on "arabaKam".
 * Because Unity runs Awake on every object in the loaded scene before any Start, the wheel counts
 * are in place before those controls start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class bilesenler : MonoBehaviour
{

    /// <summary>
    /// Vehicle choices; the selected value decides the wheel count written in Awake: 4 for Pickup,
    /// Hatchback, Sedan, Minikamyon, Minibus, Klasik and Midibus, 10 for Kamyon and Tir, and 18 for
    /// the two Kasali_ types. Otobus matches no branch, so the controls keep whatever values they
    /// already hold.
    /// </summary>
    public enum AracTuru
    {
        Pickup,
        Hatchback,
        Sedan,
        Minikamyon,
        Minibus,
        Klasik,
        Midibus,
        Otobus,
        Kamyon,
        Tir,
        Kasali_Kamyon,
        Kasali_Tir
    }
    /// <summary>
    /// Both are overwritten in Start by scene lookups, so inspector values here are not kept.
    /// </summary>
    public GameObject direksiyon;
    public GameObject kamera;

    /// <summary>
    /// The point the follow camera turns toward; passed to lookAtTarget in Start.
    /// </summary>
    public Transform target;
    /// <summary>
    /// Camera anchor: the camera eases toward this transform, and its GameObject is also given to
    /// the steering control as konumnesnesi.
    /// </summary>
    public Transform konum;

    public AracTuru AracSecimi;
    // Use this for initialization


    void Awake()
    {
        // Any copy on an object not named "ARAC" disables itself, and the check below then skips
        // setup. A disabled component also never gets Start, so only the "ARAC" vehicle wires the
        // controls.
        if (this.gameObject.name != "ARAC")
        {
            GetComponent<bilesenler>().enabled = false;
        }
        
        if (GetComponent<bilesenler>().enabled==true )
        {
            if (AracSecimi ==AracTuru.Kasali_Kamyon || AracSecimi == AracTuru.Kasali_Tir )
            {
                // GameObject.Find only returns active objects, so "0_pedallar" and
                // "direksiyonKontrol" must be active at Awake or these lines throw.
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri> ().tekerSayisi  = 18;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel> ().tekerSayisi = 18;
            }
            // Each type has its own independent if, so exactly one block runs for any value except
            // Otobus; the Kasali_ types also hit the earlier block, which writes the same 18.
            if (AracSecimi == AracTuru.Minibus)
            {
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "minibus";

            }
            if (AracSecimi == AracTuru.Minikamyon)
            {
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "minikamyon";

            }
            if (AracSecimi == AracTuru.Pickup)
            {
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "pickup";

            }
            if (AracSecimi == AracTuru.Sedan)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "sedan";

            }
            if (AracSecimi == AracTuru.Klasik)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "klasik";

            }
            if (AracSecimi == AracTuru.Midibus)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "midibus";

            }
            if (AracSecimi == AracTuru.Kamyon)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 10;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 10;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "kamyon";

            }
            if (AracSecimi == AracTuru.Tir)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 10;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 10;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "tir";

            }
            if (AracSecimi == AracTuru.Kasali_Kamyon)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 18;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 18;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "kasali_kamyon";

            }
            if (AracSecimi == AracTuru.Kasali_Tir)
            {
                Debug.Log("secim ok");
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 18;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 18;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "kasali_tir";

            }
            if (AracSecimi == AracTuru.Hatchback)
            {
                GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().tekerSayisi = 4;
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().tekerSayisi = 4;
                // The type string for Hatchback is "hback", not the enum name in lower case as for
                // the other types.
                GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>().aracne = "hback";

            }

        }
        
       



    }
    void Start()
    {
      direksiyon = GameObject.Find("direksiyonKontrol");
        // SteeringWheel gets the vehicle to drive and the konum object; konum must be assigned in
        // the inspector or this throws.
        direksiyon.GetComponent<SteeringWheel>().arac = this.gameObject;
        direksiyon.GetComponent<SteeringWheel>().konumnesnesi = konum.gameObject;


        kamera = GameObject.Find("arabaKam");
        kamera.GetComponent<DriftCamera_normal>().lookAtTarget = target;
        kamera.GetComponent<DriftCamera_normal>().konumNesne = konum;
        GameObject.Find("0_pedallar").GetComponent<pedalKontrolleri>().kontrolEdilen = this.gameObject;
        // Only logs; no setup differs by type here.
        if (AracSecimi !=AracTuru.Pickup)
        {
          
            Debug.Log("Pcikup seçili diil");
        }




    }


    void Update()
    {
      
    }



}
