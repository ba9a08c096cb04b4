/*
 * Tests the static Timer scheduler, which Internal_Tick drives with elapsed seconds. Timers are
 * static, so the constructor clears them all and each test starts empty. The tests cover one-shot
 * and looping timers, the cap of fires per tick with the rest carried forward, a timer clearing
 * itself, and a throwing callback that does not stop the others.
 */
using System;
using EngineStandIn;
using Hazel;

public class TimerTests
{
    readonly EngineHost m_Host = EngineHost.Start();

    public TimerTests() => Timer.ClearAll();

    [Fact]
    public void OneShotFiresOnceAndLoopFiresAtMostFourTimesPerTickCarryingTheRest()
    {
        int once = 0, loop = 0;
        Timer.Handle oneShot = Timer.Set(() => once++, 0.5f);
        Timer.Set(() => loop++, 0.25f, looping: true);

        Timer.Internal_Tick(2f);      // the loop owes 8 fires; it fires 4 and keeps -0.75 s
        Assert.Equal((1, 4), (once, loop));
        Assert.False(Timer.IsActive(oneShot));

        Timer.Internal_Tick(0.0625f); // alone this would not fire; the debt fires 4 more
        Assert.Equal((1, 8), (once, loop));
    }

    [Fact]
    public void TimerClearedInsideItsOwnCallbackStops()
    {
        int fired = 0;
        Timer.Handle handle = default;
        // The closure captures the variable holding the handle, which is assigned before any tick,
        // so the callback clears its own timer. The second tick fires nothing.
        handle = Timer.Set(() => { fired++; Timer.Clear(handle); }, 0.1f, looping: true);

        Timer.Internal_Tick(1f);
        Timer.Internal_Tick(1f);

        Assert.Equal(1, fired);
        Assert.False(Timer.IsActive(handle));
    }

    [Fact]
    public void ThrowingCallbackIsLoggedAndOtherTimersStillRun()
    {
        int fired = 0;
        // The braces in the message are logged as written.
        Timer.Set(() => throw new InvalidOperationException("boom {0}"), 0.1f);
        Timer.Set(() => fired++, 0.1f);

        Timer.Internal_Tick(0.2f);

        Assert.Equal(1, fired);
        var (level, message) = Assert.Single(m_Host.Logs);
        Assert.Equal(LogLevel.Error, level);
        Assert.Contains("boom {0}", message);
    }
}
