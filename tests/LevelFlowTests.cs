/*
 * Drives the parking levels through their whole flow: each test builds a level scene at a stage,
 * lets frames run, then checks the controller, timer, vehicle and trailer against fixed values.
 * Stage set-up, menu actions, restart, next and last-stage navigation, saving on parking,
 * collision penalties, warnings and the ad reward are each covered. Progress passes between scenes
 * through PlayerPrefs keys such as hback_durum, asamayaGit and nereden, so several tests set a key
 * before an action and read it after the scene change. Time.timeScale is checked next to each menu
 * state because pausing and resuming show up there.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelFlowTests : HostTest
{
    // A level with the trailers of the two trailer scenes, before its Awake and Start, so that the
    // test can add objects first.
    static HbackScene Play(string scene, int stage)
    {
        // The trailer tests later look these objects up by exactly these names and expect the
        // level to have moved and tagged them, so the names must match.
        HbackScene s = Build(scene, stage);
        // Both trailers are made whatever the scene; scenes without a trailer simply leave them
        // where they are.
        new GameObject("kamyontomrukKASA");
        new GameObject("tirkasa");
        return s;
    }

    /// <summary>
    /// Places count from 1, so place 1 is parkingPlaces[0]. The trigger gets the vehicle's own
    /// collider; the parking test shows that a foreign collider changes nothing.
    /// </summary>
    static void Park(HbackScene s, int place) =>
        s.parkingPlaces[place - 1].SendMessage("OnTriggerEnter", s.arac.GetComponent<Collider>());

    /// <summary>
    /// Uses activeSelf, so an object counts as on even while a parent is hidden; the flags come
    /// back in argument order.
    /// </summary>
    static bool[] On(params GameObject[] objects) => System.Array.ConvertAll(objects, o => o.activeSelf);

    static string Scene => SceneManager.GetActiveScene().name;

    [Fact]
    public void stage_set_up_gives_time_place_heading_obstacles_checkpoints_and_the_tutorial()
    {
        HbackScene s = Level("hback", 2);
        var k = s.kontrol.GetComponent<mainKontrol3>();
        // Stage 2 of this scene gives 180 seconds; no frame has run, so the value is exact, unlike
        // the ranges in the trailer test.
        Assert.Equal(180f, s.zamanCanvas.GetComponent<zaman>().totalTime);
        Near(new Vector3(-206.64f, 0.333f, -51.16f), s.arac.transform.localPosition);
        Near(new Vector3(0f, 180f, 0f), s.arac.transform.localEulerAngles);
        // At stage 2 the first obstacle pair shows its a side and the second its b side; restart
        // reads the stage back from this pattern.
        Assert.Equal(new[] { true, false, false, true }, On(k.engel1a, k.engel1b, k.engel2a, k.engel2b));
        // Place 1 is hidden at stage 2 while places 2 and 3 stay on.
        Assert.Equal(new[] { false, true, true }, On(s.parkingPlaces));
        Assert.True(s.tutorial.activeSelf);
        // While the tutorial is up the game stands still and the vehicle is silent, until
        // tutorialKaybet closes it.
        Assert.Equal(0f, Time.timeScale);
        Assert.False(s.arac.GetComponent<AudioSource>().enabled);
        Assert.Equal(new[] { true, true, false }, On(s.pedallar, s.pause, s.menu));
    }

    [Fact]
    public void trailer_scenes_place_turn_and_tag_the_trailer_by_stage()
    {
        HbackScene s = Play("kasalikamyon", 2);
        Engine.Frame();
        GameObject kasa = GameObject.Find("kamyontomrukKASA");
        var k = s.kontrol.GetComponent<mainKontrol3>();
        // One frame has passed, so the timer may sit just under 120 rather than on it.
        Assert.InRange(s.zamanCanvas.GetComponent<zaman>().totalTime, 119.9f, 120f);
        Assert.False(s.tutorial.activeSelf);
        Near(new Vector3(-234.62f, 0.466296f, 37.88208f), s.arac.transform.localPosition);
        Near(new Vector3(0f, 269.728f, 0f), s.arac.transform.localEulerAngles);
        // The trailer sits about two units from the truck along x and faces the other way: 269.728
        // minus 89.28 is about 180 degrees.
        Near(new Vector3(-232.57f, -0.08f, 37.7446f), kasa.transform.localPosition);
        Near(new Vector3(0f, 89.28f, 0f), kasa.transform.localEulerAngles);
        Assert.Equal(new[] { true, false, false, true }, On(k.engel1a, k.engel1b, k.engel2a, k.engel2b));
        Assert.Equal(new[] { false, true, true }, On(s.parkingPlaces));
        // The trailer gets the same tag the vehicle carries, the tag the collision tests use to
        // recognise a vehicle hit.
        Assert.Equal("Park Araci", kasa.tag);

        s = Play("kasalitir", 3);
        Engine.Frame();
        GameObject tir = GameObject.Find("tirkasa");
        k = s.kontrol.GetComponent<mainKontrol3>();
        Assert.InRange(s.zamanCanvas.GetComponent<zaman>().totalTime, 134.9f, 135f);
        Near(new Vector3(-307.36f, 0.633f, 54.32f), s.arac.transform.localPosition);
        Near(new Vector3(0f, 170.894f, 0f), s.arac.transform.localEulerAngles);
        Near(new Vector3(-306.695f, -0.376f, 53.30232f), tir.transform.localPosition);
        // Here the gap is exactly 180 degrees: 350.894 minus 170.894.
        Near(new Vector3(0f, 350.894f, 0f), tir.transform.localEulerAngles);
        // At stage 3 of this scene the second pair shows its a side and place 2 is the hidden one.
        Assert.Equal(new[] { true, false }, On(k.engel2a, k.engel2b));
        Assert.Equal(new[] { true, false, true }, On(s.parkingPlaces));
        Assert.Equal("Park Araci", tir.tag);

        // mainKontrol18 sets up the truck and its trailer on its own.
        s = Play("kasalikamyon", 1);
        k = s.kontrol.GetComponent<mainKontrol3>();
        // Switched off so only mainKontrol18 places the truck; it is handed the same obstacle
        // objects, so the checks below still read them through k.
        k.enabled = false;
        var k18 = Add<mainKontrol18>("kontrol18");
        (k18.engel1a, k18.engel1b, k18.engel2a, k18.engel2b) = (k.engel1a, k.engel1b, k.engel2a, k.engel2b);
        Engine.Frame();
        kasa = GameObject.Find("kamyontomrukKASA");
        Near(new Vector3(-217.56f, 0.466296f, 53.05f), s.arac.transform.localPosition);
        Near(Vector3.zero, s.arac.transform.localEulerAngles);
        Near(new Vector3(-217.72f, -0.08f, 51.0109f), kasa.transform.localPosition);
        Near(new Vector3(0f, 180f, 0f), kasa.transform.localEulerAngles);
        Assert.Equal(new[] { false, true }, On(k.engel1a, k.engel1b));
        // Unlike the stage set-ups above, every place stays on here.
        Assert.Equal(new[] { true, true, true }, On(s.parkingPlaces));

        // Set to 0 first so the final check shows that leaving restores normal time.
        Time.timeScale = 0f;
        k18.anaMenuyeGit();
        Engine.Frame();
        Assert.Equal("anamenu", Scene);
        // nereden names the scene that was left, here as kasalikamyondan.
        Assert.Equal("kasalikamyondan", PlayerPrefs.GetString("nereden"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void menus_close_the_tutorial_pause_resume_fail_succeed_and_leave()
    {
        HbackScene s = Level();
        var k = s.kontrol.GetComponent<mainKontrol3>();
        var sound = s.arac.GetComponent<AudioSource>();
        var zemin = k.zemin.GetComponent<Image>();
        // The menu parts in a fixed order, so each state below is one row of eight flags.
        GameObject[] screen = { s.menu, k.btn_devam, k.btn_sonraki, k.btn_reklamizle, s.pedallar, s.pause, k.zemin, k.siyahzemin };

        // Closing the tutorial restarts time and the vehicle's sound.
        k.tutorialKaybet();
        Assert.False(s.tutorial.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(sound.enabled);

        // Pause shows the menu, the continue button and the black background, and hides the
        // driving controls.
        k.durdur();
        Assert.Equal(new[] { true, true, false, false, false, false, false, true }, On(screen));
        Assert.Equal(0f, Time.timeScale);
        Assert.False(sound.enabled);
        Assert.True(k.menuaktifmi);

        // Resume hides the menu but leaves btn_devam itself on; pedals, pause and zemin come back.
        k.devamet();
        Assert.Equal(new[] { false, true, false, false, true, true, true, false }, On(screen));
        Assert.Equal(1f, Time.timeScale);
        Assert.True(sound.enabled);
        Assert.False(k.menuaktifmi);

        // Failing shows only the ad button and zemin, with the red sprite, and plays the fail clip
        // at pitch 1.5 and volume 0.2 while time stops.
        k.fail();
        Assert.Equal(new[] { false, false, false, true, false, false, true, false }, On(screen));
        Assert.Same(k.kirmizizemin, zemin.sprite);
        var failSound = s.kontrol.GetComponent<AudioSource>();
        Assert.Equal("fail", failSound.clip.name);
        Assert.True(failSound.isPlaying);
        Assert.Equal((1.5f, 0.2f), (failSound.pitch, failSound.volume));
        Assert.Equal(0f, Time.timeScale);
        Assert.False(sound.enabled);

        // Success puts the normal sprite back and shows the menu, the next button and the black
        // background.
        k.basardi();
        Assert.Equal(new[] { true, false, true, false, false, false, false, true }, On(screen));
        Assert.Same(k.normalzemin, zemin.sprite);
        Assert.True(k.menuaktifmi);

        k.anaMenuyeGit();
        Engine.Frame();
        Assert.Equal("anamenu", Scene);
        Assert.Equal("hbackdan", PlayerPrefs.GetString("nereden"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void restart_reloads_at_the_stage_read_from_the_obstacles()
    {
        Load("anamenu");
        for (int stage = 0; stage <= 3; stage++)
        {
            var k = Level("hback", stage).kontrol.GetComponent<mainKontrol3>();
            // Taken right after the level is built, so the check below shows the reload uses the
            // same build index.
            int level = Application.loadedLevel;
            // 9 is no stage, so finding it after the reload shows restart wrote nothing.
            PlayerPrefs.SetInt("asamayaGit", 9);
            k.yeniden();
            // Time is restored as soon as yeniden returns, before the frame that loads the scene.
            Assert.Equal(1f, Time.timeScale);
            Engine.Frame();
            // Stage 0 leaves every obstacle on: no check matches and the saved stage stays.
            Assert.Equal(stage == 0 ? 9 : stage, PlayerPrefs.GetInt("asamayaGit"));
            Assert.Equal(("hback", level), (Scene, Application.loadedLevel));
            // No 0_KONTROL is found after the frame, which shows the built level was replaced by
            // the loaded scene.
            Assert.Null(GameObject.Find("0_KONTROL"));
        }
    }

    [Fact]
    public void next_replays_the_scene_at_the_stage_after_the_one_parked_while_progress_is_1_or_2()
    {
        HbackScene s = Level();
        var k = s.kontrol.GetComponent<mainKontrol3>();
        // Pausing first lets the check show that next hides the menu and brings the controls back.
        k.durdur();
        k.sonraki();
        Engine.Frame();
        // Nothing saved yet: no load, the menu goes and the controls come back.
        Assert.Same(k, GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>());
        Assert.Equal(new[] { false, true, true }, On(s.menu, s.pedallar, s.pause));
        Assert.Equal(1f, Time.timeScale);

        for (int stage = 1; stage <= 2; stage++)
        {
            s = Level("hback", stage);
            Park(s, stage);
            Assert.Equal(stage, PlayerPrefs.GetInt("hback_durum"));
            // Parking already sets asamayaGit, so it is reset to 0 to show that sonraki writes it:
            // parking at stage 2 gives 3.
            PlayerPrefs.SetInt("asamayaGit", 0);
            s.kontrol.GetComponent<mainKontrol3>().sonraki();
            Engine.Frame();
            Assert.Equal(stage + 1, PlayerPrefs.GetInt("asamayaGit"));
            Assert.Equal("hback", Scene);
            Assert.Null(GameObject.Find("0_KONTROL"));
        }
    }

    [Fact]
    public void next_after_the_last_stage_leaves_for_the_menu_at_the_next_vehicle()
    {
        // Each vehicle's next one is the following entry in this array.
        string[] vehicles = { "hback", "minibus", "minikamyon", "pickup", "sedan", "klasik", "midibus", "kamyon", "tir", "kasalitir", "kasalikamyon" };
        for (int i = 0; i < vehicles.Length; i++)
        {
            // Play is used so the trailer scenes find their trailers.
            HbackScene s = Play(vehicles[i], 3);
            Engine.Frame();
            // Parking at place 3 on stage 3 finishes the vehicle, so next goes to the menu: i = 0
            // gives minibusdan, i = 10 gives kasalikamyondan.
            Park(s, 3);
            s.kontrol.GetComponent<mainKontrol3>().sonraki();
            Engine.Frame();
            Assert.Equal("anamenu", Scene);
            // The last vehicle sends the player back to itself.
            Assert.Equal(vehicles[System.Math.Min(i + 1, vehicles.Length - 1)] + "dan", PlayerPrefs.GetString("nereden"));
        }
    }

    [Fact]
    public void parking_saves_progress_plays_success_and_opens_the_success_screen()
    {
        HbackScene s = Level();
        var k = s.kontrol.GetComponent<mainKontrol3>();
        // A collider that is not the vehicle's leaves the place on and opens no menu.
        s.parkingPlaces[0].SendMessage("OnTriggerEnter", Add<Collider>("koni"));
        Assert.True(s.parkingPlaces[0].activeSelf);
        Assert.False(s.menu.activeSelf);

        // A moving vehicle, so the check below shows that parking stops it.
        s.arac.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 3f);
        Park(s, 1);
        // Parking at place 1 saves progress 1 and points asamayaGit at stage 2.
        Assert.Equal(1, PlayerPrefs.GetInt("hback_durum"));
        Assert.Equal(2, PlayerPrefs.GetInt("asamayaGit"));
        Assert.Equal("hbackdan", PlayerPrefs.GetString("nereden"));
        Assert.Equal(1, k.basardino);
        var sound = s.kontrol.GetComponent<AudioSource>();
        Assert.Equal("basari", sound.clip.name);
        Assert.True(sound.isPlaying);
        Assert.Equal(Vector3.zero, s.arac.GetComponent<Rigidbody>().velocity);
        // The checkpoint is destroyed and its place hidden, so the same place cannot be parked
        // twice.
        Assert.Null(GameObject.Find("checkpoint_1"));
        Assert.False(s.parkingPlaces[0].activeSelf);
        // unlocked stays off until the last stage is parked.
        Assert.Equal(new[] { true, true, false }, On(s.menu, k.btn_sonraki, s.unlocked));
        Assert.Equal(0f, Time.timeScale);

        s = Level("hback", 3);
        Park(s, 3);
        k = s.kontrol.GetComponent<mainKontrol3>();
        Assert.Equal(3, PlayerPrefs.GetInt("hback_durum"));
        Assert.True(s.unlocked.activeSelf);
        // Only stage 3 marks the level finished and shows unlocked.
        Assert.True(k.seviyeBitti);
        Assert.Equal(new[] { true, true }, On(s.menu, k.btn_sonraki));
    }

    [Fact]
    public void replaying_an_earlier_stage_never_lowers_saved_progress()
    {
        PlayerPrefs.SetInt("hback_durum", 3);
        HbackScene s = Level();
        Park(s, 1);
        // Saved progress of 3 is kept when place 1 is parked.
        Assert.Equal(3, PlayerPrefs.GetInt("hback_durum"));
        Park(s, 2);
        Assert.Equal(3, PlayerPrefs.GetInt("hback_durum"));
        // asamayaGit still moves to the place after the one parked: place 2 gives 3.
        Assert.Equal(3, PlayerPrefs.GetInt("asamayaGit"));
    }

    [Fact]
    public void a_hit_by_the_vehicle_sparks_costs_15_seconds_and_plays_the_bad_sound()
    {
        HbackScene s = Play("pickup", 1);
        var wall = Add<carpismalar>("duvar").gameObject;
        Engine.Frame();
        // After a frame the vehicle carries the tag that marks it as a hit that counts.
        Assert.Equal("Park Araci", s.arac.tag);
        var timer = s.zamanCanvas.GetComponent<zaman>();
        float time = timer.totalTime;
        // The contact point 1, 2, 3 is where the spark is expected to appear.
        wall.SendMessage("OnCollisionEnter", new Collision(s.arac, new Vector3(1f, 2f, 3f)));
        Assert.True(s.efekt1.activeSelf);
        Assert.True(s.efekt1.GetComponent<ParticleSystem>().isPlaying);
        Near(new Vector3(1f, 2f, 3f), s.efekt1.transform.localPosition);
        Assert.Equal(time - 15f, timer.totalTime);
        var sound = s.kontrol.GetComponent<AudioSource>();
        Assert.Equal("kotu", sound.clip.name);
        Assert.True(sound.isPlaying);
        // The hit removes the tag, so more hits count nothing until it returns.
        Assert.Equal("Untagged", s.arac.tag);
    }

    [Fact]
    public void tags_pause_for_2_seconds_the_controller_copy_costs_nothing_and_the_menu_switches_it_off()
    {
        HbackScene s = Play("pickup", 1);
        var wall = Add<carpismalar>("duvar").gameObject;
        // A second copy on the controller, whose hit is checked to cost nothing.
        s.kontrol.AddComponent<carpismalar>();
        Engine.Frame();
        var timer = s.zamanCanvas.GetComponent<zaman>();
        var sound = s.kontrol.GetComponent<AudioSource>();
        float time = timer.totalTime;
        // The controller's copy sparks and untags the vehicle but takes no time and plays no
        // sound.
        s.kontrol.SendMessage("OnCollisionEnter", new Collision(s.arac, new Vector3(4f, 0f, 4f)));
        Assert.True(s.efekt1.activeSelf);
        Assert.Equal(time, timer.totalTime);
        Assert.False(sound.isPlaying);
        Assert.Equal("Untagged", s.arac.tag);

        // While the vehicle is untagged, a wall hit costs nothing.
        wall.SendMessage("OnCollisionEnter", new Collision(s.arac, Vector3.zero));
        Assert.Equal(time, timer.totalTime);
        // After 1.9 seconds the tag is still off; at 2.0 it is back and the next hit costs 15
        // seconds again.
        Seconds(1.9f);
        Assert.Equal("Untagged", s.arac.tag);
        Seconds(0.1f);
        Assert.Equal("Park Araci", s.arac.tag);
        time = timer.totalTime;
        wall.SendMessage("OnCollisionEnter", new Collision(s.arac, Vector3.zero));
        Assert.Equal(time - 15f, timer.totalTime);
        Assert.True(sound.isPlaying);

        Load("anamenu");
        // In the main menu the collision script turns itself off after its first frame.
        var off = Add<carpismalar>("duvar");
        Engine.Frame();
        Assert.False(off.enabled);
    }

    [Fact]
    public void warning_plays_for_a_vehicle_hit_after_2_6_seconds_while_the_collision_script_is_off()
    {
        HbackScene s = Play("pickup", 1);
        var cone = Add<uyarises>("koni");
        // On the cone the collision script is off, which is the case where a warning can play.
        cone.gameObject.AddComponent<carpismalar>().enabled = false;
        var wall = Add<uyarises>("duvar");
        wall.gameObject.AddComponent<carpismalar>();
        Engine.Frame();
        var hit = new Collision(s.arac, Vector3.zero);
        // At 2.5 seconds a hit plays nothing; at 2.7 it plays uyari1 at volume 0.1.
        Seconds(2.5f);
        cone.gameObject.SendMessage("OnCollisionEnter", hit);
        Assert.Empty(cone.audioSource3.oneShots);
        Seconds(0.2f);
        cone.gameObject.SendMessage("OnCollisionEnter", hit);
        Assert.Equal(("uyari1", 0.1f), (cone.audioSource3.oneShots[0].clip.name, cone.audioSource3.oneShots[0].volume));
        // A repeat hit at the same moment adds no second warning.
        cone.gameObject.SendMessage("OnCollisionEnter", hit);
        Assert.Single(cone.audioSource3.oneShots);
        // The wall's collision script is on, so it stays silent.
        wall.gameObject.SendMessage("OnCollisionEnter", hit);
        Assert.Empty(wall.audioSource3.oneShots);
    }

    [Fact]
    public void ad_button_gives_45_seconds_and_resumes_play_after_time_ran_out()
    {
        HbackScene s = Level();
        var k = s.kontrol.GetComponent<mainKontrol3>();
        k.tutorialKaybet();
        // The brake is on so the check below shows the reward clears it.
        s.pedallar.GetComponent<pedalKontrolleri>().frenaktif();
        // 136 seconds is enough for the default level's time to run out, which stops the game and
        // shows the menu with the ad button.
        Seconds(136f);
        Assert.Equal(new[] { true, true, false }, On(s.menu, k.btn_reklamizle, s.pedallar));
        Assert.Equal(0f, Time.timeScale);

        // The button's Start runs once the menu holding it is shown.
        var button = k.btn_reklamizle.GetComponent<Button>();
        // Set off so the frame shows the button's Start turning it back on.
        button.interactable = false;
        Engine.Frame();
        Assert.True(button.interactable);

        // A tilted, moving vehicle shows what the reward resets.
        s.arac.transform.localEulerAngles = new Vector3(10f, 90f, 5f);
        s.arac.GetComponent<Rigidbody>().velocity = new Vector3(1f, 0f, 1f);
        // The click shows the ad; the time comes when it finishes.
        button.onClick.Invoke();
        var timer = s.zamanCanvas.GetComponent<zaman>();
        // The click alone gives no time; the game stays stopped until the ad ends.
        Assert.Equal(0f, timer.totalTime);
        Assert.Equal(0f, Time.timeScale);
        // A finished ad gives 45 seconds, hides the menu and resumes play.
        Advertisement.EndShow(ShowResult.Finished);
        Assert.Equal(45f, timer.totalTime);
        Assert.Equal(new[] { false, true, true }, On(s.menu, s.pause, s.pedallar));
        Assert.Equal(1f, Time.timeScale);
        Assert.False(k.menuaktifmi);
        Assert.Same(k.normalzemin, k.zemin.GetComponent<Image>().sprite);
        // Only the x and z tilt are cleared; the heading of 90 degrees is kept.
        Near(new Vector3(0f, 90f, 0f), s.arac.transform.localEulerAngles);
        Assert.Equal(Vector3.zero, s.arac.GetComponent<Rigidbody>().velocity);
        var drive = s.arac.GetComponent<aracKontrol_4teker>();
        Assert.False(drive.frendurum);
        Assert.Equal(0f, drive.wcOnSol.brakeTorque);
        Engine.Frame();
        // After one frame the timer is running again, a little under 45.
        Assert.InRange(timer.totalTime, 44.9f, 45f);
    }
}
