/*
 * Turns a UI image into a touch steering wheel and, from the accumulated wheel angle, moves a
 * target object between preset local positions for the current vehicle. Listeners added in
 * SetupListeners write the hold flag and the touch position. Update reads them, turns the change
 * in touch angle into wheelAngle, clamps it, springs it back toward zero after release and rotates
 * the image. Before that, Update picks a preset for the vehicle named by tekerSayisi and aracne
 * from one of three angle ranges, using the _geri variant when that vehicle's controller reports
 * geridurum. GetInput, GetAngle and isPressed expose this state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SteeringWheel : MonoBehaviour
{
    public Image steeringWheel;
    /// <summary>
    /// Limit in degrees for wheelAngle in either direction. Update clamps to plus or minus this
    /// value and GetInput divides by it, so it must not be zero. With the default of 500 the wheel
    /// can turn almost one and a half turns each way.
    /// </summary>
    public float maxAngle = 500f;
    //serbest yavaslama
    public float wheelFreeSpeed;

    /// <summary>
    /// Radius around wheelCenter, in the same units as the pointer position, inside which touch
    /// movement does not turn the wheel. Near the center the angle to the touch swings sharply for
    /// tiny moves. The baseline angle is still updated inside the zone, so leaving it causes no
    /// jump.
    /// </summary>
    public float centerDeadZoneRadius = 5f;
    /// <summary>
    /// When false, a held wheel neither turns nor springs back, because Update takes the hold
    /// branch but skips all of its work. Once the pointer is released, the return to center runs
    /// regardless of this flag.
    /// </summary>
    public bool Interactable = true;


    /// <summary>
    /// Cached from the image in Start. Its position gives wheelCenter, and its euler angles display
    /// wheelAngle.
    /// </summary>
    private RectTransform wheelRect;
    private CanvasGroup canvasGroup;
    //direksiyon egimi
    private float wheelAngle;
    /// <summary>
    /// Touch angle from the previous frame, or from the pointer-down event, in the range 0 to 180.
    /// Its difference from wheelNewAngle is the turn applied in a frame.
    /// </summary>
    private float wheelTempAngle;
    /// <summary>
    /// Angle between straight up and the vector from wheelCenter to the touch. It comes from
    /// Vector2.Angle, so it is unsigned and never exceeds 180.
    /// </summary>
    private float wheelNewAngle;
    //ekrana dokunulan mi kontrolu
    private bool isHold;
    //direksiyon pozisyonu
    //recttransform anchor ve pivotu center yap
    private Vector2 wheelCenter;
    /// <summary>
    /// Last pointer position in screen pixels. The pointer-down and drag listeners write it, and
    /// Update reads it.
    /// </summary>
    private Vector2 touchPos;

    /// <summary>
    /// Taken from the wheel object rather than added, so an EventTrigger must already be on that
    /// object.
    /// </summary>
    private EventTrigger eventTrigger;

    /// <summary>
    /// Update overwrites this object's localPosition every frame with the preset chosen for the
    /// vehicle, the angle range and the geridurum state.
    /// </summary>
    public GameObject konumnesnesi;
    /// <summary>
    /// Must carry the aracKontrol component that matches tekerSayisi (4, 10 or 18), because Update
    /// reads geridurum from it through GetComponent on every frame.
    /// </summary>
    public GameObject arac;
    /// <summary>
    /// Compared as an exact, case-sensitive string against the names in Update. An empty or
    /// unmatched value leaves konumnesnesi where it is.
    /// </summary>
    public string aracne = string.Empty;
    /// <summary>
    /// These public preset sets appear in the Inspector, but Start assigns every one of them, so
    /// values edited there are replaced at startup.
    /// </summary>
    public Vector3 tir_normal;
    public Vector3 tir_normal_geri;
    public Vector3 tir_sol;
    public Vector3 tir_sol_geri;
    public Vector3 tir_sag;
    public Vector3 tir_sag_geri;

    public Vector3 kamyon18konum_normal;
    public Vector3 kamyon18konum_normal_geri;
    public Vector3 kamyon18konum_sol;
    public Vector3 kamyon18konum_sol_geri;
    public Vector3 kamyon18konum_sag;
    public Vector3 kamyon18konum_sag_geri;

    public Vector3 hback_normal;
    public Vector3 hback_normal_geri;
    public Vector3 hback_sol;
    public Vector3 hback_sol_geri;
    public Vector3 hback_sag;
    public Vector3 hback_sag_geri;

    /// <summary>
    /// Chooses which controller type is read from arac and which group of names applies: 4, 10 or
    /// 18. Any other value moves nothing.
    /// </summary>
    public int tekerSayisi;

    /// <summary>
    /// Each private preset group follows the same six-entry pattern: _normal, _sol and _sag for the
    /// three angle ranges, each with a _geri twin that is used while geridurum is true.
    /// </summary>
    private Vector3 minibus_normal;
    private Vector3 minibus_normal_geri;
    private Vector3 minibus_sol;
    private Vector3 minibus_sol_geri;
    private Vector3 minibus_sag;
    private Vector3 minibus_sag_geri;

    private Vector3 minikamyon_normal;
    private Vector3 minikamyon_normal_geri;
    private Vector3 minikamyon_sol;
    private Vector3 minikamyon_sol_geri;
    private Vector3 minikamyon_sag;
    private Vector3 minikamyon_sag_geri;

    private Vector3 pickup_normal;
    private Vector3 pickup_normal_geri;
    private Vector3 pickup_sol;
    private Vector3 pickup_sol_geri;
    private Vector3 pickup_sag;
    private Vector3 pickup_sag_geri;

    private Vector3 sedan_normal;
    private Vector3 sedan_normal_geri;
    private Vector3 sedan_sol;
    private Vector3 sedan_sol_geri;
    private Vector3 sedan_sag;
    private Vector3 sedan_sag_geri;

    private Vector3 klasik_normal;
    private Vector3 klasik_normal_geri;
    private Vector3 klasik_sol;
    private Vector3 klasik_sol_geri;
    private Vector3 klasik_sag;
    private Vector3 klasik_sag_geri;

    private Vector3 midibus_normal;
    private Vector3 midibus_normal_geri;
    private Vector3 midibus_sol;
    private Vector3 midibus_sol_geri;
    private Vector3 midibus_sag;
    private Vector3 midibus_sag_geri;

    private Vector3 kamyon_normal;
    private Vector3 kamyon_normal_geri;
    private Vector3 kamyon_sol;
    private Vector3 kamyon_sol_geri;
    private Vector3 kamyon_sag;
    private Vector3 kamyon_sag_geri;

    private Vector3 kasali_kamyon_normal;
    private Vector3 kasali_kamyon_normal_geri;
    private Vector3 kasali_kamyon_sol;
    private Vector3 kasali_kamyon_sol_geri;
    private Vector3 kasali_kamyon_sag;
    private Vector3 kasali_kamyon_sag_geri;


    public Vector3 kasalitir_normal;
    public Vector3 kasalitir_normal_geri;
    public Vector3 kasalitir_sol;
    public Vector3 kasalitir_sol_geri;
    public Vector3 kasalitir_sag;
    public Vector3 kasalitir_sag_geri;

    /// <summary>
    /// Sets the return speed and every preset, then caches the wheel transform and center and
    /// registers the pointer listeners. wheelCenter and the listeners have to exist before the
    /// first touch can be handled.
    /// </summary>
    private void Start()
    {
        // Overrides any Inspector value. After release the wheel loses 19 degrees per frame, so
        // the return rate depends on frame rate. From 500 degrees: 26 steps bring it to 6, and the
        // 27th frame snaps it to 0.
        wheelFreeSpeed = 19f;
            

            




            // Preset local positions, six per vehicle. Within a group, the _geri entries differ
            // from the forward ones in y and/or z.
            minibus_normal = new Vector3(-0.358f, 2.850f, -1.497f);
            minibus_normal_geri = new Vector3(-0.358f, 3.550f, -3.497f);

            minibus_sol = new Vector3(-1.958f, 2.850f, -1.497f);
            minibus_sol_geri = new Vector3(-1.958f, 3.550f, -3.497f);

            minibus_sag = new Vector3(1.242f, 2.850f, -1.497f);
            minibus_sag_geri = new Vector3(1.242f, 3.550f, -3.497f);




            minikamyon_normal = new Vector3(-0.14f, 5.22f, -1.87f);
            minikamyon_normal_geri = new Vector3(-0.14f, 7.22f, -4.87f);

            minikamyon_sol = new Vector3(-1.914f, 5.22f, -1.87f);
            minikamyon_sol_geri = new Vector3(-1.914f, 7.22f, -4.87f);

            minikamyon_sag = new Vector3(1.974f, 5.22f, -1.87f);
            minikamyon_sag_geri = new Vector3(1.974f, 7.22f, -4.87f);





            pickup_normal = new Vector3(-0.59f, 4.0f, -2.5f);
            pickup_normal_geri = new Vector3(-0.59f, 5.0f, -5.0f);

            pickup_sol = new Vector3(-2.39f, 4.0f, -2.5f);
            pickup_sol_geri = new Vector3(-2.39f, 5.0f, -5.0f);

            pickup_sag = new Vector3(1.21f, 4.0f, -2.5f);
            pickup_sag_geri = new Vector3(1.21f, 5.0f, -5.0f);





            sedan_normal = new Vector3(-0.607f, 2.822f, -1.5f);
            sedan_normal_geri = new Vector3(-0.607f, 6.822f, -1.5f);

            sedan_sol = new Vector3(-2.5f, 2.822f, -1.5f);
            sedan_sol_geri = new Vector3(-2.5f, 6.822f, -1.5f);

            sedan_sag = new Vector3(1.307f, 2.822f, -1.5f);
            sedan_sag_geri = new Vector3(1.307f, 6.822f, -2.5f);





            klasik_normal = new Vector3(-0.009f, -1.8f, 3f);
            klasik_normal_geri = new Vector3(-0.009f, -2f, 6f);

            klasik_sol = new Vector3(1.9f, -1.8f, 3f);
            klasik_sol_geri = new Vector3(-1.9f, -2f, 6f);

            klasik_sag = new Vector3(-1.909f, -1.8f, 3f);
            klasik_sag_geri = new Vector3(1.909f, -2f, 6f);





            midibus_normal = new Vector3(0.286f, 7.62f, -3.77f);
            midibus_normal_geri = new Vector3(0.286f, 10.62f, -3.77f);

            midibus_sol = new Vector3(-2.586f, 7.62f, -3.77f);
            midibus_sol_geri = new Vector3(-2.586f, 10.62f, -3.77f);

            midibus_sag = new Vector3(2.986f, 7.62f, -3.77f);
            midibus_sag_geri = new Vector3(2.986f, 10.62f, -3.77f);






            kamyon_normal = new Vector3(0.008f, 3.438f, 1.971f);
            kamyon_normal_geri = new Vector3(0.008f, 4.138f, 2.211f);

            kamyon_sol = new Vector3(2.008f, 3.438f, 1.971f);
            kamyon_sol_geri = new Vector3(2.008f, 4.138f, 2.211f);

            kamyon_sag = new Vector3(-2.0f, 3.438f, 1.971f);
            kamyon_sag_geri = new Vector3(-2.0f, 4.138f, 2.211f);






            tir_normal = new Vector3(-0.515f, 7.551f, -1.586f);
            tir_normal_geri = new Vector3(-0.515f, 10.551f, -0.586f);

            tir_sol = new Vector3(-3.815f, 7.551f, -1.586f);
            tir_sol_geri = new Vector3(-3.815f, 10.551f, -0.586f);

            tir_sag = new Vector3(2.815f, 7.551f, -2.386f);
            tir_sag_geri = new Vector3(2.815f, 10.551f, -0.386f);




            kamyon18konum_normal = new Vector3(0.007413586f, 4.438f, 2.611048f);
            kamyon18konum_normal_geri = new Vector3(0.007413586f, 5.438f, 6.611048f);

            kamyon18konum_sol = new Vector3(2.0074136f, 4.438f, 2.611048f);
            kamyon18konum_sol_geri = new Vector3(1.0074136f, 5.438f, 6.611048f);

            kamyon18konum_sag = new Vector3(-2.0074136f, 4.438f, 2.611048f);
            kamyon18konum_sag_geri = new Vector3(-1.0074136f, 5.438f, 6.611048f);




            kasalitir_normal = new Vector3(-0.5f, 6.55f, -5.71f);
            kasalitir_normal_geri = new Vector3(-0.5f, 6.55f, -12.71f);

            kasalitir_sol = new Vector3(-2.5f, 6.55f, -3.71f);
            kasalitir_sol_geri = new Vector3(-1.5f, 6.55f, -12.71f);

            kasalitir_sag = new Vector3(1.5f, 6.55f, -3.71f);
            kasalitir_sag_geri = new Vector3(0.5f, 6.55f, -12.71f);




            hback_normal = new Vector3(0.04f, 3.797f, -2.085f);
            hback_normal_geri = new Vector3(0.04f, 4.797f, -2.085f);

            hback_sol = new Vector3(-1.04f, 3.797f, -2.085f);
            hback_sol_geri = new Vector3(-1.04f, 4.797f, -2.085f);

            hback_sag = new Vector3(1.04f, 3.797f, -2.085f);
            hback_sag_geri = new Vector3(1.04f, 4.797f, -2.085f);



            // The Image must be assigned in the Inspector. Its RectTransform is kept for the
            // rotation written at the end of Update.
            wheelRect = steeringWheel.rectTransform;
        canvasGroup = steeringWheel.GetComponent<CanvasGroup>();
        // Read only once, here, so moving the wheel later is not reflected in the angle
        // calculation.
        wheelCenter = wheelRect.position;
        // Registration comes after wheelCenter is set because the pointer-down listener reads
        // wheelCenter.
        SetupListeners();
    }

    /// <summary>
    /// Runs two stages each frame: preset selection using the wheelAngle left by the previous
    /// frame, then the angle update and image rotation. Because selection comes first, konumnesnesi
    /// follows the wheel one frame late.
    /// </summary>
    private void Update()
    {

       


        // At 180 degrees or more the _sag presets are used. Exactly 180 lands here rather than in
        // the middle range, because this test comes first. Example: wheelAngle 250 with geridurum
        // false on a 4-wheel "sedan" selects sedan_sag.
        if(wheelAngle >= 180f)
        {

           
            // Inside each range, tekerSayisi and aracne choose one vehicle block. The ifs are not
            // chained, but the names are distinct, so at most one block matches.
            if(tekerSayisi == 4)
            {
                if(aracne == "hback")
                {
                    // arac must carry aracKontrol_4teker. The component is looked up again for
                    // each geridurum test.
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = hback_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = hback_sag_geri;
                    }
                }

                if (aracne == "minibus")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = minibus_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = minibus_sag_geri;
                    }
                }

                if (aracne == "minikamyon")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = minikamyon_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = minikamyon_sag_geri;
                    }
                }

                if (aracne == "pickup")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = pickup_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = pickup_sag_geri;
                    }
                }

                if (aracne == "sedan")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = sedan_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = sedan_sag_geri;
                    }
                }

                if (aracne == "klasik")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = klasik_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = klasik_sag_geri;
                    }
                }

                if (aracne == "midibus")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = midibus_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = midibus_sag_geri;
                    }
                }
            }

            // This group reads geridurum from aracKontrol_10teker instead.
            if(tekerSayisi == 10)
            {
                if (aracne == "kamyon")
                {
                    if (arac.GetComponent<aracKontrol_10teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kamyon_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_10teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kamyon_sag_geri;
                    }
                }

                if (aracne == "tir")
                {
                    if (arac.GetComponent<aracKontrol_10teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = tir_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_10teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = tir_sag_geri;
                    }
                }
            }


            // This group reads aracKontrol_18teker. The name "kasali_kamyon" maps to the
            // kamyon18konum presets, and "kasali_tir" maps to the kasalitir presets.
            if(tekerSayisi == 18)
            {
                if (aracne == "kasali_kamyon")
                {
                    if (arac.GetComponent<aracKontrol_18teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kamyon18konum_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_18teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kamyon18konum_sag_geri;
                    }
                }

                if (aracne == "kasali_tir")
                {
                    if (arac.GetComponent<aracKontrol_18teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kasalitir_sag;

                    }
                    else if (arac.GetComponent<aracKontrol_18teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kasalitir_sag_geri;
                    }
                }
            }

           
        }
        else if(wheelAngle <= -180f)
        {

            // At -180 or below the _sol presets are used, with the same vehicle and geridurum
            // selection as in the range above.
            if (tekerSayisi == 4)
            {
                if (aracne == "hback")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = hback_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = hback_sol_geri;
                    }
                }

                if (aracne == "minibus")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = minibus_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = minibus_sol_geri;
                    }
                }

                if (aracne == "minikamyon")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = minikamyon_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = minikamyon_sol_geri;
                    }
                }

                if (aracne == "pickup")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = pickup_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = pickup_sol_geri;
                    }
                }

                if (aracne == "sedan")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = sedan_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = sedan_sol_geri;
                    }
                }

                if (aracne == "klasik")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = klasik_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = klasik_sol_geri;
                    }
                }

                if (aracne == "midibus")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = midibus_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = midibus_sol_geri;
                    }
                }
            }

            if (tekerSayisi == 10)
            {
                if (aracne == "kamyon")
                {
                    if (arac.GetComponent<aracKontrol_10teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kamyon_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_10teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kamyon_sol_geri;
                    }
                }

                if (aracne == "tir")
                {
                    if (arac.GetComponent<aracKontrol_10teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = tir_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_10teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = tir_sol_geri;
                    }
                }
            }




            if (tekerSayisi == 18)
            {
                if (aracne == "kasali_kamyon")
                {
                    if (arac.GetComponent<aracKontrol_18teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kamyon18konum_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_18teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kamyon18konum_sol_geri;
                    }
                }

                if (aracne == "kasali_tir")
                {
                    if (arac.GetComponent<aracKontrol_18teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kasalitir_sol;

                    }
                    else if (arac.GetComponent<aracKontrol_18teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kasalitir_sol_geri;
                    }
                }
            }

            


        }
        else if(wheelAngle >= -180f && wheelAngle <= 180f)
        {
            // Covers everything between the two thresholds, so any finite angle falls into one of
            // the three ranges. The _normal presets are used here.
            if (tekerSayisi == 4)
            {
                if (aracne == "hback")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = hback_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = hback_normal_geri;
                    }
                }

                if (aracne == "minibus")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = minibus_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = minibus_normal_geri;
                    }
                }

                if (aracne == "minikamyon")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = minikamyon_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = minikamyon_normal_geri;
                    }
                }

                if (aracne == "pickup")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = pickup_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = pickup_normal_geri;
                    }
                }

                if (aracne == "sedan")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = sedan_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = sedan_normal_geri;
                    }
                }

                if (aracne == "klasik")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = klasik_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = klasik_normal_geri;
                    }
                }

                if (aracne == "midibus")
                {
                    if (arac.GetComponent<aracKontrol_4teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = midibus_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_4teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = midibus_normal_geri;
                    }
                }
            }

            if (tekerSayisi == 10)
            {
                if (aracne == "kamyon")
                {
                    if (arac.GetComponent<aracKontrol_10teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kamyon_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_10teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kamyon_normal_geri;
                    }
                }

                if (aracne == "tir")
                {
                    if (arac.GetComponent<aracKontrol_10teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = tir_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_10teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = tir_normal_geri;
                    }
                }
            }


            if (tekerSayisi == 18)
            {
                if (aracne == "kasali_kamyon")
                {
                    if (arac.GetComponent<aracKontrol_18teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kamyon18konum_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_18teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kamyon18konum_normal_geri;
                    }
                }

                if (aracne == "kasali_tir")
                {
                    if (arac.GetComponent<aracKontrol_18teker>().geridurum == false)
                    {
                        konumnesnesi.transform.localPosition = kasalitir_normal;

                    }
                    else if (arac.GetComponent<aracKontrol_18teker>().geridurum == true)

                    {
                        konumnesnesi.transform.localPosition = kasalitir_normal_geri;
                    }
                }
            }
        }

        // The hold branch turns the wheel from the pointer's angle around wheelCenter. The else
        // branch returns it toward zero.
        if (isHold)
        {//direksiyona dokunuluyorsa ve oyun oynanabilirse girer
            if (Interactable)
            {
                //direksidonuk yeni aci hesaplama
                wheelNewAngle = Vector2.Angle(Vector2.up, touchPos - wheelCenter);
                // Inside the dead zone nothing is accumulated, but wheelTempAngle is still
                // replaced below. Any movement made inside the zone is therefore dropped.
                if (Vector2.Distance(touchPos, wheelCenter) > centerDeadZoneRadius)
                {
                    // Vector2.Angle is unsigned, so the touch's side decides the direction.
                    // Example: on the right, an angle going from 30 to 60 adds 30; on the left,
                    // the same change subtracts 30. Positive wheelAngle therefore means clockwise.
                    if (touchPos.x > wheelCenter.x)
                        wheelAngle += (wheelNewAngle - wheelTempAngle);
                    else
                        wheelAngle -= (wheelNewAngle - wheelTempAngle);
                }

                // Clamps to plus or minus maxAngle. With 500, an angle pushed to 520 is set back
                // to 500, and further turning in that direction is discarded rather than stored.
                if (wheelAngle > maxAngle)
                    wheelAngle = maxAngle;
                else if (wheelAngle < -maxAngle)
                    wheelAngle = -maxAngle;

                // Becomes the baseline for the next frame's difference, which makes the turn
                // incremental rather than absolute.
                wheelTempAngle = wheelNewAngle;

            }
        }
        else if (!Mathf.Approximately(0, wheelAngle))
        {
            // Released: the angle steps toward zero by wheelFreeSpeed each frame. The step is per
            // frame, not per second.
            float speedThisFrame = wheelFreeSpeed;

            // When less than one step remains, the angle snaps to zero and Update returns before
            // the rotation is written. The next frame finds the angle approximately zero, skips
            // this branch and writes the zero rotation. Example: 6 degrees left with a step of 19
            // snaps to 0.
            if (Mathf.Abs(speedThisFrame) > Mathf.Abs(wheelAngle))
            {
                wheelAngle = 0;
                return;
            }

            // Subtracts from the positive side and adds from the negative side, so the sign never
            // flips during the return.
            if (wheelAngle > 0)
            {
                wheelAngle -= speedThisFrame;
            }
            else
            {
                wheelAngle += speedThisFrame;
            }
        }

        // Unity's positive z rotation is counterclockwise, so the angle is negated to show a
        // positive wheelAngle as a clockwise turn.
        wheelRect.eulerAngles = new Vector3(0f, 0f, -wheelAngle);


       
    }

    /// <summary>
    /// Adds three entries to the wheel's EventTrigger and is called once, from Start. Each further
    /// call would add another copy of every listener.
    /// </summary>
    private void SetupListeners()
    { 
        eventTrigger = steeringWheel.gameObject.GetComponent<EventTrigger>();
        //tıklanırsa
        EventTrigger.TriggerEvent onpointerdown = new EventTrigger.TriggerEvent();
        // Pointer down starts a hold and records both the touch position and the starting angle.
        // This makes the first Update of the hold see a difference near zero instead of a jump
        // from a stale baseline.
        onpointerdown.AddListener((data) => {
            
            PointerEventData pointerData = (PointerEventData)data;
            data.Use();
            isHold = true;
            touchPos = pointerData.position;
            wheelTempAngle = Vector2.Angle(Vector2.up, pointerData.position - wheelCenter);


        });

        eventTrigger.triggers.Add(new EventTrigger.Entry { callback = onpointerdown, eventID = EventTriggerType.PointerDown });

        //tıklandıysa


        EventTrigger.TriggerEvent onpointerhold = new EventTrigger.TriggerEvent();
        // Drag only refreshes touchPos. All turning is computed in Update from that position.
        onpointerhold.AddListener((data) => {
            PointerEventData pointerData = (PointerEventData)data;
            data.Use();
            touchPos = pointerData.position;


        });


        // Drag fires only after the pointer passes the EventSystem drag threshold, so touchPos
        // does not change during the small first movements.
        eventTrigger.triggers.Add(new EventTrigger.Entry { callback = onpointerhold, eventID = EventTriggerType.Drag });
        //ekrandan cekilirse


        EventTrigger.TriggerEvent onpointerup = new EventTrigger.TriggerEvent();
        // Pointer up ends the hold, so the next Update starts the return to center. touchPos is
        // left unchanged.
        onpointerup.AddListener((data) => {

            isHold = false;


        });

        eventTrigger.triggers.Add(new EventTrigger.Entry { callback = onpointerup, eventID = EventTriggerType.PointerUp });

    }
    /// <summary>
    /// Steering value rounded to two decimals; it stays within -1 to 1 while wheelAngle is within
    /// plus or minus maxAngle. Example: 123 with maxAngle 500 gives 0.246, which times 100 is 24.6,
    /// rounds to 25, and returns 0.25.
    /// </summary>
    public float GetInput()
    {
        return Mathf.Round(wheelAngle / maxAngle * 100) / 100;
    }
    /// <summary>
    /// Floors to whole degrees, so negative angles round away from zero: -12.3 gives -13, while
    /// 12.3 gives 12.
    /// </summary>
    public int GetAngle()
    {
        return Mathf.FloorToInt(wheelAngle);
    }
    /// <summary>
    /// True from pointer down to pointer up, regardless of Interactable.
    /// </summary>
    public bool isPressed()
    {
        return isHold;
    }


}
