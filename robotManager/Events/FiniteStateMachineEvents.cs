using System;
using System.ComponentModel;
using robotManager.FiniteStateMachine;
using robotManager.Helpful;

namespace robotManager.Events
{
    public static class FiniteStateMachineEvents
    {
        public delegate void FSMEngineStateHandler(Engine engine, State state, CancelEventArgs cancelable);

        /// <summary>
        /// Raised before the engine runs a state; setting cancelable.Cancel skips that run.
        /// </summary>
        public static event FSMEngineStateHandler OnRunState;

        /// <summary>
        /// Each handler is called on its own, so a failing one is logged and the others still run.
        /// </summary>
        internal static void RaiseRunState(Engine engine, State state, CancelEventArgs cancelable)
        {
            FSMEngineStateHandler handlers = OnRunState;
            if (handlers == null)
                return;
            foreach (FSMEngineStateHandler handler in handlers.GetInvocationList())
            {
                try
                {
                    handler(engine, state, cancelable);
                }
                catch (Exception e)
                {
                    Logging.WriteError("FiniteStateMachineEvents > OnRunState: " + e, true);
                }
            }
        }
    }
}
