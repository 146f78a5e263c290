using wManager.Wow.Helpers;

namespace wManager.Wow.Class
{
    /// <summary>
    /// A spell by name (its highest known rank) or by id.
    /// </summary>
    public class Spell
    {
        private readonly uint _id;

        public Spell(string spellName)
        {
            Name = spellName ?? "";
        }

        public Spell(uint spellId)
        {
            _id = spellId;
            Name = SpellManager.GetSpellNameById(spellId);
        }

        public string Name { get; }

        public uint Id
        {
            get { return _id != 0 ? _id : SpellManager.GetSpellIdByName(Name); }
        }

        public float MaxRange
        {
            get { return SpellManager.GetSpellRange(Id); }
        }

        public bool KnownSpell
        {
            get { return SpellManager.KnownSpell(Name); }
        }

        public bool IsSpellUsable
        {
            get { return SpellManager.SpellUsable(Name); }
        }

        /// <summary>Casts the spell on the current target (or on the player for a spell that helps).</summary>
        public void Launch()
        {
            SpellManager.CastSpellByNameLUA(Name);
        }
    }
}
