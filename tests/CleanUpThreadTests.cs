/*
 * Runs CleanUpThread.run on its own thread with a 10 ms period and waits for three Clean calls. It
 * then clears bContinue and checks that the loop exits and makes no further calls.
 */
using System.Threading;
using Valravia.EKA.CommonExtensions;
using Xunit;

namespace Tests
{
    public class CleanUpThreadTests
    {
        class CountingCleanUp : ICleanUp
        {
            public int Calls;
            public int ExpirationTime { get; set; }
            public int SleepTime { get; set; }
            public void Clean() { Interlocked.Increment(ref Calls); }
        }

        [Fact]
        public void RunCallsCleanEveryPeriodUntilStopped()
        {
            var cleanUp = new CountingCleanUp();
            var loop = new CleanUpThread(cleanUp, 10);
            var thread = new Thread(loop.run);
            thread.Start();
            SpinWait.SpinUntil(() => cleanUp.Calls >= 3, 5000);
            loop.bContinue = false;
            Assert.True(thread.Join(5000));
            int calls = cleanUp.Calls;
            Assert.True(calls >= 3);
            // After Join the count must stay the same across a further wait.
            Thread.Sleep(50);
            Assert.Equal(calls, cleanUp.Calls);
        }
    }
}
