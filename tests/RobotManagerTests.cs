/*
 * Tests the finite state machine Engine: how one Pulse picks the state to run, how a handler on
 * the static OnRunState event can stop that state from running, and how StopEngine ends a state
 * whose Run never returns. Step and Stuck are small State subclasses. The tests can switch Step's
 * NeedToRun from outside and watch what Run does. The second test runs the engine on its own
 * thread, so the two threads share state through a wait handle and a volatile flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using robotManager.Events;
using robotManager.FiniteStateMachine;
using robotManager.Helpful;
using Xunit;

namespace Tests
{
    public class RobotManagerTests
    {
        /// <summary>
        /// A state the test controls: NeedToRun returns the public Need field, so the test can
        /// switch it between pulses, and Runs counts each call to Run.
        /// </summary>
        private class Step : State
        {
            public bool Need;
            public int Runs;
            public override bool NeedToRun => Need;
            public override void Run() { Runs++; }
        }

        [Fact]
        public void EngineRunsTheHighestNeededStateUnlessOnRunStateCancels()
        {
            // Both states need to run, so only Priority decides which one the engine picks: 5 wins
            // over 1.
            var low = new Step { Need = true, Priority = 1, DisplayName = "Low" };
            var high = new Step { Need = true, Priority = 5, DisplayName = "High" };
            var engine = new Engine();
            engine.AddState(low);
            engine.AddState(high);
            // The handler sets Cancel only when the state about to run is high, so any other state
            // runs as usual.
            FiniteStateMachineEvents.FSMEngineStateHandler cancelHigh = (e, s, c) => c.Cancel = s == high;
            // OnRunState is static, so this handler would fire for every engine in the process;
            // the finally below removes it even if an assert fails.
            FiniteStateMachineEvents.OnRunState += cancelHigh;
            try
            {
                // Pulse still returns the state it picked, high, even though the handler cancelled
                // it, and high.Runs staying 0 shows Run was skipped.
                Assert.Same(high, engine.Pulse());
                Assert.Equal(0, high.Runs);
            }
            finally
            {
                FiniteStateMachineEvents.OnRunState -= cancelHigh;
            }
            // With high no longer needed and the handler removed, low is the only state left, so
            // the next Pulse picks it and calls Run once.
            high.Need = false;
            Assert.Same(low, engine.Pulse());
            Assert.Equal(1, low.Runs);
        }

        [Fact]
        public void StopEngineEndsAStateThatNeverReturns()
        {
            // The event is set from inside Run on the engine's thread, so the test waits until the
            // state is really running before it stops the engine.
            var entered = new System.Threading.ManualResetEvent(false);
            var stuck = new Stuck { Entered = entered };
            var engine = new Engine();
            engine.AddState(stuck);
            // StartEngine runs the pulses on a thread of its own, so the test thread stays free to
            // wait and then call StopEngine.
            engine.StartEngine(10);
            // WaitOne gives up after 10000 ms and returns false, so a state that never starts
            // fails the test instead of hanging it.
            Assert.True(entered.WaitOne(10000));
            engine.StopEngine();
            // The Timer caps the wait at 10000. The loop checks every 50 ms and ends as soon as
            // Run reports it was aborted.
            var timeOut = new Timer(10000);
            while (!timeOut.IsReady && !stuck.Aborted)
                System.Threading.Thread.Sleep(50);
            Assert.True(stuck.Aborted);
        }

        /// <summary>
        /// A state that always needs to run and whose Run never returns on its own; only a
        /// ThreadAbortException gets it out of the loop.
        /// </summary>
        private class Stuck : State
        {
            /// <summary>
            /// Set by the test before the engine starts; Run signals it on entry.
            /// </summary>
            public System.Threading.ManualResetEvent Entered;
            /// <summary>
            /// Volatile because the engine's thread writes the flag and the test thread polls it in
            /// a loop.
            /// </summary>
            public volatile bool Aborted;
            public override bool NeedToRun => true;

            public override void Run()
            {
                Entered.Set();
                try
                {
                    // An endless loop, so the only way out of Run is an exception thrown into this
                    // thread.
                    while (true)
                        System.Threading.Thread.Sleep(50);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Records the abort for the test thread; under .NET Framework the runtime
                    // raises ThreadAbortException again when this catch block ends, so Run still
                    // ends.
                    Aborted = true;
                }
            }
        }
    }
}
