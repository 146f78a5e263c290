// Stand-in for MemoryRobot, the process-memory library: reads the memory of a game stand-in process found by its id.
using System;
using System.Text;
using WowGame;

namespace MemoryRobot
{
    public class Memory
    {
        readonly Game _process;

        public Memory(int processId)
        {
            _process = Game.ByProcessId(processId) ?? throw new ArgumentException("No process with id " + processId);
            ProcessId = processId;
        }

        public int ProcessId { get; }
        public uint MainModuleAddress => Game.ModuleBase;
        public bool IsRunning => !_process.HasExited;

        public byte[] ReadBytes(uint address, int count, bool relative = false)
        {
            return _process.ReadMemory(relative ? MainModuleAddress + address : address, count);
        }

        public uint ReadUInt32(uint address, bool relative = false) => BitConverter.ToUInt32(ReadBytes(address, 4, relative), 0);
        public int ReadInt32(uint address, bool relative = false) => BitConverter.ToInt32(ReadBytes(address, 4, relative), 0);
        public ulong ReadUInt64(uint address, bool relative = false) => BitConverter.ToUInt64(ReadBytes(address, 8, relative), 0);
        public float ReadFloat(uint address, bool relative = false) => BitConverter.ToSingle(ReadBytes(address, 4, relative), 0);

        public string ReadStringUTF8(uint address, int maxLength, bool relative = false)
        {
            byte[] b = ReadBytes(address, maxLength, relative);
            int end = Array.IndexOf(b, (byte)0);
            return Encoding.UTF8.GetString(b, 0, end < 0 ? b.Length : end);
        }
    }

    /// <summary>The library's 128-bit GUID type (named by Boomkin in an unused field).</summary>
    public struct Int128
    {
    }
}
