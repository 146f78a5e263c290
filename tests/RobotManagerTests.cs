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
            var low = new Step { Need = true, Priority = 1, DisplayName = "Low" };
            var high = new Step { Need = true, Priority = 5, DisplayName = "High" };
            var engine = new Engine();
            engine.AddState(low);
            engine.AddState(high);
            FiniteStateMachineEvents.FSMEngineStateHandler cancelHigh = (e, s, c) => c.Cancel = s == high;
            FiniteStateMachineEvents.OnRunState += cancelHigh;
            try
            {
                Assert.Same(high, engine.Pulse());
                Assert.Equal(0, high.Runs);
            }
            finally
            {
                FiniteStateMachineEvents.OnRunState -= cancelHigh;
            }
            high.Need = false;
            Assert.Same(low, engine.Pulse());
            Assert.Equal(1, low.Runs);
        }

        [Fact]
        public void PathMathAndTimers()
        {
            var path = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(3, 4, 0), new Vector3(3, 4, 12) };
            Assert.Equal(17f, Math.DistanceListVectors3(path), 3);
            Assert.Equal(5f, new Vector3(0, 0, 9).DistanceTo2D(new Vector3(3, 4, 0)), 3);
            Vector3 mid = Math.GetPostion2DOfLineByDistance(new Vector3(0, 0, 0), new Vector3(10, 0, 10), 5);
            Assert.Equal(5f, mid.X, 3);
            Assert.True(new Timer(-1).IsReady);
            var timer = new Timer(60000);
            Assert.False(timer.IsReady);
            timer.ForceReady();
            Assert.True(timer.IsReady);
        }
    }
}
