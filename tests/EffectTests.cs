/*
 * Checks the timed visual scripts (shader, colour and sprite blinks, a zoom, a set path, a looping
 * vehicle, an animation speed and a timer) by building each on a bare or named object, stepping
 * the engine a counted number of frames and asserting on what the script set. Each test starts
 * from the empty world HostTest makes. Seconds rounds a duration to whole frames of
 * Engine.FrameSeconds, so every check lands on a known frame count.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectTests : HostTest
{
    /// <summary>
    /// Reads the shader name off the material of the Renderer on the same object as the component.
    /// </summary>
    static string ShaderOf(Component c) => c.GetComponent<Renderer>().material.shader.name;

    [Fact]
    public void shader_blink_swaps_every_0_7_seconds_and_hides_the_highlight_after_10_seconds()
    {
        // Load runs a frame, so level_2 is already the active scene when the blinking object is
        // made.
        Load("level_2");
        var blink = new GameObject("plane_vurgu", typeof(Renderer)).AddComponent<yanson>();
        Engine.Frame();
        // The expected shader names alternate across the 0.7 s steps; the final 8 s brings the
        // total to 1.4 + 0.7 + 8 = 10.1 s plus the first frame, past the 10 s after which the
        // object is inactive.
        Assert.Equal("Unlit/Transparent", ShaderOf(blink));
        Seconds(1.4f);
        Assert.Equal("Transparent/Diffuse", ShaderOf(blink));
        Seconds(0.7f);
        Assert.Equal("Unlit/Transparent", ShaderOf(blink));
        Seconds(8f);
        Assert.False(blink.gameObject.activeSelf);
    }

    [Fact]
    public void shader_blink_keeps_the_highlight_in_level_1()
    {
        Load("level_1");
        var blink = new GameObject("plane_vurgu", typeof(Renderer)).AddComponent<yanson>();
        // Twelve seconds is past the point where level_2 hid the object, so staying active shows
        // the hiding depends on the level.
        Seconds(12f);
        Assert.True(blink.gameObject.activeSelf);
    }

    [Fact]
    public void stage_text_blinks_its_colour_and_object_every_half_second()
    {
        var blink = Add<yanson_asama>("asama");
        // yazi is a plain GameObject and yazi1 a Text; after the first frame the object is off and
        // the green channel is 0, and each half second flips both.
        blink.yazi = new GameObject("yazi");
        blink.yazi1 = Add<Text>("yazi1");
        Engine.Frame();
        Assert.False(blink.yazi.activeSelf);
        Assert.Equal(0f, blink.yazi1.color.g);
        Seconds(0.5f);
        Assert.True(blink.yazi.activeSelf);
        // Red 37/255, full green and no blue, written as the same float division so the exact
        // Color compares equal.
        Assert.Equal(new Color(37f / 255f, 1f, 0f), blink.yazi1.color);
        Seconds(0.5f);
        Assert.False(blink.yazi.activeSelf);
    }

    [Fact]
    public void arrow_blinks_six_times_then_stops_and_not_at_all_once_touched()
    {
        // The sprites are compared by reference with Assert.Same, so each is made once and kept.
        Sprite black = Sprite("siyah"), blue = Sprite("mavi"), start = Sprite("start");
        var arrow = new GameObject("sonraki", typeof(Image)).AddComponent<yanson_yeni>();
        arrow.siyah = black;
        arrow.mavi = blue;
        arrow.GetComponent<Image>().sprite = start;
        var touched = new GameObject("onceki", typeof(Image)).AddComponent<yanson_yeni>();
        // dokundumu is set before the first frame, so this arrow keeps its start sprite for the
        // whole test.
        touched.dokundumu = true;
        touched.GetComponent<Image>().sprite = start;
        Engine.Frame();
        Seconds(0.4f);
        Assert.Same(black, arrow.GetComponent<Image>().sprite);
        Seconds(0.4f);
        Assert.Same(blue, arrow.GetComponent<Image>().sprite);
        // 0.4 + 0.4 + 1.6 = 2.4 s, six 0.4 s steps: the arrow stays blue after that, and a sprite
        // set by hand afterwards is no longer replaced.
        Seconds(1.6f);
        Assert.Same(blue, arrow.GetComponent<Image>().sprite);
        arrow.GetComponent<Image>().sprite = start;
        Seconds(2f);
        Assert.Same(start, arrow.GetComponent<Image>().sprite);
        Assert.Same(start, touched.GetComponent<Image>().sprite);
    }

    [Fact]
    public void ad_icon_and_glowing_text_keep_swapping()
    {
        Sprite black = Sprite("siyah"), blue = Sprite("mavi");
        var icon = Add<yanson_yeni2>("reklam");
        icon.siyah = black;
        icon.mavi = blue;
        icon.reklamci = new GameObject("reklamci", typeof(Image));
        var glow = Add<yazi_parlat>("yazi");
        glow.gameObject.AddComponent<Text>();
        glow.cizim = Add<Image>("cizim");
        glow.beyaz = new Color(1f, 1f, 1f);
        glow.yesil = new Color(0f, 1f, 0f);
        Engine.Frame();
        // The icon swaps every 0.35 s; at 1.05 s the text and its image are green, and 0.25 s
        // later the text is white again.
        Seconds(0.35f);
        Assert.Same(black, icon.reklamci.GetComponent<Image>().sprite);
        Seconds(0.35f);
        Assert.Same(blue, icon.reklamci.GetComponent<Image>().sprite);
        Seconds(0.35f);
        Assert.Same(black, icon.reklamci.GetComponent<Image>().sprite);
        Assert.Equal(glow.yesil, glow.GetComponent<Text>().color);
        Assert.Equal(glow.yesil, glow.cizim.color);
        Seconds(0.25f);
        Assert.Equal(glow.beyaz, glow.GetComponent<Text>().color);
    }

    [Fact]
    public void zoom_grows_to_1_2_and_stops()
    {
        var zoom = Add<yaklastirma>("yakin");
        // After 600 frames the x scale is still short of 1.2; 300 more put it within 0.0004 above
        // 1.2, where it stays.
        Engine.Frame(600);
        Assert.InRange(zoom.transform.localScale.x, 1.17f, 1.19f);
        Engine.Frame(300);
        Assert.InRange(zoom.transform.localScale.x, 1.2f, 1.2004f);
    }

    [Fact]
    public void selection_path_runs_its_three_legs_and_stops()
    {
        var path = Add<levelsecimhareketler>("hareket");
        var places = new System.Collections.Generic.List<Vector3>();
        // Records localPosition after every frame so that exact points the path passes can be
        // found with Assert.Contains; the last 50 records being equal shows the movement has
        // stopped.
        for (int i = 0; i < 1600; i++)
        {
            Engine.Frame();
            places.Add(path.transform.localPosition);
        }
        Assert.Contains(new Vector3(0.17f, 2.01946f, -1.8f), places);
        Assert.Contains(new Vector3(-2.5f, -0.4f, -2.071f), places);
        Assert.InRange(places[^1].y, 1.4f, 1.41f);
        Assert.Equal(places[^50], places[^1]);
    }

    [Fact]
    public void vehicle_loops_through_its_three_places()
    {
        var car = Add<konumHareketleri>("hback");
        car.hback = true;
        // hback and the start position are set before the first frame; the later checks expect the
        // start to be the third place of the loop.
        car.transform.position = new Vector3(1f, 2f, 3f);
        Engine.Frame();
        Seconds(10f);
        Near(new Vector3(1.5f, 1.5f, 0f), car.transform.position);
        Seconds(10f);
        Near(new Vector3(1.9f, 1.9f, 0f), car.transform.position);
        Seconds(10f);
        Near(new Vector3(1f, 2f, 3f), car.transform.position);
        Seconds(5f);
        // Five seconds into the leg back to the first place gives the midpoint of (1, 2, 3) and
        // (1.5, 1.5, 0), which is (1.25, 1.75, 1.5).
        Near(new Vector3(1.25f, 1.75f, 1.5f), car.transform.position);
    }

    [Fact]
    public void butterfly_animation_runs_at_its_speed()
    {
        var butterfly = new GameObject("kelebek", typeof(Animation)).AddComponent<kelebekhiz>();
        butterfly.hiz = 2.5f;
        Engine.Frame();
        // The speed is read from the state named "kelebek yol" of the Animation on the same
        // object.
        Assert.Equal(2.5f, butterfly.GetComponent<Animation>()["kelebek yol"].speed);
    }

    [Fact]
    public void timer_test_draws_a_limit_of_10_to_17_and_restarts_past_it()
    {
        Add<suretest>("sure");
        // Captures the console output of 18 s; GUI.lastButtonText holds the drawn limit as an
        // integer.
        string log = Log(() => Seconds(18f));
        Assert.InRange(int.Parse(GUI.lastButtonText), 10, 17);
        // Each line that is only a number is a logged count; the first index whose count is lower
        // than the one before marks the restart.
        float[] counts = Regex.Matches(log, @"^[\d.]+\r?$", RegexOptions.Multiline).Select(m => float.Parse(m.Value)).ToArray();
        int restart = Enumerable.Range(1, counts.Length - 1).First(i => counts[i] < counts[i - 1]);
        // The last count before the restart reaches the limit, with 0.02 allowed over 17, and the
        // one after starts again near zero.
        Assert.InRange(counts[restart - 1], 10f, 17.02f);
        Assert.True(counts[restart] < 0.05f);
    }
}
