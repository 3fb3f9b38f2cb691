/*
 * Calls callbacks from the frame loop after a delay, either once or every interval. Each frame,
 * every due timer runs its callback. A repeating timer first moves its due time one interval on. A
 * one-shot timer first leaves the list, so its callback may add it again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Timers run by the frame loop: a callback after seconds, once or repeating.</summary>
public class Scheduler : MonoSingleton<Scheduler>
{
    class Timer
    {
        public float interval;
        public float dueAt;
        public bool repeat;
        public Action callback;
    }

    readonly List<Timer> m_timers = new List<Timer>();

    public void AddTimer(float seconds, bool repeat, Action callback)
    {
        m_timers.Add(new Timer { interval = seconds, dueAt = Time.time + seconds, repeat = repeat, callback = callback });
    }

    public void RemoveTimer(Action callback)
    {
        m_timers.RemoveAll(t => t.callback == callback);
    }

    void Update()
    {
        // Looping over a copy lets callbacks add or remove timers. Contains skips a timer removed
        // earlier this frame, and a timer added now waits for the next frame.
        foreach (var timer in m_timers.ToArray())
        {
            if (!m_timers.Contains(timer) || Time.time < timer.dueAt)
            {
                continue;
            }
            if (timer.repeat)
            {
                // Counts from the old due time, not from now: a 1-second timer due at 5.0 that
                // runs late at 5.3 is next due at 6.0, and after a long stall it fires once a
                // frame until it catches up.
                timer.dueAt += timer.interval;
            }
            else
            {
                m_timers.Remove(timer);
            }
            timer.callback();
        }
    }
}
