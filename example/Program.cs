using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

// Plays stage 1 of the level "hback" on the engine stand-in, as a player would: only through the
// scripts' own handlers and the stand-in's input. Prints what the player would see.
static class Program
{
    static HbackScene scene;

    static void Say(string what) => Console.WriteLine($"[{Time.time,6:F2}s] {what}");

    static void Wheels(string what)
    {
        var drive = scene.arac.GetComponent<aracKontrol_4teker>();
        Say($"{what}: motor torque {drive.wcOnSol.motorTorque}, brake torque {drive.wcOnSol.brakeTorque}/{drive.wcArka1.brakeTorque}, steering {drive.wcOnSol.steerAngle:F2} degrees");
    }

    static void Drag(Vector2 offset)
    {
        var wheel = scene.direksiyon.GetComponent<EventTrigger>();
        wheel.OnDrag(new PointerEventData { position = (Vector2)scene.direksiyon.transform.position + offset });
        Engine.Frame();
    }

    static void Main()
    {
        SceneManager.sceneLoaded += (loaded, mode) => { if (loaded.name == "hback") scene = HbackScene.Build(); };
        PlayerPrefs.SetInt("asamayaGit", 1);
        SceneManager.LoadScene("hback");
        Engine.Frame();
        Engine.Frame();
        Say($"level {SceneManager.GetActiveScene().name}, stage {PlayerPrefs.GetInt("asamayaGit")}: tutorial shown {scene.tutorial.activeSelf}, time scale {Time.timeScale}");

        scene.kontrol.GetComponent<mainKontrol3>().tutorialKaybet();
        string shown = null;
        while (scene.countdownText.enabled)
        {
            if (scene.countdownText.text != shown)
                Say($"countdown {shown = scene.countdownText.text}, timer {scene.timerText.text}, camera smoothing {scene.kamera.GetComponent<DriftCamera_normal>().smoothing}");
            Engine.Frame();
        }
        Say($"countdown hidden, backdrop shown {scene.gerisayimZemin.activeSelf}, timer {scene.timerText.text}");

        var pedals = scene.pedallar.GetComponent<pedalKontrolleri>();
        Wheels("idle");
        pedals.gazaktif();
        Engine.Frame(50);
        Wheels("gas held");

        var steering = scene.direksiyonKontrol.GetComponent<SteeringWheel>();
        // A finger goes down at the top of the wheel and drags it clockwise round its centre.
        scene.direksiyon.GetComponent<EventTrigger>().OnPointerDown(new PointerEventData { position = (Vector2)scene.direksiyon.transform.position + new Vector2(0f, 100f) });
        for (double degrees = 40; degrees <= 240; degrees += 40)
            Drag(new Vector2((float)(100 * Math.Sin(degrees * Math.PI / 180)), (float)(100 * Math.Cos(degrees * Math.PI / 180))));
        Engine.Frame(25);
        Wheels($"wheel turned to {steering.GetAngle()} degrees");
        Say($"camera anchor {scene.konum.transform.localPosition}, camera at {scene.kamera.transform.position}");
        scene.direksiyon.GetComponent<EventTrigger>().OnPointerUp(new PointerEventData());
        Engine.Frame(20);
        Wheels($"wheel let go, back to {steering.GetAngle()} degrees");
        pedals.gazyok();
        Engine.Frame();
        Wheels("gas released");

        // The physics engine would carry the car into the parking place and report the trigger.
        scene.arac.transform.position = scene.parkingPlaces[0].transform.position;
        scene.parkingPlaces[0].SendMessage("OnTriggerEnter", scene.arac.GetComponent<Collider>());
        Engine.Frame();
        var level = scene.kontrol.GetComponent<mainKontrol3>();
        Say($"parked: success menu shown {scene.menu.activeSelf}, next button {level.btn_sonraki.activeSelf}, time scale {Time.timeScale}, timer {scene.timerText.text}");
        Say($"saved: hback_durum {PlayerPrefs.GetInt("hback_durum")}, asamayaGit {PlayerPrefs.GetInt("asamayaGit")}, nereden {PlayerPrefs.GetString("nereden")}");
    }
}
