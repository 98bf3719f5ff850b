/*
 * Starts a DOTweenPath from Lua and checks its transform halfway through and at the end. It also
 * reads a vp_Timer.Handle from Lua and cancels it, and confirms that only the timer that was not
 * cancelled fires.
 */
using DG.Tweening;
using SLua;
using UnityEngine;
using Xunit;

public class TweenTimerTests
{
    [Fact]
    public void PathStartedFromLuaMovesItsTransformToTheLastWaypointOverItsDuration()
    {
        TestEnv.Reset();
        var go = new GameObject("mover");
        go.transform.position = new Vector3(1f, 0f, 0f);
        var path = go.AddComponent<DOTweenPath>();
        // With relative set, these waypoints are offsets from the start at (1,0,0), so the path
        // ends at (1,0,0) + (1,2,0) = (2,2,0).
        path.wps.Add(new Vector3(1f, 0f, 0f));
        path.wps.Add(new Vector3(1f, 2f, 0f));
        using var s = new LuaState();
        Lua_DG_Tweening_DOTweenPath.reg(s.L);
        Lua_DG_Tweening_PathMode.reg(s.L);
        Lua_DG_Tweening_PathType.reg(s.L);
        var start = (LuaFunction)s.doString(@"return function(p)
            p.autoPlay = false
            p.duration = 1
            p.relative = true
            p.pathType = PathType.CatmullRom
            p.pathMode = PathMode.Ignore
            p.easeType = 1 -- Linear
            p:DOPlay()
            return p.pathType
        end");

        // The enum crosses back into C# as its number, 1 for CatmullRom.
        Assert.Equal(1, start.call(path));
        EngineLoop.Run(15, TestEnv.Frame);
        var half = go.transform.position;
        // At 15 frames, half the one second duration, the curve has passed x 1.5 with y still
        // between the endpoints.
        Assert.True(half.x > 1.5f && half.y > 0f && half.y < 2f, half.ToString());
        EngineLoop.Run(16, TestEnv.Frame);
        // The one second run is 30 frames, so after 31 frames the tween has finished exactly on
        // the end point.
        Assert.Equal(new Vector3(2f, 2f, 0f), go.transform.position);
    }

    [Fact]
    public void TimerHandleReadFromLuaReportsItsDelayAndCancelledNeverRuns()
    {
        TestEnv.Reset();
        var cancelled = new vp_Timer.Handle();
        var kept = new vp_Timer.Handle();
        int ranCancelled = 0, ranKept = 0;
        vp_Timer.In(0.5f, () => ranCancelled++, cancelled);
        vp_Timer.In(0.5f, () => ranKept++, kept);
        using var s = new LuaState();
        Lua_vp_Timer_Handle.reg(s.L);
        var read = (LuaFunction)s.doString(@"return function(h)
            local delay, active = h.Delay, h.Active
            h:Cancel()
            return { delay, active, h.Active }
        end");

        var r = (LuaTable)read.call(cancelled);
        // Active is read both before and after Cancel, so the table shows that Cancel takes effect
        // at once. Thirty frames, a full second, then let the kept 0.5 s timer fire once.
        Assert.Equal(0.5, r[1]);
        Assert.Equal(true, r[2]);
        Assert.Equal(false, r[3]);
        EngineLoop.Run(30, TestEnv.Frame);
        Assert.Equal(0, ranCancelled);
        Assert.Equal(1, ranKept);
    }
}
