/*
 * Builds siege troops and their armies in a booted or reset scene, then steps EngineLoop frames to
 * check marching, attacking, motion animation, death, time-scale handling, hit flashes and the
 * bullet buffer. Army gives each unit a child Animator and joins it to a troop at an offset, and
 * Troop starts a SiegeNormalTroop at a position. Bullets live in static buffers on
 * SiegeBulletBase, so the bullet tests end with ClearBuff.
 */
using System.Collections.Generic;
using DG.Tweening;
using SLua;
using UnityEngine;
using Xunit;

public class SiegeTests
{
    static T Army<T>(string name, SiegeTroopBase troop, Vector3 offset) where T : SiegeArmyBehaviorBase
    {
        var go = new GameObject(name);
        // Every army gets a child model holding an Animator, which the motion test reads back.
        new GameObject("model").AddComponent<Animator>().transform.SetParent(go.transform, false);
        var army = go.AddComponent<T>();
        // With a null troop the army stands alone and is moved or targeted directly, as in the
        // time-scale, bullet and Lua tests.
        if (troop != null) army.InitTroop(troop, offset);
        return army;
    }

    static SiegeNormalTroop Troop(string name, Vector3 pos)
    {
        var troop = new GameObject(name).AddComponent<SiegeNormalTroop>();
        troop.Init(pos, true, 0f);
        return troop;
    }

    [Fact]
    public void TroopMarchesToAPointThenItsArmiesKillTheTargetTroopFromWithinTheirRange()
    {
        TestEnv.Boot();
        var troop = Troop("troop", Vector3.zero);
        // The offsets put the armies one unit on either side of the troop, and that spacing holds
        // after the march.
        var armies = new[] { Army<SiegeCompatibleArmyBehavior>("a1", troop, new Vector3(-1f, 0f, 0f)), Army<SiegeCompatibleArmyBehavior>("a2", troop, new Vector3(1f, 0f, 0f)) };
        troop.normalMoveSpeed = 2f;
        troop.parmSelf = "troop";
        object arrived = null;
        troop.onMoveEndHandler = p => arrived = p;
        troop.MoveTo(new Vector3(0f, 0f, 4f));
        // At speed 2 the 4 unit march takes 2 s, which is 60 frames at 30 per second. After 30
        // frames the troop has not arrived, and by frame 62 it has.
        EngineLoop.Run(30, TestEnv.Frame);
        Assert.Null(arrived);
        EngineLoop.Run(32, TestEnv.Frame);
        Assert.Equal("troop", arrived);
        // The troop stops at (0,0,4), so the army offset by +1 in x ends at (1,0,4).
        Assert.Equal(new Vector3(1f, 0f, 4f), armies[1].transform.position);

        var enemy = Troop("enemy", new Vector3(0f, 0f, 10f));
        var foe = Army<SiegeCompatibleArmyBehavior>("foe", enemy, Vector3.zero);
        var dead = new List<SiegeArmyBehaviorBase>();
        foe.onDead = (p, a) => dead.Add(a);
        var distances = new List<float>();
        foreach (var army in armies)
        {
            army.maxAttackDistance = 2f;
            army.minAttackDistance = 1.5f;
            // Each attack records the attacker's distance to the foe and deals 25 damage, so four
            // hits take the enemy's 100 hp to zero.
            army.onAttack = (p, a) => { distances.Add(Vector3.Distance(a.myPos, foe.myPos)); enemy.DamageHandler(25f, a); };
        }
        // The armies stop about 6 units from the foe at z 10, beyond the maxAttackDistance of 2.
        // Every recorded distance must still be within 2, so they have to close in before
        // striking.
        troop.AddAttackTarget(0, enemy);
        EngineLoop.Run(30, TestEnv.Frame);
        Assert.Equal(100f, enemy.hp);
        EngineLoop.Run(75, TestEnv.Frame);
        // Exactly four attacks land across both armies, so no attack follows the killing hit
        // within these frames.
        Assert.Equal(4, distances.Count);
        Assert.All(distances, d => Assert.True(d <= 2f, d.ToString()));
        Assert.True(enemy.isDead);
        // onDead fires once, and it passes the foe army itself as its argument.
        Assert.Equal(new SiegeArmyBehaviorBase[] { foe }, dead);
    }

    [Fact]
    public void MotionsSetAnimatorStateAndSpeedAndADeadMotionFliesTheUnitOffUnlessItLoops()
    {
        TestEnv.Boot();
        var troop = Troop("troop", Vector3.zero);
        var army = Army<SiegeCompatibleArmyBehavior>("army", troop, Vector3.zero);
        var animator = army.GetComponentsInChildren<Animator>(false)[0];
        army.moviePlaySpeed = 1.5f;
        army.maxMoveMovieSpeed = 4f;
        troop.normalMoveSpeed = 2f;
        EngineLoop.Frame(TestEnv.Frame);
        troop.MoveTo(new Vector3(0f, 0f, 5f));
        Assert.Equal(Animator.StringToHash("Walk"), animator.GetCurrentAnimatorStateInfo(0).fullPathHash);
        // Walk plays at animator speed 3, which is troop speed 2 times moviePlaySpeed 1.5.
        Assert.Equal(3f, animator.speed);
        troop.StopMove(false);
        var enemy = Troop("enemy", new Vector3(0f, 0f, 20f));
        Army<SiegeCompatibleArmyBehavior>("foe", enemy, Vector3.zero);
        troop.AddAttackTarget(0, enemy);
        EngineLoop.Frame(TestEnv.Frame);
        Assert.Equal(Animator.StringToHash("Run"), animator.GetCurrentAnimatorStateInfo(0).fullPathHash);
        // Chasing a target switches the state to Run at speed 6, which is maxMoveMovieSpeed 4
        // times moviePlaySpeed 1.5.
        Assert.Equal(6f, animator.speed);

        var heard = new List<SiegeMotionType>();
        // The callback set for the cast value 32 must stay silent on Dead. The one set for the
        // Move | Dead mask fires and receives the motion object.
        army.SetMotionInCallBack((SiegeMotionType)32, (m, a) => heard.Add((SiegeMotionType)32));
        army.SetMotionInCallBack(SiegeMotionType.Move | SiegeMotionType.Dead, (m, a) => heard.Add(((SiegeArmyMotion)m).MotionType));
        var from = army.transform.position;
        army.Dead();
        Assert.Equal(new[] { SiegeMotionType.Dead }, heard);
        // After Dead the animator shows Idle rather than a death state.
        Assert.Equal(Animator.StringToHash("Idle"), animator.GetCurrentAnimatorStateInfo(0).fullPathHash);
        EngineLoop.Run(15, TestEnv.Frame);
        // Within 15 frames the dead unit has been thrown more than 5 units from where it stood. By
        // frame 32 it is destroyed, so Unity's null check on army becomes true.
        Assert.True(army != null && Vector3.Distance(army.transform.position, from) > 5f);
        EngineLoop.Run(17, TestEnv.Frame);
        Assert.True(army == null);

        var other = Troop("other", Vector3.zero);
        var looping = Army<SiegeCompatibleArmyBehavior>("looping", other, Vector3.zero);
        looping.SetMotionInCallBack(SiegeMotionType.Dead, (m, a) => { });
        // With the second argument true, the Dead motion leaves the unit in place: 40 frames later
        // it still exists at the origin.
        other.UpdateArmyMotion(SiegeMotionType.Dead, true);
        EngineLoop.Run(40, TestEnv.Frame);
        Assert.True(looping != null);
        Assert.Equal(Vector3.zero, looping.transform.position);
    }

    [Fact]
    public void AUnitThatIgnoresTimeScaleMovesWhileTimeStandsAndItsHitFlashPutsItsMaterialBack()
    {
        TestEnv.Reset();
        var army = Army<SiegeCompatibleArmyBehavior>("army", null, Vector3.zero);
        var mat = new Material(new Shader());
        mat.SetColor("_Color", Color.white);
        mat.SetFloat("_CustomLight", 0.5f);
        army.gameObject.AddComponent<MeshRenderer>().material = mat;
        // isIgnoreTimeScale is what lets the move below finish while Time.timeScale is 0.
        army.isIgnoreTimeScale = true;
        EngineLoop.Frame(TestEnv.Frame);
        Time.timeScale = 0f;
        army.MoveTo(new Vector3(1f, 0f, 0f));
        // The hit flash sets _Color to yellow and _CustomLight to 0 at once, and both original
        // values return within 32 frames.
        army.GetHitEffect();
        Assert.Equal(Color.yellow, mat.GetColor("_Color"));
        Assert.Equal(0f, mat.GetFloat("_CustomLight"));
        EngineLoop.Run(32, TestEnv.Frame);
        // The one unit move completes even though game time is frozen.
        Assert.Equal(new Vector3(1f, 0f, 0f), army.transform.position);
        Assert.Equal(Color.white, mat.GetColor("_Color"));
        Assert.Equal(0.5f, mat.GetFloat("_CustomLight"));
    }

    [Fact]
    public void BulletsAreBufferedUnderTheirCountHandedOutRecycledAndReleased()
    {
        TestEnv.Reset();
        var src = new GameObject("arrow").AddComponent<SiegeBulletBase>();
        SiegeBulletBase.AddBulletSrc(src, 2);
        // GetBullet gives nothing for "One", but for "Two" it hands out an active copy distinct
        // from the source.
        Assert.Null(SiegeBulletBase.GetBullet("One"));
        var bullet = SiegeBulletBase.GetBullet("Two");
        Assert.True(bullet != null && bullet != src && bullet.gameObject.activeSelf);

        var troop = Troop("troop", Vector3.zero);
        bool recycled = false;
        bullet.onRecycleHandler = () => recycled = true;
        bullet.Init(Army<SiegeCompatibleArmyBehavior>("target", null, Vector3.zero), Vector3.up, troop, false);
        troop.shortRangeBulletList.Add(bullet);
        bullet.transform.DOMove(new Vector3(0f, 1f, 10f), 1f);
        EngineLoop.Frame(TestEnv.Frame);
        // After Recycle the position stops changing even though the DOMove tween had time left.
        // The bullet leaves the troop's shortRangeBulletList and onRecycleHandler runs.
        bullet.Recycle();
        var at = bullet.transform.position;
        EngineLoop.Run(10, TestEnv.Frame);
        Assert.Equal(at, bullet.transform.position);
        Assert.Empty(troop.shortRangeBulletList);
        Assert.True(recycled);

        // RecycleBullet deactivates the bullet and buffers it, so the next GetBullet("Two")
        // returns this same object until ClearBuff empties the buffer.
        SiegeBulletBase.RecycleBullet(bullet);
        Assert.False(bullet.gameObject.activeSelf);
        Assert.Same(bullet, SiegeBulletBase.GetBullet("Two"));
        SiegeBulletBase.ClearBuff();
        Assert.Null(SiegeBulletBase.GetBullet("Two"));
    }

    [Fact]
    public void BulletsFlyOnAnArcAndEachHitsItsLiveTargetOnceOnArrival()
    {
        TestEnv.Boot();
        var src = new GameObject("arrow").AddComponent<SiegeBulletBase>();
        src.flyTimeDamp = 0.3f;
        SiegeBulletBase.AddBulletSrc(src, 3);
        var troop = Troop("troop", Vector3.zero);
        var bow = new GameObject("bow").transform;
        var heard = new List<string>();
        var bullets = new List<SiegeBulletBase>();
        var targets = new List<SiegeArmyBehaviorBase>();
        foreach (var name in new[] { "a", "b", "c" })
        {
            var target = Army<SiegeCompatibleArmyBehavior>(name, null, Vector3.zero);
            // The targets sit at x -1, 0 and 1 ('a' - 'b', 'b' - 'b', 'c' - 'b'), all 15 units
            // along z.
            target.transform.position = new Vector3(name[0] - 'b', 0f, 15f);
            var bullet = SiegeBulletBase.GetBullet("Three");
            bullet.Init(target, Vector3.zero, troop, false);
            bullet.onReadyHandler = () => heard.Add("ready " + name);
            bullet.onDamageHandler = () => heard.Add("hit " + name);
            bullet.ReadyShot(target, bow, target.transform);
            bullets.Add(bullet);
            targets.Add(target);
        }
        // 15 units under gravity 60 take sqrt(0.5) s, 0.3 s more with the damp: 31 frames
        EngineLoop.Run(25, TestEnv.Frame);
        // By frame 25 every bullet has reported ready, sits in the troop's list in launch order
        // and is still in the air, above y 1 and past z 10.
        Assert.Equal(new[] { "ready a", "ready b", "ready c" }, heard);
        Assert.Equal(bullets, troop.shortRangeBulletList);
        Assert.All(bullets, b => Assert.True(b.transform.position.y > 1f && b.transform.position.z > 10f));
        // Killing target c before landing means only a and b are hit. All three bullets are still
        // deactivated and dropped from the list by frame 37.
        targets[2].Dead();
        EngineLoop.Run(12, TestEnv.Frame);
        // Sorting puts the hit entries first, so the check does not depend on the order of
        // arrival.
        heard.Sort();
        Assert.Equal(new[] { "hit a", "hit b", "ready a", "ready b", "ready c" }, heard);
        Assert.Empty(troop.shortRangeBulletList);
        Assert.All(bullets, b => Assert.False(b.gameObject.activeSelf));
        SiegeBulletBase.ClearBuff();
    }

    [Fact]
    public void LuaSetsOnMoveEndOnAnArmyAndHearsItWhenTheArmyArrives()
    {
        TestEnv.Reset();
        var army = Army<SiegeArmyBehavior>("army", null, Vector3.zero);
        using var s = new LuaState();
        // These three bindings let the script set onMoveEnd and call MoveTo on the army.
        Lua_ThreadMonoBehavior.reg(s.L);
        Lua_SiegeArmyBehaviorBase.reg(s.L);
        Lua_SiegeArmyBehavior.reg(s.L);
        var start = (LuaFunction)s.doString(@"return function(army)
            army.onMoveEnd = function(p, a) arrived = a.myPos.x end
            return army:MoveTo({x = 2, y = 0, z = 0})
        end");

        // MoveTo reports true, and the Lua table {x = 2, y = 0, z = 0} is accepted as the target
        // position.
        Assert.Equal(true, start.call(army));
        EngineLoop.Run(30, TestEnv.Frame);
        Assert.Null(s["arrived"]);
        EngineLoop.Run(32, TestEnv.Frame);
        // Arrival comes after frame 30 but by frame 62, and a.myPos.x reads back as the Lua number
        // 2.0.
        Assert.Equal(2.0, s["arrived"]);
    }
}
