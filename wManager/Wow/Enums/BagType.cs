namespace wManager.Wow.Enums
{
    /// <summary>The kind of items a bag takes.</summary>
    public enum BagType
    {
        Unspecified,
        Herb,
        Mining
    }
}
