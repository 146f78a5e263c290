using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using robotManager.Events;
using robotManager.Helpful;

namespace robotManager.FiniteStateMachine
{
    public class Engine
    {
        private Thread _thread;
        private volatile bool _running;

        public List<State> States { get; } = new List<State>();

        public void AddState(State state)
        {
            lock (States)
                States.Add(state);
        }

        /// <summary>
        /// Pulses on a thread of its own, about fps times a second, until StopEngine.
        /// </summary>
        public void StartEngine(int fps)
        {
            if (_running)
                return;
            _running = true;
            int sleepMs = 1000 / System.Math.Max(1, fps);
            _thread = new Thread(() =>
            {
                while (_running)
                {
                    Pulse();
                    Thread.Sleep(sleepMs);
                }
            }) { IsBackground = true, Name = "Engine" };
            _thread.Start();
        }

        /// <summary>
        /// Waits for the running state to return, unless called from the engine's own thread; a state that does not
        /// return within 10 s is aborted.
        /// </summary>
        public void StopEngine()
        {
            _running = false;
            Thread thread = _thread;
            if (thread != null && thread != Thread.CurrentThread && !thread.Join(10000))
                thread.Abort();
            _thread = null;
        }

        /// <summary>
        /// Runs the highest-priority state whose NeedToRun is true, unless an OnRunState handler
        /// cancels it. Returns the state chosen, or null.
        /// </summary>
        public State Pulse()
        {
            State state = null;
            try
            {
                lock (States)
                    state = States.OrderByDescending(s => s.Priority).FirstOrDefault(s => s.NeedToRun);
                if (state == null)
                    return null;
                CancelEventArgs cancelable = new CancelEventArgs();
                FiniteStateMachineEvents.RaiseRunState(this, state, cancelable);
                if (!cancelable.Cancel)
                    state.Run();
            }
            catch (Exception e)
            {
                Logging.WriteError("Engine > Pulse(): " + e, true);
            }
            return state;
        }
    }
}
