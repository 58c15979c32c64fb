/*
 * Drives a built driving level through the inputs a player would give (pedal calls, drags on the
 * steering wheel's EventTrigger, the Space key) and checks what the scripts pass on. The checks
 * cover the wiring from the vehicle to the pedals, wheel and camera, the wheel's angle and return,
 * the camera anchor's places, the chase camera, the countdown and the level timer. Level builds
 * the scene at stage 1 and runs one more frame; Build stops before that frame so a test can add
 * objects first.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class LevelControlTests : HostTest
{
    // A finger goes down at the top of the wheel and drags it round its centre in 40-degree steps
    // to 240 degrees, clockwise (side 1) or counter-clockwise (side -1): a wheel angle of ±200.
    static SteeringWheel Steer(HbackScene s, int side)
    {
        var trigger = s.direksiyon.GetComponent<EventTrigger>();
        // The wheel object's position is the centre of the circle; the first touch is 100 units
        // straight above it, at angle 0.
        Vector2 c = s.direksiyon.transform.position;
        trigger.OnPointerDown(new PointerEventData { position = c + new Vector2(0f, 100f) });
        for (int d = 40; d <= 240; d += 40)
        {
            // A point d degrees round a circle of radius 100: x = side·100·sin d, y = 100·cos d;
            // for d = 90 and side 1 that is 100 to the right of the centre. A frame follows each
            // drag step.
            trigger.OnDrag(new PointerEventData { position = c + new Vector2((float)(side * 100 * Math.Sin(d * Math.PI / 180)), (float)(100 * Math.Cos(d * Math.PI / 180))) });
            Engine.Frame();
        }
        // The angle is read from the SteeringWheel on direksiyonKontrol, not from the dragged
        // direksiyon object.
        return s.direksiyonKontrol.GetComponent<SteeringWheel>();
    }

    /// <summary>
    /// The release event carries the default position; the tests below show that is enough to let
    /// go.
    /// </summary>
    static void Release(HbackScene s) => s.direksiyon.GetComponent<EventTrigger>().OnPointerUp(new PointerEventData());

    [Fact]
    public void vehicle_wiring_sets_wheel_count_and_type_and_hands_the_vehicle_to_the_controls()
    {
        var s = Level();
        var pedals = s.pedallar.GetComponent<pedalKontrolleri>();
        var wheel = s.direksiyonKontrol.GetComponent<SteeringWheel>();
        var cam = s.kamera.GetComponent<DriftCamera_normal>();
        // Four wheels and the name hback for the stage-1 vehicle; the rest checks that each
        // control holds the very objects of the built scene.
        Assert.Equal(4, pedals.tekerSayisi);
        Assert.Equal(4, wheel.tekerSayisi);
        Assert.Equal("hback", wheel.aracne);
        Assert.Same(s.arac, wheel.arac);
        Assert.Same(s.konum, wheel.konumnesnesi);
        Assert.Same(s.konum.transform, cam.konumNesne);
        Assert.Same(s.target.transform, cam.lookAtTarget);
        Assert.Same(s.arac, pedals.kontrolEdilen);
    }

    [Fact]
    public void a_copy_on_an_object_not_named_ARAC_switches_itself_off()
    {
        // Build, not Level, so the copy exists before the scene's next frame.
        var s = Build("hback", 1);
        var copy = Add<bilesenler>("ARAC_yedek");
        // Kasali_Tir differs from the scene's vehicle, so a copy that acted would change the wheel
        // count or aracne checked below.
        copy.AracSecimi = bilesenler.AracTuru.Kasali_Tir;
        copy.konum = copy.target = copy.transform;
        Engine.Frame();
        Assert.False(copy.enabled);
        Assert.Equal(4, s.pedallar.GetComponent<pedalKontrolleri>().tekerSayisi);
        Assert.Equal("hback", s.direksiyonKontrol.GetComponent<SteeringWheel>().aracne);
        Assert.Same(s.arac, s.pedallar.GetComponent<pedalKontrolleri>().kontrolEdilen);
        Assert.Same(s.konum.transform, s.kamera.GetComponent<DriftCamera_normal>().konumNesne);
    }

    [Fact]
    public void pedals_are_lowered_at_start_and_reach_the_vehicle_controller()
    {
        var s = Level();
        // After Level's frame the three pedals sit 140 apart in x, all at y 106.
        Assert.Equal(new Vector3(1180f, 106f, 0f), s.gaz.transform.position);
        Assert.Equal(new Vector3(1040f, 106f, 0f), s.fren.transform.position);
        Assert.Equal(new Vector3(900f, 106f, 0f), s.geri.transform.position);

        var pedals = s.pedallar.GetComponent<pedalKontrolleri>();
        var drive = s.arac.GetComponent<aracKontrol_4teker>();
        pedals.gazaktif();
        pedals.frenaktif();
        pedals.geriaktif();
        Assert.Equal("gfr", Flags(drive.gazdurum, drive.frendurum, drive.geridurum));
        pedals.gazyok();
        pedals.frenyok();
        pedals.geriyok();
        Assert.Equal("---", Flags(drive.gazdurum, drive.frendurum, drive.geridurum));
    }

    // Gas, brake and reverse flags of a controller, as "gfr" with "-" for a flag that is off.
    static string Flags(bool g, bool f, bool r) => (g ? "g" : "-") + (f ? "f" : "-") + (r ? "r" : "-");

    [Fact]
    public void each_pedal_reaches_only_the_controller_of_the_wheel_count()
    {
        var pedals = Add<pedalKontrolleri>("0_pedallar");
        // One object carries all three controllers, so a press shows which of them it reached.
        var car = new GameObject("ARAC", typeof(aracKontrol_4teker), typeof(aracKontrol_10teker), typeof(aracKontrol_18teker));
        var c4 = car.GetComponent<aracKontrol_4teker>();
        var c10 = car.GetComponent<aracKontrol_10teker>();
        var c18 = car.GetComponent<aracKontrol_18teker>();
        string All() => Flags(c4.gazdurum, c4.frendurum, c4.geridurum) + " " + Flags(c10.gazdurum, c10.frendurum, c10.geridurum)
            + " " + Flags(c18.gazdurum, c18.frendurum, c18.geridurum);
        pedals.kontrolEdilen = car;

        // Each press is paired with the flags expected afterwards; presses accumulate, so gas
        // stays on through brake and reverse until gazyok.
        var steps = new (Action press, string flags)[]
        {
            (pedals.gazaktif, "g--"), (pedals.frenaktif, "gf-"), (pedals.geriaktif, "gfr"),
            (pedals.gazyok, "-fr"), (pedals.frenyok, "--r"), (pedals.geriyok, "---"),
        };
        int[] counts = { 4, 10, 18 };
        foreach (int count in counts)
        {
            pedals.tekerSayisi = count;
            foreach (var step in steps)
            {
                step.press();
                // The expected line puts the step's flags at the current count and "---"
                // elsewhere, e.g. for count 10 after frenaktif: "--- gf- ---".
                Assert.Equal(string.Join(" ", Array.ConvertAll(counts, n => n == count ? step.flags : "---")), All());
            }
        }
    }

    [Fact]
    public void dragging_turns_the_wheel_moves_the_camera_anchor_and_letting_go_brings_it_back()
    {
        var s = Level();
        var wheel = Steer(s, 1);
        Assert.Equal(200, wheel.GetAngle());
        Assert.Equal(0.4f, wheel.GetInput());
        Assert.True(wheel.isPressed());
        // A z of 160 is −200 wrapped into 0–360: the wheel image turns opposite to the wheel
        // angle's sign.
        Assert.Equal(160f, s.direksiyon.transform.eulerAngles.z, 1);
        // The anchor follows the angle of the frame before.
        Near(new Vector3(0.04f, 3.797f, -2.085f), s.konum.transform.localPosition);
        Engine.Frame();
        // One frame later the anchor x moves from 0.04 to 1.04, the place for a right turn.
        Near(new Vector3(1.04f, 3.797f, -2.085f), s.konum.transform.localPosition);

        Release(s);
        // Eleven frames after release the angle is back at 0; the image's z and the anchor follow
        // a frame later.
        Engine.Frame(11);
        Assert.False(wheel.isPressed());
        Assert.Equal(0, wheel.GetAngle());
        Engine.Frame();
        Assert.Equal(0f, s.direksiyon.transform.eulerAngles.z);
        Near(new Vector3(0.04f, 3.797f, -2.085f), s.konum.transform.localPosition);

        // A tap with no drag lets go as well.
        s.direksiyon.GetComponent<EventTrigger>().OnPointerDown(new PointerEventData { position = (Vector2)s.direksiyon.transform.position + new Vector2(0f, 100f) });
        Engine.Frame();
        Release(s);
        Assert.False(wheel.isPressed());
    }

    [Fact]
    public void wheel_stops_at_max_angle_both_ways_and_returns_from_the_left()
    {
        var s = Level();
        // Only the limit is changed, after Level has built the wheel.
        s.direksiyonKontrol.GetComponent<SteeringWheel>().maxAngle = 100f;
        var wheel = Steer(s, -1);
        Assert.Equal(-100, wheel.GetAngle());
        Assert.Equal(-1f, wheel.GetInput());
        Release(s);
        Engine.Frame();
        // The return is stepwise: 19 in the first frame, then 0 within five more.
        Assert.Equal(-81, wheel.GetAngle());
        Engine.Frame(5);
        Assert.Equal(0, wheel.GetAngle());

        // Steering right from 0 clamps at +100 with input +1, the mirror of the left turn.
        Steer(s, 1);
        Assert.Equal(100, wheel.GetAngle());
        Assert.Equal(1f, wheel.GetInput());
    }

    [Fact]
    public void camera_anchor_takes_the_reverse_and_left_places()
    {
        var s = Level();
        var pedals = s.pedallar.GetComponent<pedalKontrolleri>();
        pedals.geriaktif();
        Engine.Frame();
        // Reverse alone raises the anchor y by 1, from 3.797 to 4.797; steering left then moves x
        // to −1.04, and lifting reverse drops y back while x stays.
        Near(new Vector3(0.04f, 4.797f, -2.085f), s.konum.transform.localPosition);
        Steer(s, -1);
        Engine.Frame();
        Near(new Vector3(-1.04f, 4.797f, -2.085f), s.konum.transform.localPosition);
        pedals.geriyok();
        Engine.Frame();
        Near(new Vector3(-1.04f, 3.797f, -2.085f), s.konum.transform.localPosition);

        Release(s);
        // Twelve frames let the wheel return before the next pair, reverse with a right turn.
        Engine.Frame(12);
        pedals.geriaktif();
        Steer(s, 1);
        Engine.Frame();
        Near(new Vector3(1.04f, 4.797f, -2.085f), s.konum.transform.localPosition);
    }

    [Fact]
    public void chase_camera_eases_to_the_anchor_faces_the_target_and_switches_views()
    {
        var s = Level();
        var cam = s.kamera.GetComponent<DriftCamera_normal>();
        Transform c = s.kamera.transform, konum = s.konum.transform;
        s.kontrol.GetComponent<mainKontrol3>().tutorialKaybet();
        Seconds(5.1f);
        float before = (konum.position - c.position).magnitude;
        Engine.Frame();
        // One frame closes 3% of the distance to the anchor: the new distance is 0.97 of the old.
        Assert.Equal(0.97f, (konum.position - c.position).magnitude / before, 3);
        Seconds(60f);
        // After 60 s the camera is within 0.02 of the anchor and its forward axis (0, 0, 1) points
        // at the target.
        Near(konum.position, c.position);
        Near((s.target.transform.position - c.position).normalized, c.rotation * new Vector3(0f, 0f, 1f));

        Transform side = cam.sideView;
        Input.PressKey(KeyCode.Space);
        // A key lasts for the next frame only; the first press puts the camera exactly on
        // sideView, the second sends it back towards the anchor.
        Engine.Frame(2);
        Assert.Equal(side.position, c.position);
        Assert.Equal(side.rotation, c.rotation);
        Input.PressKey(KeyCode.Space);
        Engine.Frame(2);
        Assert.True((konum.position - c.position).magnitude < (konum.position - side.position).magnitude);

        cam.advancedOptions.updateCameraInFixedUpdate = false;
        Vector3 held = c.position;
        Engine.Frame();
        // With both update flags off the camera holds still; turning on the LateUpdate flag makes
        // it move again.
        Assert.Equal(held, c.position);
        cam.advancedOptions.updateCameraInLateUpdate = true;
        Engine.Frame();
        Assert.NotEqual(held, c.position);
    }

    [Fact]
    public void countdown_beeps_down_to_GO_releases_the_camera_and_timer_then_hides()
    {
        var s = Level();
        var countdown = GameObject.Find("gerisayim").GetComponent<gerisayim>();
        var beeps = countdown.GetComponent<AudioSource>().oneShots;
        var cam = s.kamera.GetComponent<DriftCamera_normal>();
        var timer = s.zamanCanvas.GetComponent<zaman>();
        // zaman.Start starts the timer itself; it is off here, so that the countdown's own start at GO shows.
        timer.zamanaktifmi = false;
        // Sixty frames before tutorialKaybet the countdown still shows 5 and smoothing is 0.1, so
        // the countdown waits for that call.
        Engine.Frame(60);
        Assert.Equal("5", s.countdownText.text);
        Assert.Equal(0.1f, cam.smoothing);

        s.kontrol.GetComponent<mainKontrol3>().tutorialKaybet();
        // No beep within 49 frames; the 50th shows 4 with the first beep1, then one number and
        // beep1 per second down to 1.
        Engine.Frame(49);
        Assert.Equal("5", s.countdownText.text);
        Assert.Empty(beeps);
        Engine.Frame();
        for (int n = 4; n >= 1; n--)
        {
            Assert.Equal(n.ToString(), s.countdownText.text);
            Assert.Equal(5 - n, beeps.Count);
            Assert.Same(countdown.beep1, beeps[^1].clip);
            Seconds(1f);
        }
        // GO is the fifth sound, beep3; at the same time smoothing becomes 1.5 and the timer
        // starts.
        Assert.Equal("GO!", s.countdownText.text);
        Assert.Equal(5, beeps.Count);
        Assert.Same(countdown.beep3, beeps[^1].clip);
        Assert.Equal(1.5f, cam.smoothing);
        Assert.True(timer.zamanaktifmi);
        // The GO text stays for 2 s: still enabled at 1.9 s, hidden at 2.0 s along with
        // gerisayimZemin.
        Seconds(1.9f);
        Assert.True(s.countdownText.enabled);
        Seconds(0.1f);
        Assert.False(s.countdownText.enabled);
        Assert.False(s.gerisayimZemin.activeSelf);

        countdown.UpdateLevelTimer(125.4f);
        Assert.Equal("5", countdown.zaman_text.text);
        countdown.UpdateLevelTimer(59.6f);
        Assert.Equal("0", countdown.zaman_text.text);
    }

    [Fact]
    public void level_timer_counts_down_turns_red_takes_and_gives_time_and_fails_at_zero()
    {
        var s = Level();
        var timer = s.zamanCanvas.GetComponent<zaman>();
        var level = s.kontrol.GetComponent<mainKontrol3>();
        level.tutorialKaybet();
        Seconds(1f);
        Assert.Equal("02:14", s.timerText.text);
        Assert.Same(level.normalzemin, level.zemin.GetComponent<Image>().sprite);
        // zamanCeza takes 120 s off (02:14 to 00:14) and switches the background to kirmizizemin;
        // zamanEkle then adds 45 s, giving 00:59.
        timer.zamanCeza(120f);
        Engine.Frame();
        Assert.Equal("00:14", s.timerText.text);
        Assert.Same(level.kirmizizemin, level.zemin.GetComponent<Image>().sprite);
        timer.zamanEkle(45f);
        Engine.Frame();
        Assert.Equal("00:59", s.timerText.text);

        // The car is given a velocity so that its zeroing shows the stop; the fail screen is still
        // closed at 58.9 s and opens at 59.0 s.
        s.arac.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 4f);
        Seconds(58.9f);
        Assert.False(s.menu.activeSelf);
        Seconds(0.1f);
        Assert.Equal("00:00", s.timerText.text);
        Assert.Equal(Vector3.zero, s.arac.GetComponent<Rigidbody>().velocity);
        Assert.True(s.menu.activeSelf);
        Assert.True(level.btn_reklamizle.activeSelf);
        Assert.False(level.btn_sonraki.activeSelf);
        Assert.True(level.menuaktifmi);
        // The fail screen offers the ad button, hides the next button and sets timeScale to 0.
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void timer_shows_59_6_seconds_as_01_00_and_opens_the_fail_screen_only_once()
    {
        var s = Level();
        var timer = s.zamanCanvas.GetComponent<zaman>();
        var level = s.kontrol.GetComponent<mainKontrol3>();
        level.tutorialKaybet();
        timer.totalTime = 59.62f;
        Engine.Frame();
        // 59.62 s shows as 01:00, so the display rounds the seconds rather than cutting them.
        Assert.Equal("01:00", s.timerText.text);

        // A menu is already open when the time runs out: the car stops, but no fail screen opens.
        level.menuaktifmi = true;
        // 0.01 s runs out within the next frame.
        timer.totalTime = 0.01f;
        s.arac.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 4f);
        Engine.Frame();
        Assert.Equal("00:00", s.timerText.text);
        Assert.Equal(Vector3.zero, s.arac.GetComponent<Rigidbody>().velocity);
        Assert.False(s.menu.activeSelf);
        Assert.True(s.pedallar.activeSelf);
        // Pedals stay active and timeScale stays 1: nothing is paused when a menu was already
        // open.
        Assert.Equal(1f, Time.timeScale);
    }
}
