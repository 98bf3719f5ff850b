// Stand-in for the vp_Timer plugin (not the plugin itself): timers scheduled by In(...), run by
// the vp_Timer component on a hidden object that the first timer creates, and the Handle through
// which a caller reads, pauses, cancels or runs its timer.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class vp_Timer : MonoBehaviour
{
    public delegate void Callback();

    static vp_Timer _instance;
    static int _nextId = 1;
    readonly List<Handle> _timers = new List<Handle>();

    /// <summary>Runs the callback once after the delay; a handle given follows this timer, cancelling the one it followed.</summary>
    public static void In(float delay, Callback callback, Handle timerHandle = null)
    {
        if (_instance == null)
        {
            var go = new GameObject("Timers");
            go.hideFlags = HideFlags.HideAndDontSave;
            _instance = go.AddComponent<vp_Timer>();
        }
        var h = timerHandle ?? new Handle();
        h.Cancel();
        h.Schedule(_nextId++, delay, callback);
        _instance._timers.Remove(h);
        _instance._timers.Add(h);
    }

    void Update()
    {
        foreach (var h in _timers.ToArray())
        {
            if (h.Paused) h._due += Time.deltaTime;
            else if (h.Active && Time.time >= h._due) h.Execute();
        }
        _timers.RemoveAll(h => !h.Active);
    }

    public class Handle
    {
        Callback _callback;
        internal float _due;
        float _start, _delay, _interval;
        int _iterations, _left;

        public int Id { get; set; }
        public bool Paused { get; set; }
        public bool Active { get { return _left > 0; } }
        public float TimeOfInitiation { get { return _start; } }
        public float TimeOfFirstIteration { get { return _start + _delay; } }
        public float TimeOfNextIteration { get { return _due; } }
        public float TimeOfLastIteration { get { return _due + _interval * (_left - 1); } }
        public float Delay { get { return _delay; } }
        public float Interval { get { return _interval; } }
        public float TimeUntilNextIteration { get { return _due - Time.time; } }
        public float DurationLeft { get { return TimeOfLastIteration - Time.time; } }
        public float DurationTotal { get { return _delay + _interval * (_iterations - 1); } }
        /// <summary>The time since the timer was scheduled.</summary>
        public float Duration { get { return Time.time - _start; } }
        public int IterationsTotal { get { return _iterations; } }
        public int IterationsLeft { get { return _left; } }
        public string MethodName { get { return _callback == null ? null : _callback.Method.Name; } }
        public MethodInfo MethodInfo { get { return _callback == null ? null : _callback.Method; } }

        internal void Schedule(int id, float delay, Callback callback)
        {
            Id = id;
            _callback = callback;
            _start = Time.time;
            _delay = _interval = delay;
            _due = _start + delay;
            _iterations = _left = 1;
            Paused = false;
        }

        public void Cancel() { _left = 0; }

        /// <summary>Runs the callback now as the next iteration.</summary>
        public void Execute()
        {
            if (!Active) return;
            _left--;
            _due = Time.time + _interval;
            _callback();
        }
    }
}
