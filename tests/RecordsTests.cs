/*
 * Tests the small record types: when an Npc is valid, its timed blacklist and disabled flag, how
 * BlackNpc turns a number into GUID text and back, the text forms of the blacklist entries and
 * blackspots, and writing a FightClass to XML and loading it back. Each test builds its own
 * objects. Only the third test touches the disk, using a temp file it deletes at the end.
 */
using System.IO;
using System.Threading;
using robotManager.Helpful;
using wManager;
using wManager.Wow.Class;
using wManager.Wow.Helpers.FightClassCreator;
using Xunit;

namespace Tests
{
    public class RecordsTests
    {
        [Fact]
        public void NpcValidityAndTimedBlackList()
        {
            // A complete Npc sets Entry, Type and Position; the next two asserts drop one of these
            // each to show that IsValid needs both.
            var npc = new Npc { Entry = 5, Type = Npc.NpcType.Vendor, Position = new Vector3(1, 2, 3) };
            Assert.True(npc.IsValid());
            // Type is left at its default, and the test expects that default not to count as a
            // real type.
            Assert.False(new Npc { Entry = 5, Position = new Vector3(1, 2, 3) }.IsValid());
            // Position is left unset, which the test expects to make the Npc invalid even with
            // Entry and Type set.
            Assert.False(new Npc { Entry = 5, Type = Npc.NpcType.Vendor }.IsValid());
            Assert.False(npc.IsBlackListedOrDisabled());
            // BlackList(150) starts a blacklist that lasts for a set time, so
            // IsBlackListedOrDisabled turns true straight away.
            npc.BlackList(150);
            Assert.True(npc.IsBlackListedOrDisabled());
            // Sleeping 250 waits 100 past the 150 given to BlackList, so the blacklist has run out
            // by the next check; a sleep close to 150 could let the check land before it expires.
            Thread.Sleep(250);
            Assert.False(npc.IsBlackListedOrDisabled());
            // Clearing Active disables the Npc on its own; the blacklist has already run out, so
            // only this flag makes the check true.
            npc.Active = false;
            Assert.True(npc.IsBlackListedOrDisabled());
        }

        [Fact]
        public void BlackNpcGuidTextAndRecordTexts()
        {
            var black = new BlackListSerializable.BlackNpc { NameNpc = "Bob" };
            // 255 is written as 16 zero-padded upper-case hex digits (0xFF gives
            // "00000000000000FF"), and the call returns true to report success.
            Assert.True(black.ToStringGuidFormat(255));
            Assert.Equal("00000000000000FF", black.GuidNpc);
            // ToULong parses GuidNpc back, so 255 survives the round trip.
            Assert.Equal(255UL, black.ToULong());
            // ToString joins the name and the GUID text with a '|'.
            Assert.Equal("Bob|00000000000000FF", black.ToString());
            // A GUID of zero is refused: the call returns false and overwrites the earlier GuidNpc
            // text instead of keeping it.
            Assert.False(black.ToStringGuidFormat(0));
            Assert.Equal("", black.GuidNpc);
            // The static ToULong returns 0 for text that is not valid hex, so bad input gives zero
            // instead of an exception.
            Assert.Equal(0UL, BlackListSerializable.BlackNpc.ToULong("0xZZ"));
            // BlackNpcType uses the same "name|id" form as BlackNpc, but puts the numeric EntryId
            // after the bar in place of a GUID.
            Assert.Equal("Bob|7", new BlackListSerializable.BlackNpcType { NameNpc = "Bob", EntryId = 7 }.ToString());
            // Blackspot text puts the radius first with a "y" suffix, then the coordinates in
            // brackets: radius 5 at (1, 2, 3) gives "5y: (X:1 Y:2 Z:3)".
            Assert.Equal("5y: (X:1 Y:2 Z:3)", new Blackspot { X = 1, Y = 2, Z = 3, Radius = 5 }.ToString());
        }

        [Fact]
        public void FightClassFileFallsBackToDefaultsThroughHiddenReplace()
        {
            // GetTempFileName creates an empty file with a unique name, which Serialize then
            // overwrites.
            string path = Path.GetTempFileName();
            var fc = new FightClass();
            fc.FightClassSpells.Add(new FightClassSpell { SpellName = "Moonfire" });
            fc.FightClassGeneralSettings.FramePerSecond = 15;
            // The serializer writes the whole FightClass as XML. The spell name shows up in the
            // file text, which proves the list was written.
            robotManager.Helpful.XmlSerializer.Serialize(path, fc);
            Assert.Contains("Moonfire", File.ReadAllText(path));
            // 15 is the DefaultValue, so it is not written and reads back from the field.
            Assert.Equal(15, robotManager.Helpful.XmlSerializer.Deserialize<FightClass>(path).FightClassGeneralSettings.FramePerSecond);
            // The Replace key is a hidden (empty) string, so the load throws inside and returns the defaults.
            Assert.Empty(FightClass.LoadFightClass(path).FightClassSpells);
            // A path that does not exist also gives back a FightClass with an empty spell list, so
            // a missing file does not throw either.
            Assert.Empty(FightClass.LoadFightClass(path + ".missing").FightClassSpells);
            File.Delete(path);
        }
    }
}
