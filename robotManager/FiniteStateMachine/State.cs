namespace robotManager.FiniteStateMachine
{
    public abstract class State
    {
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// The engine runs the highest-priority state that needs to run.
        /// </summary>
        public virtual int Priority { get; set; }

        public abstract bool NeedToRun { get; }

        public abstract void Run();
    }
}
