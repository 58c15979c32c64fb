/*
 * Tests the vehicle-selection menu by building its scene objects in code, seeding PlayerPrefs
 * progress keys, running engine frames and then reading the resulting state. Build puts the
 * carousel and the stage-list controller on one KONTROL object, links them to a drift camera and
 * its look target, and fills the per-slot and per-vehicle fields by reflection from their name
 * patterns. Each test sets its PlayerPrefs keys before calling Build, because the frame that
 * closes Build is the first time the components run. Shows checks in one call that the carousel's
 * slot, difficulty text, play sprite, ad button and both camera targets agree. The stage-button
 * and progress-marker tests build their own smaller scenes instead of calling Build.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The vehicle-selection screen "anamenu": the carousel of eleven slots on KONTROL, its camera and
// look target, the stage lists and the ad button.
public class VehicleSelectionTests : HostTest
{
    /// <summary>
    /// Slot n holds Vehicles[n - 1], so "tir" is slot 9 and "kasalikamyon" is slot 11. The names
    /// also form the "&lt;vehicle&gt;_durum" PlayerPrefs keys and the "seviye_" and "ico_" field
    /// names.
    /// </summary>
    static readonly string[] Vehicles = { "hback", "minibus", "minikamyon", "pickup", "sedan", "klasik", "midibus", "kamyon", "tir", "kasalitir", "kasalikamyon" };
    /// <summary>
    /// The tests compare sprites with Assert.Same, so each sprite is created once here and the same
    /// instance is both given to the carousel and expected back.
    /// </summary>
    static readonly Sprite PlayOpen = Sprite("buton_play_pasif2"), PlayLocked = Sprite("buton_play_kilit");
    static readonly Sprite Active = Sprite("level-aktif"), Passive = Sprite("level-pasif"), Done = Sprite("level-bitik");
    static readonly Sprite StarOn = Sprite("yildiz"), StarOff = Sprite("yildiz_pasif"), StarHalf = Sprite("yildiz_yarim");

    seviyeSecimKameraDongusu carousel;
    sahneleriac stages;
    DriftCamera_normal camera;
    Transform look;

    // Sets a public field by name, as the engine does with the inspector values of a scene.
    static void Set(object target, string field, object value) => target.GetType().GetField(field).SetValue(target, value);
    /// <summary>
    /// A misspelled field name makes GetField return null, and the call then throws instead of
    /// returning a default.
    /// </summary>
    static T Get<T>(object target, string field) => (T)target.GetType().GetField(field).GetValue(target);
    static GameObject Ui(string name) => new GameObject(name, typeof(Image));
    static Sprite SpriteOf(GameObject o) => o.GetComponent<Image>().sprite;
    /// <summary>
    /// Reads a stage icon by its field name; for example, Icon("minibus", 2) reads field
    /// ico_minibus_2.
    /// </summary>
    GameObject Icon(string vehicle, int stage) => Get<GameObject>(carousel, "ico_" + vehicle + "_" + stage);

    /// <summary>
    /// Every public field the carousel and stage controller use is set before the single
    /// Engine.Frame at the end, so their first update already sees the whole scene.
    /// </summary>
    void Build()
    {
        Load("anamenu");
        var kontrol = new GameObject("KONTROL");
        carousel = kontrol.AddComponent<seviyeSecimKameraDongusu>();
        stages = kontrol.AddComponent<sahneleriac>();
        var cam = new GameObject("arabaKam", typeof(Camera));
        camera = cam.AddComponent<DriftCamera_normal>();
        look = new GameObject("TARGET_HAREKET").transform;
        // The camera turns toward look, and the back-from-a-level test expects look to be moved
        // onto the chosen slot's target.
        camera.lookAtTarget = look;
        carousel.arabaKam = cam.GetComponent<Camera>();
        carousel.playaktif = PlayOpen;
        carousel.playkilit = PlayLocked;
        carousel.levelaktif = Active;
        carousel.levelpasif = Passive;
        carousel.levelbitti = Done;
        carousel.yildizaktif = StarOn;
        carousel.yildizpasif = StarOff;
        carousel.yildizyarim = StarHalf;
        carousel.sonrakidurdu = Sprite("sonraki_durdu");
        carousel.oncekidurdu = Sprite("onceki_durdu");
        carousel.btn_play = Ui("btn_play");
        carousel.zorluk = Add<Text>("zorluk");
        // The ad object is shown or hidden through activeSelf, and the ad tests click the Button
        // found on this object.
        carousel.reklam_izleac = Add<reklamArac>("reklam_izle").gameObject;
        for (int i = 1; i <= 5; i++)
            Set(carousel, "yildiz_" + i, Add<Image>("yildiz_" + i));
        foreach (string arrow in new[] { "sonrakibuton", "oncekibuton" })
            Set(carousel, arrow, new GameObject(arrow, typeof(Image), typeof(yanson_yeni)));
        for (int slot = 1; slot <= 11; slot++)
        {
            string vehicle = Vehicles[slot - 1];
            var konum = new GameObject("konum" + slot).transform;
            // The slots are spaced 20 units apart on x, so slot 1 sits at x 20 and slot 2 at x 40.
            // The camera test relies on this spacing when it expects x between 25 and 38 partway
            // through a move.
            konum.position = new Vector3(20f * slot, 3f, -6f);
            var target = new GameObject("target" + slot).transform;
            // The target has no parent, so its localPosition equals its world position, and the
            // tests compare the two interchangeably.
            target.localPosition = new Vector3(20f * slot, 1f, 0f);
            Set(carousel, "konum" + slot, konum);
            Set(carousel, "target" + slot, target);
            Set(carousel, "seviye_" + vehicle, new GameObject("seviye_" + vehicle));
            for (int stage = 1; stage <= 3; stage++)
                Set(carousel, "ico_" + vehicle + "_" + stage, Ui("ico_" + vehicle + "_" + stage));
        }
        stages.cnv_genel = Add<Canvas>("cnv_genel");
        stages.cnv_asamalar = Add<Canvas>("cnv_asamalar");
        stages.btn_geri = new GameObject("btn_geri");
        // The stage controller shares the carousel's play button, so hiding it for the stage list
        // also hides the button whose sprite Shows checks.
        stages.btn_play1 = carousel.btn_play;
        Engine.Frame();
    }

    /// <summary>
    /// The camera's konumNesne and yeniTargetKonumu must be the slot's own konum and target
    /// transforms, not copies.
    /// </summary>
    void Shows(int slot, string difficulty, Sprite play, bool ad)
    {
        Assert.Equal(slot, carousel.durum);
        Assert.Equal(difficulty, carousel.zorluk.text);
        Assert.Same(play, SpriteOf(carousel.btn_play));
        Assert.Equal(ad, carousel.reklam_izleac.activeSelf);
        Assert.Same(Get<Transform>(carousel, "konum" + slot), camera.konumNesne);
        Assert.Same(Get<Transform>(carousel, "target" + slot), camera.yeniTargetKonumu);
    }

    [Fact]
    public void carousel_pages_through_the_slots_from_saved_progress()
    {
        // A value of 3 marks all three hback stages as finished. This opens slot 2, while slot 3
        // stays locked.
        PlayerPrefs.SetInt("hback_durum", 3);
        Build();
        Shows(1, "For babies", PlayOpen, false);
        Assert.Equal(new[] { StarHalf, StarOff, StarOff, StarOff, StarOff }, Enumerable.Range(1, 5).Select(i => Get<Image>(carousel, "yildiz_" + i).sprite));

        carousel.sonraki();
        Shows(2, "Child's Play", PlayOpen, false);
        // Paging disables the next arrow's yanson_yeni and marks the previous arrow as touched.
        Assert.False(carousel.sonrakibuton.GetComponent<yanson_yeni>().enabled);
        Assert.True(carousel.oncekibuton.GetComponent<yanson_yeni>().dokundumu);
        Assert.Same(carousel.sonrakidurdu, SpriteOf(carousel.sonrakibuton));
        Assert.Same(carousel.oncekidurdu, SpriteOf(carousel.oncekibuton));
        // Pressed while the arrows blink: their stopped sprites stay.
        Seconds(2.4f);
        Assert.Same(carousel.sonrakidurdu, SpriteOf(carousel.sonrakibuton));
        Assert.Same(carousel.oncekidurdu, SpriteOf(carousel.oncekibuton));

        carousel.sonraki();
        // Slot 3's predecessor, minibus, has no progress, so play is locked while the ad button is
        // offered.
        Shows(3, "Easy", PlayLocked, true);
        Assert.Equal(new[] { StarOn, StarHalf, StarOff, StarOff, StarOff }, Enumerable.Range(1, 5).Select(i => Get<Image>(carousel, "yildiz_" + i).sprite));
        carousel.onceki();
        Shows(2, "Child's Play", PlayOpen, false);
    }

    [Fact]
    public void saved_slot_starts_the_carousel_paging_stops_at_1_and_11_and_the_ad_needs_an_open_predecessor()
    {
        // nereyeGitsin chooses the starting slot, here 5 (sedan).
        PlayerPrefs.SetInt("nereyeGitsin", 5);
        PlayerPrefs.SetInt("minikamyon_durum", 3);
        Build();
        Shows(5, "Passable", PlayLocked, true);
        // Finishing minikamyon (slot 3) opens pickup (slot 4), while minibus stays locked without
        // hback progress.
        Assert.False(carousel.pickup_kilit);
        Assert.True(carousel.minibus_kilit);

        // Eight steps from slot 5 would reach 13, but paging stops at 11. The twelve steps back
        // likewise stop at 1.
        for (int i = 0; i < 8; i++)
            carousel.sonraki();
        Shows(11, "!*@?!*", PlayLocked, false);
        for (int i = 0; i < 12; i++)
            carousel.onceki();
        Shows(1, "For babies", PlayOpen, false);
    }

    [Fact]
    public void stage_icons_show_each_vehicles_saved_progress()
    {
        PlayerPrefs.SetInt("hback_durum", 3);
        PlayerPrefs.SetInt("minibus_durum", 1);
        PlayerPrefs.SetInt("pickup_durum", 2);
        Build();
        // A progress of n shows the first n icons as Done, icon n + 1 as Active and the rest as
        // Passive. For example, minibus at 1 gives Done, Active, Passive.
        Assert.Equal(new[] { Done, Done, Done }, new[] { 1, 2, 3 }.Select(i => SpriteOf(Icon("hback", i))));
        Assert.Equal(new[] { Done, Active, Passive }, new[] { 1, 2, 3 }.Select(i => SpriteOf(Icon("minibus", i))));
        Assert.Equal(new[] { Done, Done, Active }, new[] { 1, 2, 3 }.Select(i => SpriteOf(Icon("pickup", i))));
        // A vehicle whose predecessor is not finished keeps its icons as the scene has them.
        Assert.Null(SpriteOf(Icon("minikamyon", 1)));
        Assert.Null(SpriteOf(Icon("sedan", 1)));
    }

    [Fact]
    public void back_from_a_level_selects_that_vehicles_slot()
    {
        // "tirdan" selects tir's slot, 9. The camera and look target jump there at once instead of
        // easing.
        PlayerPrefs.SetString("nereden", "tirdan");
        Build();
        Shows(9, "Impossible", PlayLocked, false);
        Assert.Equal(carousel.konum9.position, camera.transform.localPosition);
        Assert.Equal(carousel.target9.localPosition, look.localPosition);
        Assert.False(stages.cnv_asamalar.enabled);
    }

    [Fact]
    public void stage_list_shows_only_the_vehicle_on_screen_and_goes_back()
    {
        PlayerPrefs.SetInt("hback_durum", 3);
        Build();
        carousel.sonraki();
        stages.seviyeGoster();
        Assert.True(stages.cnv_asamalar.enabled);
        Assert.False(stages.cnv_genel.enabled);
        Assert.True(stages.btn_geri.activeSelf);
        Assert.False(stages.btn_play1.activeSelf);
        // Of the eleven per-vehicle stage lists, only slot 2's list, seviye_minibus, is left
        // active.
        Assert.Equal(new[] { "seviye_minibus" }, Vehicles.Select(v => Get<GameObject>(carousel, "seviye_" + v)).Where(o => o.activeSelf).Select(o => o.name));

        stages.genelCanvasAc();
        Assert.False(stages.cnv_asamalar.enabled);
        Assert.True(stages.cnv_genel.enabled);
        Assert.True(stages.btn_play1.activeSelf);
        Assert.False(stages.btn_geri.activeSelf);
    }

    [Fact]
    public void stage_list_stays_shut_for_a_locked_vehicle()
    {
        // With no saved progress, slot 2 is locked, so seviyeGoster leaves the general view and
        // the play button as they were.
        Build();
        carousel.sonraki();
        stages.seviyeGoster();
        Assert.False(stages.cnv_asamalar.enabled);
        Assert.True(stages.btn_play1.activeSelf);
    }

    static levelleriGetir StageButton(string vehicle, Sprite icon)
    {
        // The tag carries the vehicle name, and the scene to load and its "<vehicle>_durum" key
        // follow from it.
        var button = new GameObject("ico", typeof(Image)) { tag = vehicle }.AddComponent<levelleriGetir>();
        button.GetComponent<Image>().sprite = icon;
        button.loadingyazisi = new GameObject("loading");
        return button;
    }

    [Fact]
    public void stage_button_shows_loading_and_opens_that_stage()
    {
        PlayerPrefs.SetInt("sedan_durum", 1);
        Load("anamenu");
        var button = StageButton("sedan", Active);
        Engine.Frame();
        Assert.False(button.loadingyazisi.activeSelf);
        button.arac_2_seviye();
        Assert.True(button.loadingyazisi.activeSelf);
        // The scene change is expected only after two frames, by which point asamayaGit holds the
        // chosen stage number.
        Engine.Frame(2);
        Assert.Equal(2, PlayerPrefs.GetInt("asamayaGit"));
        Assert.Equal("sedan", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void stage_button_does_nothing_while_passive_or_short_of_progress()
    {
        PlayerPrefs.SetInt("sedan_durum", 1);
        Load("anamenu");
        // Each button is separate, so a button that does nothing leaves no state that could affect
        // the later ones.
        levelleriGetir passive = StageButton("sedan", Passive), early = StageButton("sedan", Done), first = StageButton("sedan", Done);
        Engine.Frame();
        passive.arac_1_seviye();
        // sedan_durum 1 opens stages 1 and 2, so stage 3 does nothing even with a Done icon.
        early.arac_3_seviye();
        Engine.Frame(5);
        Assert.Equal("anamenu", SceneManager.GetActiveScene().name);
        Assert.False(early.loadingyazisi.activeSelf);
        first.arac_1_seviye();
        Engine.Frame(2);
        Assert.Equal(1, PlayerPrefs.GetInt("asamayaGit"));
        Assert.Equal("sedan", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ad_button_unlocks_the_vehicle_on_screen()
    {
        Build();
        carousel.sonraki();
        Engine.Frame();
        var button = carousel.reklam_izleac.GetComponent<Button>();
        // Turning interactable off checks that the carousel switches it back on during the next
        // frame.
        button.interactable = false;
        Engine.Frame();
        Assert.True(button.interactable);
        // The click shows the ad; only a finished one unlocks.
        button.onClick.Invoke();
        Assert.True(carousel.minibus_kilit);
        Advertisement.EndShow(ShowResult.Skipped);
        Assert.True(carousel.minibus_kilit);
        button.onClick.Invoke();
        Advertisement.EndShow(ShowResult.Finished);
        Assert.False(carousel.minibus_kilit);
        Assert.Equal(3, PlayerPrefs.GetInt("hback_durum"));
        // The unlock writes 0 to the vehicle's key and leaves its predecessor's progress of 3
        // untouched.
        Assert.Equal(0, PlayerPrefs.GetInt("minibus_durum"));
        Assert.Equal(new[] { Active, Passive, Passive }, new[] { 1, 2, 3 }.Select(i => SpriteOf(Icon("minibus", i))));
        Assert.Same(PlayOpen, SpriteOf(carousel.btn_play));
        Assert.False(carousel.reklam_izleac.activeSelf);
    }

    [Fact]
    public void ad_unlock_of_the_last_truck_leaves_its_stages_to_play()
    {
        // Finishing the first ten vehicles lets slot 11 offer the ad.
        foreach (string vehicle in Vehicles.Take(10))
            PlayerPrefs.SetInt(vehicle + "_durum", 3);
        PlayerPrefs.SetInt("nereyeGitsin", 11);
        Build();
        Engine.Frame();
        carousel.reklam_izleac.GetComponent<Button>().onClick.Invoke();
        Advertisement.EndShow(ShowResult.Finished);
        Assert.Equal(0, PlayerPrefs.GetInt("kasalikamyon_durum"));
        Assert.Equal(new[] { Active, Passive, Passive }, new[] { 1, 2, 3 }.Select(i => SpriteOf(Icon("kasalikamyon", i))));
    }

    [Fact]
    public void selection_camera_eases_to_the_slot_and_turns_to_its_vehicle()
    {
        Build();
        Seconds(5f);
        Near(carousel.konum1.position, camera.transform.position);
        carousel.sonraki();
        Seconds(1f);
        // After one second, the camera is between slot 1 (x 20) and slot 2 (x 40), but not yet at
        // either one.
        Assert.InRange(camera.transform.position.x, 25f, 38f);
        Seconds(5f);
        Near(carousel.konum2.position, camera.transform.position);
        Near(carousel.target2.position, look.position);
        // The camera's forward axis must point from the camera toward look.
        Near((look.position - camera.transform.position).normalized, camera.transform.rotation * new Vector3(0f, 0f, 1f));
    }

    [Fact]
    public void progress_markers_paint_the_stages_reached_green_and_the_next_grey()
    {
        // neredekaldi 3 makes svy1–svy3 green and svy4–svy5 grey, and leaves svy6 without a
        // sprite.
        PlayerPrefs.SetInt("neredekaldi", 3);
        var markers = Add<hatirla>("hatirla");
        markers.yesil = Sprite("yesil");
        markers.gri = Sprite("gri");
        for (int i = 1; i <= 27; i++)
            Set(markers, "svy" + i, Add<Image>("svy" + i));
        Engine.Frame();
        Sprite[] shown = Enumerable.Range(1, 6).Select(i => Get<Image>(markers, "svy" + i).sprite).ToArray();
        Assert.Equal(new[] { markers.yesil, markers.yesil, markers.yesil, markers.gri, markers.gri, null }, shown);
    }
}
