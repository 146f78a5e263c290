using wManager.Wow.Class;
using wManager.Wow.Helpers;

/// <summary>
/// A spell of a rotation, by name: at a fixed rank, or (rank 0) at its highest rank in the spell book.
/// </summary>
public class RotationSpell
{
    public RotationSpell(string name, int rank = 0)
    {
        Name = name;
        Rank = rank;
        Spell = new Spell(name);
    }

    public string Name { get; }

    public int Rank { get; }

    public Spell Spell { get; }

    /// <summary>The text the game casts: "Name(Rank n)" at a fixed rank.</summary>
    public string FullName
    {
        get { return Rank > 0 ? Name + "(Rank " + Rank + ")" : Name; }
    }

    public bool IsKnown()
    {
        return Lua.LuaDoString<bool>(BookIndexLua() + " return i > 0");
    }

    /// <summary>Known, and neither its cooldown nor the global cooldown runs.</summary>
    public bool IsReady()
    {
        return Lua.LuaDoString<bool>(BookIndexLua() + " if i == 0 then return false end " +
                                     "local s, d = GetSpellCooldown(i, 'spell') return d == 0 or s + d <= GetTime()");
    }

    /// <summary>Lua that leaves in i the spell book index of the spell (its last entry for rank 0), 0 when it is not known.</summary>
    internal string BookIndexLua()
    {
        return "local n, r, i = " + Lua.ToLuaString(Name) + ", " + Lua.ToLuaString(Rank > 0 ? "Rank " + Rank : "") + ", 0 " +
               "for j = 1, MAX_SPELLS do local s, sr = GetSpellName(j, 'spell') if not s then break end " +
               "if s == n and (r == '' or sr == r) then i = j end end";
    }
}
