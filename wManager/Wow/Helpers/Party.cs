namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The player's group. This client has only groups formed by players ("home" groups).
    /// </summary>
    public static class Party
    {
        public static bool IsInGroup()
        {
            return Lua.LuaDoString<int>("return GetNumPartyMembers() + GetNumRaidMembers()") > 0;
        }

        public static bool IsInGroupHome()
        {
            return IsInGroup();
        }

        /// <summary>In a group while inside an instance.</summary>
        public static bool IsInGroupInstance()
        {
            return IsInGroup() && Lua.LuaDoString<bool>("return IsInInstance() == 1");
        }
    }
}
