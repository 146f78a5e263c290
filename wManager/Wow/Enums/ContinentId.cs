namespace wManager.Wow.Enums
{
    /// <summary>
    /// The game's map ids, named after their map folder. None (-1 as an int) stands for every map.
    /// </summary>
    public enum ContinentId : uint
    {
        Azeroth = 0,
        Kalimdor = 1,
        PVPZone01 = 30,
        PVPZone03 = 489,
        PVPZone04 = 529,
        Cosmic = 0xFFFFFFFE,
        None = 0xFFFFFFFF
    }
}
