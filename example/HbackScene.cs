using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// The host's part for the first vehicle's level "hback": the engine would read these objects and
// their inspector values from the scene file, which is not written here. They carry the names and
// values that the level's scripts look up.
public sealed class HbackScene
{
    public GameObject arac, konum, target, kontrol, pedallar, gaz, fren, geri, direksiyonKontrol, direksiyon;
    public GameObject kamera, zamanCanvas, pause, menu, tutorial, gerisayimZemin, efekt1, unlocked;
    public GameObject[] parkingPlaces = new GameObject[3];
    public Text countdownText, timerText;

    static GameObject Make(string name, GameObject parent = null, params System.Type[] components)
    {
        var o = new GameObject(name, components);
        if (parent != null)
            o.transform.SetParent(parent.transform, false);
        return o;
    }

    static WheelCollider Wheel(string name, GameObject car, float x, float z)
    {
        var wheel = Make(name, car, typeof(WheelCollider)).GetComponent<WheelCollider>();
        wheel.transform.localPosition = new Vector3(x, 0f, z);
        wheel.radius = 0.33f;
        return wheel;
    }

    public static HbackScene Build()
    {
        var s = new HbackScene();

        // The effects and controls that the vehicle's scripts find in Awake and Start.
        s.efekt1 = Make("efekt1", null, typeof(ParticleSystem));
        s.pedallar = Make("0_pedallar");
        s.pedallar.AddComponent<pedalKontrolleri>();
        s.gaz = Make("Gaz", s.pedallar, typeof(RectTransform), typeof(Image), typeof(Button));
        s.fren = Make("Fren", s.pedallar, typeof(RectTransform), typeof(Image), typeof(Button));
        s.geri = Make("Geri", s.pedallar, typeof(RectTransform), typeof(Image), typeof(Button));
        s.gaz.transform.position = new Vector3(1180f, 150f, 0f);
        s.fren.transform.position = new Vector3(1040f, 150f, 0f);
        s.geri.transform.position = new Vector3(900f, 150f, 0f);

        s.direksiyonKontrol = Make("direksiyonKontrol");
        s.direksiyon = Make("direksiyon", s.direksiyonKontrol, typeof(Image), typeof(CanvasGroup), typeof(EventTrigger));
        s.direksiyon.transform.position = new Vector3(200f, 200f, 0f);
        s.direksiyonKontrol.AddComponent<SteeringWheel>().steeringWheel = s.direksiyon.GetComponent<Image>();

        // The chase camera comes before the countdown, which holds it from its own Start.
        s.kamera = Make("arabaKam", null, typeof(Camera), typeof(DriftCamera_normal));
        s.kamera.transform.position = new Vector3(-227f, 5f, -92f);

        // The vehicle: a hatchback with its camera anchor and look target.
        s.arac = Make("ARAC", null, typeof(Rigidbody), typeof(AudioSource), typeof(Collider));
        s.konum = Make("konum", s.arac);
        s.target = Make("target", s.arac);
        s.target.transform.localPosition = new Vector3(0f, 1f, 2f);
        var car = s.arac.AddComponent<bilesenler>();
        car.AracSecimi = bilesenler.AracTuru.Hatchback;
        car.konum = s.konum.transform;
        car.target = s.target.transform;
        // The camera's top-down side view above the car, for its switch key.
        var side = Make("sideView", s.arac).transform;
        side.localPosition = new Vector3(0f, 12f, 0f);
        side.localRotation = Quaternion.Euler(90f, 0f, 0f);
        s.kamera.GetComponent<DriftCamera_normal>().sideView = side;
        var drive = s.arac.AddComponent<aracKontrol_4teker>();
        drive.wcOnSol = Wheel("on_sol", s.arac, -0.8f, 1.3f);
        drive.wcOnSag = Wheel("on_sag", s.arac, 0.8f, 1.3f);
        drive.wcArka1 = Wheel("arka_sol", s.arac, -0.8f, -1.3f);
        drive.wcArka2 = Wheel("arka_sag", s.arac, 0.8f, -1.3f);
        s.arac.AddComponent<carpismalar>();

        // The timer, its menus and the level controller.
        s.zamanCanvas = Make("0_Canvas_zaman");
        s.timerText = Make("zaman_text", s.zamanCanvas, typeof(Text)).GetComponent<Text>();
        s.pause = Make("Canvas_pause");
        s.menu = Make("0_Canvas_basari");
        var timer = s.zamanCanvas.AddComponent<zaman>();
        timer.zaman_text = s.timerText;
        timer.cnv_menu = s.menu;
        s.tutorial = Make("tutorial");
        s.tutorial.SetActive(false);

        s.kontrol = Make("0_KONTROL", null, typeof(AudioSource));
        var level = s.kontrol.AddComponent<mainKontrol3>();
        level.tutorial = s.tutorial;
        level.cnv_menu = s.menu;
        level.btn_devam = Make("btn_devam", s.menu, typeof(Button));
        level.btn_sonraki = Make("btn_sonraki", s.menu, typeof(Button));
        level.btn_reklamizle = Make("btn_reklamizle", s.menu);
        level.btn_reklamizle.AddComponent<reklamZaman>().pedallar = s.pedallar;
        level.siyahzemin = Make("siyahzemin", null, typeof(Image));
        level.zemin = Make("zemin", null, typeof(Image));
        level.normalzemin = new Sprite { name = "zemin_normal" };
        level.kirmizizemin = new Sprite { name = "zemin_kirmizi" };
        level.zemin.GetComponent<Image>().sprite = level.normalzemin;
        level.engel1a = Make("engel1a");
        level.engel1b = Make("engel1b");
        level.engel2a = Make("engel2a");
        level.engel2b = Make("engel2b");

        // The countdown, with its beeps and backdrop.
        s.gerisayimZemin = Make("gerisayim_zemin", null, typeof(Image));
        var countdown = Make("gerisayim", null, typeof(AudioSource)).AddComponent<gerisayim>();
        s.countdownText = countdown.gameObject.AddComponent<Text>();
        countdown.zaman_text = s.countdownText;
        countdown.beep1 = new AudioClip { name = "beep1" };
        countdown.beep3 = new AudioClip { name = "beep3" };

        // The three parking places and their checkpoints.
        s.unlocked = Make("unlocked");
        for (int i = 0; i < 3; i++)
        {
            Make("checkpoint_" + (i + 1));
            s.parkingPlaces[i] = Make("basari_kontrol_" + (i + 1), null, typeof(Collider));
            var place = s.parkingPlaces[i].AddComponent<basardi3>();
            place.asamaNo = i + 1;
            place.unlocked = s.unlocked;
        }
        s.parkingPlaces[0].transform.position = new Vector3(-227f, 0.333f, -60f);
        return s;
    }
}
