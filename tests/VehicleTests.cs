/*
 * Tests the 4-, 10- and 18-wheel vehicle controllers, the front-drive and creep controllers, and
 * the exhaust, engine-sound, anti-roll and centre-of-mass components. It builds vehicles in code,
 * runs a frame, and reads wheel torques, steer angles and other outputs. Scene lays out the pedal
 * and steering objects, Car builds a vehicle with one child per WheelCollider field, and Turn
 * rotates the on-screen wheel. Tests that steer call Scene before Car, because Car looks up the
 * steering object by name. Pedal methods are called directly and take effect on the next
 * Engine.Frame. Setting Application.platform to WindowsEditor together with the Horizontal axis
 * switches steering to the editor path.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class VehicleTests : HostTest
{
    /// <summary>
    /// The pedal controller whose kontrolEdilen marks which vehicle the inputs steer.
    /// </summary>
    pedalKontrolleri pedals;
    EventTrigger wheel;

    // The controls a vehicle's Start finds: the pedals (with their three buttons) and the steering wheel.
    void Scene()
    {
        pedals = Add<pedalKontrolleri>("0_pedallar");
        foreach (string button in new[] { "Gaz", "Fren", "Geri" })
            new GameObject(button, typeof(RectTransform));
        var image = new GameObject("direksiyon", typeof(Image), typeof(EventTrigger));
        wheel = image.GetComponent<EventTrigger>();
        Add<SteeringWheel>("direksiyonKontrol").steeringWheel = image.GetComponent<Image>();
    }

    // A vehicle with a Rigidbody and each WheelCollider field on its own child; the steering wheel
    // is set as the scene sets it, except for the 4-wheel controller, which finds it itself.
    static T Car<T>(string name = "ARAC") where T : MonoBehaviour
    {
        // Every vehicle is named "ARAC" by default, so a separate object with that name can still
        // differ from the controlled one.
        var car = new GameObject(name, typeof(Rigidbody)).AddComponent<T>();
        // Reflection finds every public WheelCollider field, so each wheel gets its own child
        // named after the field; for example, wcArka8 gets a child called "wcArka8".
        foreach (var field in typeof(T).GetFields())
            if (field.FieldType == typeof(WheelCollider))
            {
                var w = new GameObject(field.Name, typeof(WheelCollider));
                w.transform.SetParent(car.transform);
                field.SetValue(car, w.GetComponent<WheelCollider>());
            }
        if (car is not aracKontrol_4teker)
            typeof(T).GetField("steeringWheelController")?.SetValue(car, GameObject.Find("direksiyonKontrol")?.GetComponent<SteeringWheel>());
        return car;
    }

    // A finger goes down at the top of the wheel and drags a quarter turn (0.18 of maxAngle 500).
    void Turn()
    {
        wheel.OnPointerDown(new PointerEventData { position = new Vector2(0f, 100f) });
        wheel.OnDrag(new PointerEventData { position = new Vector2(100f, 0f) });
    }

    static ParticleSystem.MainModule Exhaust(Component car)
    {
        var pipe = new GameObject("egzoz");
        pipe.transform.SetParent(car.transform);
        var smoke = new GameObject("duman", typeof(ParticleSystem));
        smoke.transform.SetParent(pipe.transform);
        smoke.AddComponent<gazla>();
        return smoke.GetComponent<ParticleSystem>().main;
    }

    /// <summary>
    /// Returns the motor and brake torque as a pair, so one assertion checks both values.
    /// </summary>
    static (float, float) Torque(WheelCollider w) => (w.motorTorque, w.brakeTorque);

    [Fact]
    public void four_wheel_drive_pedals_set_torques_and_steering_follows_the_wheel_or_the_editor_axis()
    {
        Scene();
        var car = Car<aracKontrol_4teker>();
        pedals.kontrolEdilen = car.gameObject;
        Engine.Frame();
        // At idle the 4-wheeler brakes 40 at the front and 20 at the rear.
        Assert.Equal((0f, 40f), Torque(car.wcOnSol));
        Assert.Equal((0f, 20f), Torque(car.wcArka2));
        car.gazaktif();
        Engine.Frame();
        Assert.Equal((90f, 0f), Torque(car.wcOnSag));
        Assert.Equal((90f, 0f), Torque(car.wcArka1));
        car.gazyok();
        car.geriaktif();
        Engine.Frame();
        Assert.Equal((-50f, 0f), Torque(car.wcOnSol));
        Assert.Equal((-50f, 0f), Torque(car.wcArka2));
        car.geriyok();
        car.frenaktif();
        Turn();
        Engine.Frame();
        // Braking gives 295 at the front and 280 at the rear. The quarter turn of 0.18 times 42
        // degrees gives 7.56 on both front wheels.
        Assert.Equal((0f, 295f), Torque(car.wcOnSag));
        Assert.Equal((0f, 280f), Torque(car.wcArka1));
        Assert.Equal(7.56, car.wcOnSol.steerAngle, 3);
        Assert.Equal(7.56, car.wcOnSag.steerAngle, 3);

        Application.platform = RuntimePlatform.WindowsEditor;
        Input.SetAxis("Horizontal", -0.5f);
        Engine.Frame();
        // The editor axis replaces the wheel: -0.5 times 39 gives -19.5 on both front wheels.
        Assert.Equal((-19.5f, -19.5f), (car.wcOnSol.steerAngle, car.wcOnSag.steerAngle));
    }

    [Fact]
    public void ten_wheel_pedals_set_torques_on_all_ten_wheels_and_steering_follows_the_wheel_or_the_editor_axis()
    {
        Scene();
        var car = Car<aracKontrol_10teker>();
        pedals.kontrolEdilen = car.gameObject;
        Engine.Frame();
        // At idle the 10-wheeler brakes 200 at the front, 140 on wcArka2 and 120 on wcArka8.
        Assert.Equal((0f, 200f), Torque(car.wcOnSag));
        Assert.Equal(140f, car.wcArka2.brakeTorque);
        Assert.Equal(120f, car.wcArka8.brakeTorque);
        car.gazaktif();
        Engine.Frame();
        Assert.Equal((110f, 0f), Torque(car.wcOnSol));
        Assert.Equal((110f, 0f), Torque(car.wcArka8));
        car.gazyok();
        car.geriaktif();
        Engine.Frame();
        Assert.Equal((-50f, 0f), Torque(car.wcOnSag));
        Assert.Equal((-50f, 0f), Torque(car.wcArka5));
        car.geriyok();
        car.frenaktif();
        Turn();
        Engine.Frame();
        Assert.Equal((0f, 355f), Torque(car.wcOnSol));
        Assert.Equal((0f, 290f), Torque(car.wcArka8));
        // 0.18 times 45 degrees gives 8.1.
        Assert.Equal(8.1, car.wcOnSag.steerAngle, 3);

        Application.platform = RuntimePlatform.WindowsEditor;
        Input.SetAxis("Horizontal", 0.5f);
        Engine.Frame();
        Assert.Equal((19.5f, 19.5f), (car.wcOnSol.steerAngle, car.wcOnSag.steerAngle));
    }

    [Fact]
    public void ten_wheel_steering_drops_from_45_to_13_degrees_at_speed_but_not_in_the_editor()
    {
        Scene();
        var car = Car<aracKontrol_10teker>();
        var body = car.GetComponent<Rigidbody>();
        pedals.kontrolEdilen = car.gameObject;
        Engine.Frame();
        Turn();
        // This velocity has a magnitude of √35, about 5.92 m/s. The test expects steering limited
        // to 0.18 × 13 = 2.34 degrees at this speed.
        body.velocity = new Vector3(5f, 3f, 1f);
        Engine.Frame();
        Assert.Equal(2.34, car.wcOnSol.steerAngle, 3);
        // Lowering z to 0.9 brings the speed to 5.9 m/s, and the full 45 degrees (8.1) returns.
        body.velocity = new Vector3(5f, 3f, 0.9f);
        Engine.Frame();
        Assert.Equal(8.1, car.wcOnSol.steerAngle, 3);

        Application.platform = RuntimePlatform.WindowsEditor;
        Input.SetAxis("Horizontal", 1f);
        body.velocity = new Vector3(10f, 0f, 0f);
        Engine.Frame();
        // In the editor the full axis gives 39 degrees even at 10 m/s, so no speed limit applies
        // there.
        Assert.Equal(39f, car.wcOnSol.steerAngle);
    }

    [Fact]
    public void eighteen_wheel_pedals_set_cab_and_trailer_torques_and_steering_follows_the_wheel_or_the_editor_axis()
    {
        Scene();
        var car = Car<aracKontrol_18teker>();
        pedals.kontrolEdilen = car.gameObject;
        Engine.Frame();
        Assert.Equal((0f, 20f), Torque(car.wcOnSol));
        Assert.Equal(20f, car.wcArka8.brakeTorque);
        // The trailer wheels (wc1–wc8) brake 20 at idle, the same as the cab wheels.
        Assert.Equal(20f, car.wc8.brakeTorque);
        car.gazaktif();
        Engine.Frame();
        Assert.Equal((350f, 0f), Torque(car.wcOnSag));
        // On gas the cab's front wheels get 350 and its rear wheels 20, while the trailer wheels
        // get 10.
        Assert.Equal((20f, 0f), Torque(car.wcArka4));
        Assert.Equal((10f, 0f), Torque(car.wc1));
        car.gazyok();
        Engine.Frame();
        // Releasing gas puts the idle brake back on both the cab and the trailer.
        Assert.Equal((0f, 20f), Torque(car.wcArka4));
        Assert.Equal((0f, 20f), Torque(car.wc1));
        car.geriaktif();
        Engine.Frame();
        Assert.Equal((-40f, 0f), Torque(car.wcOnSol));
        Assert.Equal((-40f, 0f), Torque(car.wcArka8));
        // In reverse the trailer wheels are left without brake torque.
        Assert.Equal(0f, car.wc5.brakeTorque);
        car.geriyok();
        car.frenaktif();
        Turn();
        Engine.Frame();
        Assert.Equal((0f, 255f), Torque(car.wcOnSag));
        Assert.Equal((0f, 70f), Torque(car.wcArka1));
        Assert.Equal((0f, 70f), Torque(car.wc2));
        // 0.18 times 48 degrees gives 8.64. In the editor, 0.5 times 48 gives 24.
        Assert.Equal(8.64, car.wcOnSol.steerAngle, 3);

        Application.platform = RuntimePlatform.WindowsEditor;
        Input.SetAxis("Horizontal", 0.5f);
        Engine.Frame();
        Assert.Equal((24f, 24f), (car.wcOnSol.steerAngle, car.wcOnSag.steerAngle));
    }

    [Fact]
    public void A_vehicle_that_is_not_the_controlled_one_keeps_its_steering_on_both_platforms()
    {
        Scene();
        var cars = new[] { Car<aracKontrol_4teker>().wcOnSol, Car<aracKontrol_10teker>().wcOnSag, Car<aracKontrol_18teker>().wcOnSol };
        // This object is a different "ARAC" from the three cars, so none of them counts as
        // controlled. Their steering stays at 0 from both the wheel and the editor axis.
        pedals.kontrolEdilen = new GameObject("ARAC");
        Engine.Frame();
        Turn();
        Engine.Frame();
        Application.platform = RuntimePlatform.WindowsEditor;
        Input.SetAxis("Horizontal", 1f);
        Engine.Frame();
        Assert.All(cars, w => Assert.Equal(0f, w.steerAngle));
    }

    [Fact]
    public void Reverse_wins_over_gas_and_brake_acts_only_while_reverse_is_not_held()
    {
        Scene();
        // Each entry pairs a controller with the reverse and brake torques it is expected to show
        // on wcOnSol. dynamic lets the different controller types share one loop.
        var cars = new (dynamic car, float reverse, float brake)[]
        {
            (Car<aracKontrol_4teker>(), -50f, 295f), (Car<aracKontrol_10teker>(), -50f, 355f),
            (Car<aracKontrol_18teker>(), -40f, 255f), (Car<MGZSControl>(), -140f, 300f),
        };
        Engine.Frame();
        foreach (var (car, _, _) in cars)
        {
            // All three pedals are held at once. The first check expects reverse torque with no
            // brake, and after reverse is released, brake with no motor torque, even though gas is
            // still held.
            car.gazaktif();
            car.geriaktif();
            car.frenaktif();
        }
        Engine.Frame();
        foreach (var (car, reverse, _) in cars)
        {
            Assert.Equal((reverse, 0f), Torque(car.wcOnSol));
            car.geriyok();
        }
        Engine.Frame();
        foreach (var (car, _, brake) in cars)
            Assert.Equal((0f, brake), Torque(car.wcOnSol));
    }

    [Fact]
    public void front_drive_control_drives_the_front_wheels_from_its_buttons_and_steers_on_any_platform()
    {
        Scene();
        var car = Car<MGZSControl>();
        Engine.Frame();
        // At idle the front-drive control brakes all four wheels with 2.
        Assert.Equal((0f, 2f), Torque(car.wcOnSol));
        Assert.Equal((0f, 2f), Torque(car.wcArkaSag));
        car.gazaktif();
        Engine.Frame();
        Assert.Equal((180f, 0f), Torque(car.wcOnSag));
        // Gas drives only the front wheels and leaves the rear wheels with neither torque.
        Assert.Equal((0f, 0f), Torque(car.wcArkaSol));
        car.gazyok();
        car.geriaktif();
        Engine.Frame();
        Assert.Equal((-140f, 0f), Torque(car.wcOnSol));
        car.geriyok();
        car.frenaktif();
        // The platform is set to the editor before Turn, and the wheel still steers 7.56 degrees.
        Application.platform = RuntimePlatform.WindowsEditor;
        Turn();
        Engine.Frame();
        Assert.Equal((0f, 300f), Torque(car.wcOnSag));
        Assert.Equal(300f, car.wcArkaSag.brakeTorque);
        Assert.Equal(7.56, car.wcOnSol.steerAngle, 3);
        Assert.Equal(7.56, car.wcOnSag.steerAngle, 3);
    }

    [Fact]
    public void creep_drives_the_wheels_only_below_half_a_metre_a_second_forward()
    {
        var car = Car<aracOtomatik>();
        // A 90-degree yaw makes +x the car's forward direction, so the velocities below are
        // forward speeds.
        car.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        var body = car.GetComponent<Rigidbody>();
        body.velocity = new Vector3(1f, 0f, 0f);
        Engine.Frame();
        Assert.Equal(0f, car.wcOnSol.motorTorque);
        body.velocity = new Vector3(0.4f, 0f, 0f);
        Engine.Frame();
        // Below 0.5 m/s forward, the front wheels get 50 and the rear wheels 40.
        Assert.Equal((50f, 50f), (car.wcOnSol.motorTorque, car.wcOnSag.motorTorque));
        Assert.Equal((40f, 40f), (car.wcArkaSol.motorTorque, car.wcArkaSag.motorTorque));
    }

    [Fact]
    public void exhaust_of_a_ten_wheeler_gets_darker_faster_and_denser_with_gas_or_reverse()
    {
        Scene();
        var truck = Car<aracKontrol_10teker>();
        var smoke = Exhaust(truck);
        Engine.Frame();
        // At idle there are 200 particles, with a light grey colour and a start speed of 2.
        Assert.Equal(200, smoke.maxParticles);
        Assert.Equal(new Color(0.3f, 0.3f, 0.3f, 0.3f), smoke.startColor.color);
        Assert.Equal((2f, 2f), (smoke.startSpeed.constantMin, smoke.startSpeed.constantMax));
        truck.gazaktif();
        Engine.Frame();
        // Gas raises the cap to 300, darkens the colour to 0.1, widens the speed to between 2 and
        // 3, and sets the lifetime to 0.8.
        Assert.Equal(300, smoke.maxParticles);
        Assert.Equal(new Color(0.1f, 0.1f, 0.1f, 0.3f), smoke.startColor.color);
        Assert.Equal((2f, 3f), (smoke.startSpeed.constantMin, smoke.startSpeed.constantMax));
        Assert.Equal((0.8f, 0.8f), (smoke.startLifetime.constantMin, smoke.startLifetime.constantMax));
        truck.gazyok();
        truck.geriaktif();
        Engine.Frame();
        Assert.Equal(300, smoke.maxParticles);
        truck.geriyok();
        Engine.Frame();
        // Releasing reverse with no gas held brings back the idle cap of 200.
        Assert.Equal(200, smoke.maxParticles);
    }

    [Fact]
    public void exhaust_of_an_eighteen_wheeler_is_capped_at_500_idle_and_2000_with_gas_or_reverse()
    {
        Scene();
        var truck = Car<aracKontrol_18teker>();
        var smoke = Exhaust(truck);
        Engine.Frame();
        Assert.Equal(500, smoke.maxParticles);
        truck.gazaktif();
        Engine.Frame();
        Assert.Equal(2000, smoke.maxParticles);
        Assert.Equal(new Color(0.1f, 0.1f, 0.1f, 0.3f), smoke.startColor.color);
        truck.gazyok();
        truck.geriaktif();
        Engine.Frame();
        Assert.Equal(2000, smoke.maxParticles);
    }

    [Fact]
    public void engine_sound_follows_speed_with_a_higher_pitch_base_for_cars_than_trucks()
    {
        AudioSource Sound<T>(string scene) where T : MonoBehaviour
        {
            Load(scene);
            var car = new GameObject("ARAC", typeof(Rigidbody), typeof(AudioSource));
            car.AddComponent<T>();
            // This velocity has a speed of 5 m/s, at which both sound components are measured.
            car.GetComponent<Rigidbody>().velocity = new Vector3(3f, 0f, 4f);
            Engine.Frame();
            return car.GetComponent<AudioSource>();
        }
        var car = Sound<aracSes>("hback");
        // Rounding to 4 places absorbs float error in the speed-based volume and pitch.
        Assert.Equal((0.5, 1.9), (System.Math.Round(car.volume, 4), System.Math.Round(car.pitch, 4)));
        car.GetComponent<Rigidbody>().velocity = Vector3.zero;
        Engine.Frame();
        // At rest, the volume falls to 0.2 and the pitch to 1.15.
        Assert.Equal((0.2f, 1.15f), (car.volume, car.pitch));
        var truck = Sound<aracSes>("tir");
        // The same speed in the "tir" scene gives a pitch of 2.0.
        Assert.Equal((0.5, 2.0), (System.Math.Round(truck.volume, 4), System.Math.Round(truck.pitch, 4)));

        var old = Sound<araba_ses>("hback");
        // With topspeed set to 10, araba_ses gives a volume of 0.35 and a pitch of 5.7 at 5 m/s.
        old.GetComponent<araba_ses>().topspeed = 10f;
        Engine.Frame();
        Assert.Equal((0.35f, 5.7f), (old.volume, old.pitch));
    }

    [Fact]
    public void anti_roll_bar_pushes_grounded_wheels_oppositely_by_their_travel_skips_a_wheel_in_the_air_and_acts_only_in_physics_steps()
    {
        var bar = new GameObject("ARAC", typeof(Rigidbody)).AddComponent<AntiRollBar>();
        WheelCollider Wheel(float x, float y)
        {
            var w = new GameObject("teker", typeof(WheelCollider));
            w.transform.SetParent(bar.transform);
            w.transform.position = new Vector3(x, y, 2f);
            return w.GetComponent<WheelCollider>();
        }
        bar.wheelL = Wheel(-1f, 0.56f);
        bar.wheelR = Wheel(1f, 0.71f);
        // The body records each force added with its point of application, so the test can read
        // back both the amount and where it acts.
        var forces = bar.GetComponent<Rigidbody>().forces;
        Engine.Frame();
        Assert.Equal(2, forces.Count);
        // With the wheels at heights 0.56 and 0.71, the left wheel is pushed up by 2500 and the
        // right wheel down by the same amount, each at its own position.
        Near(new Vector3(0f, 2500f, 0f), forces[0].force);
        Near(new Vector3(-1f, 0.56f, 2f), forces[0].position);
        Near(new Vector3(0f, -2500f, 0f), forces[1].force);
        Near(new Vector3(1f, 0.71f, 2f), forces[1].position);

        forces.Clear();
        // Raising the right wheel to y 2 leaves a single force, 4000 up on the left wheel.
        bar.wheelR.transform.position = new Vector3(1f, 2f, 2f);
        Engine.Frame();
        Assert.Single(forces);
        Near(new Vector3(0f, 4000f, 0f), forces[0].force);

        // A frame with time stopped runs no physics step, so it adds no force.
        forces.Clear();
        Time.timeScale = 0f;
        Engine.Frame();
        Assert.Empty(forces);
    }

    [Fact]
    public void centre_of_mass_is_set_for_a_tir_and_its_trailer_and_kept_for_other_vehicles()
    {
        Rigidbody Body(string name, bilesenler.AracTuru type)
        {
            var o = new GameObject(name, typeof(Rigidbody));
            o.AddComponent<bilesenler>().AracSecimi = type;
            o.AddComponent<merkezayarla>();
            o.GetComponent<Rigidbody>().centerOfMass = new Vector3(0f, 0.5f, 0f);
            return o.GetComponent<Rigidbody>();
        }
        // A Tir body gets a centre of mass of (-0.5, 1.2, 0.7). A Kamyon keeps the (0, 0.5, 0) set
        // before the frame.
        var tir = Body("tir", bilesenler.AracTuru.Tir);
        var truck = Body("kamyon", bilesenler.AracTuru.Kamyon);
        // A body named "tirkasa" with no bilesenler gets (0, 0.8, 4.25).
        var trailer = new GameObject("tirkasa", typeof(Rigidbody)).AddComponent<merkezayarla>();
        Engine.Frame();
        Assert.Equal(new Vector3(-0.5f, 1.2f, 0.7f), tir.centerOfMass);
        Assert.Equal(new Vector3(0f, 0.5f, 0f), truck.centerOfMass);
        Assert.Equal(new Vector3(0f, 0.8f, 4.25f), trailer.GetComponent<Rigidbody>().centerOfMass);
    }
}
