namespace wManager.Wow.Enums
{
    /// <summary>What a QuestsSorted entry does with its quest class.</summary>
    public enum QuestAction
    {
        None,
        PickUp,
        Pulse,
        TurnIn,
        PulseAllInOne,
        Reset
    }
}
