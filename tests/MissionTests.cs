/*
 * Tests for the Mission1 scene, which the constructor loads before every test. Time is advanced
 * with the host's wait and fire commands. The tests then read the timer texts, static flags on
 * TimeCounter and TargetShooting, the scene's objects in Engine.Objects, and transforms and
 * animations.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests : HostTest
{
    public MissionTests()
    {
        Run("scene:Mission1");
    }

    static GameObject Tagged(string tag)
    {
        return GameObject.FindGameObjectWithTag(tag);
    }

    [Fact]
    public void The_timer_counts_down_and_fails_the_level_at_the_last_second()
    {
        TimeCounter timer = Find<TimeCounter>();

        // After 2.5 s the timer shows 01:27; the level has not failed after 88.5 s in total, but
        // has after 89.5 s.
        Run("wait:2.5");
        Assert.Equal(("01:", "27"), (timer.mins.text, timer.secs.text));

        Run("wait:86");
        Assert.False(TimeCounter.LevelFailed_Bool);

        Run("wait:1");
        Assert.True(TimeCounter.LevelFailed_Bool);
        // A failed level sets timeScale to 0, and the last wait proves that Time.time no longer
        // advances.
        Assert.Equal(0, Time.timeScale);
        float stopped = Time.time;
        Run("wait:1");
        Assert.Equal(stopped, Time.time);
    }

    [Fact]
    public void The_timer_does_not_fail_the_level_with_no_enemy_left()
    {
        // FindGameObjectWithTag returns one object, so this disables the enemy that the timer
        // checks for.
        Tagged("Enemy").SetActive(false);

        // Waiting 91 s runs past the whole countdown; the display must stop at 00:00 without
        // failing the level.
        Run("wait:91");

        Assert.False(TimeCounter.LevelFailed_Bool);
        Assert.Equal(("00:", "00"), (Find<TimeCounter>().mins.text, Find<TimeCounter>().secs.text));
    }

    [Fact]
    public void A_hit_counts_the_kill_and_breaks_the_target_into_four_pieces()
    {
        GameObject target = Find<TargetShooting>().gameObject;
        // The position is saved before the hit because the target object is removed from
        // Engine.Objects.
        Vector3 place = target.transform.position;

        string log = Run("DandI");

        Assert.Contains("Shoot", log);
        Assert.Equal((4, 1), (TargetShooting.AssignedValue, TargetShooting.TargetShow));
        Assert.DoesNotContain(target, Engine.Objects);
        GameObject[] pieces = Engine.Objects.Where(o => o.name.StartsWith("TargetPiece")).ToArray();
        Assert.Equal(4, pieces.Length);
        // The positions are compared as strings, and Vector3.ToString rounds to two decimals, so
        // the pieces need only match the target's spot to 0.01.
        Assert.All(pieces, p => Assert.Equal(place.ToString(), p.transform.position.ToString()));

        // Two seconds later, no object whose name starts with TargetPiece may remain.
        Run("wait:2");
        Assert.DoesNotContain(Engine.Objects, o => o.name.StartsWith("TargetPiece"));
    }

    [Fact]
    public void Targets_rise_at_2_4_5_6_and_8_seconds()
    {
        GameObject[] targets = Find<TargetsDown>().targets;
        // Risen gives one character per target in array order, with 1 where its Animator is
        // enabled; the waits reach 2.5, 4.5, 5.5, 6.5 and 8.5 s, which raise targets 2, 3, 1, 4
        // and 5 in turn.
        string Risen() => string.Concat(targets.Select(t => t.GetComponent<Animator>().enabled ? "1" : "0"));

        Assert.Equal("00000", Risen());
        Run("wait:2.5");
        Assert.Equal("01000", Risen());
        Run("wait:2");
        Assert.Equal("01100", Risen());
        Run("wait:1");
        Assert.Equal("11100", Risen());
        Run("wait:1");
        Assert.Equal("11110", Risen());
        Run("wait:2");
        Assert.Equal("11111", Risen());
    }

    [Fact]
    public void The_moving_target_turns_back_at_local_z_1_and_minus_1()
    {
        Transform target = Find<TargetMove>().transform;
        // The allowed overshoot past each turning point is two frames' worth, 2 *
        // Engine.FrameTime.
        float step = 2 * Engine.FrameTime;
        // One local z sample is taken after each of 120 single-frame waits.
        var z = Enumerable.Range(0, 120).Select(_ => { Run("wait:" + Engine.FrameTime); return target.localPosition.z; }).ToList();

        Assert.InRange(z.Max(), 1, 1 + step);
        Assert.InRange(z.Min(), -1 - step, -1);
        Assert.True(z.Last() > z[z.Count - 2]);
    }

    [Fact]
    public void Firing_plays_the_shot_and_makes_the_enemy_run()
    {
        AudioSource shot = Find<StartFiring>().FiringSound;
        Transform enemy = Tagged("Enemy").transform;
        float start = enemy.position.z;

        Run("fire:0.5");

        // Half a second of firing must play the shot 30 times and move the enemy 3 units down z;
        // in the following idle half second it plays no more and moves 0.3 more, checked to three
        // decimals.
        Assert.Equal(30, shot.plays);
        Assert.True(enemy.GetComponent<Animation>().IsPlaying("maleRun"));
        Assert.Equal(start - 3f, enemy.position.z, 3);

        Run("wait:0.5");
        Assert.Equal(30, shot.plays);
        Assert.Equal(start - 3f - 0.3f, enemy.position.z, 3);
    }

    [Fact]
    public void The_enemy_faces_the_shooter_and_the_props_spin()
    {
        // The enemy's starting yaw is 180 degrees; the string compare relies on ToString's
        // two-decimal format.
        Assert.Equal("(0.00, 180.00, 0.00)", Tagged("Enemy").transform.rotation.eulerAngles.ToString());

        Run("wait:1");

        // After one second the prop's yaw must read 300 and the wheel's z angle 270, each within 1
        // degree, both read in eulerAngles' 0 to 360 range.
        Assert.Equal(300, Find<iRotate>().transform.rotation.eulerAngles.y, 1);
        Assert.Equal(270, Find<wheelRotateAntiClock>().transform.rotation.eulerAngles.z, 1);
    }
}
