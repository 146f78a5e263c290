namespace wManager.Wow.Class
{
    /// <summary>
    /// An aura on a unit. Its text holds the spell id, the spell name and the caster's guid.
    /// </summary>
    public class Aura
    {
        public uint SpellId { get; set; }
        public string Name { get; set; } = "";
        public ulong CasterGuid { get; set; }
        public bool IsDebuff { get; set; }
        public uint Stacks { get; set; }
        public string DebuffType { get; set; } = "";

        public override string ToString()
        {
            return "SpellId: " + SpellId + " - Name: " + Name + " - Caster: " + CasterGuid + " - Stacks: " + Stacks +
                   (IsDebuff ? " - Debuff " + DebuffType : " - Buff");
        }
    }
}
