// Stand-in for the game client (build 5875): one in-process game started from a Lua world file.
// It keeps its own clock and frames, runs the Lua text it is given in its MoonSharp state (GameApi.lua and any other
// embedded *.lua add the game's API) and shows its world as process memory (GameMemory.cs).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using MoonSharp.Interpreter;

namespace WowGame
{
    public sealed partial class Game
    {
        public const int FrameMs = 20;
        public const int ScriptTimeoutMs = 5000;
        static readonly Dictionary<int, Game> _games = new Dictionary<int, Game>();
        static int _nextProcessId = 7000;
        readonly object _lock = new object();
        readonly Script _lua;
        readonly Table _world;
        readonly Dictionary<string, DynValue> _chunks = new Dictionary<string, DynValue>();
        readonly Stopwatch _clock = Stopwatch.StartNew();
        double _now;
        long _lastMs;
        bool _frameLocked;

        Game(string worldFile)
        {
            WorldFile = Path.GetFullPath(worldFile);
            _lua = new Script(CoreModules.Preset_SoftSandbox);
            var asm = typeof(Game).Assembly;
            foreach (string name in asm.GetManifestResourceNames().Where(n => n.EndsWith(".lua"))
                         .OrderBy(n => n.EndsWith(".GameApi.lua") ? "" : n, StringComparer.Ordinal))
                using (var r = new StreamReader(asm.GetManifestResourceStream(name)))
                    _lua.DoString(r.ReadToEnd(), null, name);
            DynValue world = _lua.DoString(File.ReadAllText(WorldFile), null, Path.GetFileName(WorldFile));
            if (world.Type != DataType.Table)
                throw new InvalidDataException("World file must return a table: " + WorldFile);
            _world = world.Table;
            _now = _world.Get("time").CastToNumber() ?? 1000;
            Call("Game_Load", _world, _now);
        }

        public int ProcessId { get; private set; }
        public string WorldFile { get; }
        public bool HasExited { get; private set; }

        public static Game Start(string worldFile)
        {
            var game = new Game(worldFile);
            lock (_games)
            {
                game.ProcessId = _nextProcessId++;
                _games.Add(game.ProcessId, game);
            }
            return game;
        }

        public static Game ByProcessId(int processId)
        {
            lock (_games)
                return _games.TryGetValue(processId, out Game g) ? g : null;
        }

        DynValue Call(string function, params object[] args)
        {
            return _lua.Call(_lua.Globals.Get(function), args);
        }

        /// <summary>
        /// Game time moves only here, and this runs only when a call enters through InFrame or
        /// LockFrame, so the world stands still between calls, while the real client runs its
        /// frames on its own loop. A call less than FrameMs after the last frame leaves the time as
        /// it is: 45 ms after it, _now grows by 0.045. While the frame is locked, _lastMs follows
        /// the clock, so no time passes at all.
        /// </summary>
        void Frame()
        {
            long ms = _clock.ElapsedMilliseconds;
            if (_frameLocked)
                _lastMs = ms;
            if (ms - _lastMs < FrameMs)
                return;
            _now += (ms - _lastMs) / 1000.0;
            _lastMs = ms;
            Call("Game_Update", _now);
            _dirty = true;
        }

        T InFrame<T>(Func<T> action)
        {
            if (HasExited)
                throw new InvalidOperationException("The game process has exited.");
            lock (_lock)
            {
                Frame();
                try
                {
                    return action();
                }
                catch (InterpreterException e)
                {
                    throw new InvalidOperationException("Lua error: " + e.DecoratedMessage, e);
                }
                finally
                {
                    _dirty = true;
                }
            }
        }

        /// <summary>The game's script entry (FrameScript_Execute): runs Lua text; errors and runaway scripts throw.</summary>
        public void Execute(string code)
        {
            InFrame(() =>
            {
                // MoonSharp keeps every chunk it compiles: each text is compiled once.
                if (!_chunks.TryGetValue(code, out DynValue chunk))
                    _chunks.Add(code, chunk = _lua.LoadString(code, null, "lua"));
                var co = _lua.CreateCoroutine(chunk).Coroutine;
                co.AutoYieldCounter = 10000;
                var sw = Stopwatch.StartNew();
                DynValue r = co.Resume();
                while (r.Type == DataType.YieldRequest)
                {
                    if (sw.ElapsedMilliseconds > ScriptTimeoutMs)
                        throw new InvalidOperationException("Lua error: script ran longer than " + ScriptTimeoutMs + " ms");
                    r = co.Resume();
                }
                return r;
            });
        }

        /// <summary>The game's FrameScript_GetText: a global string or number as text, else null.</summary>
        public string GetText(string name)
        {
            return InFrame(() =>
            {
                DynValue v = _lua.Globals.Get(name);
                if (v.Type == DataType.Number)
                    return v.Number.ToString(CultureInfo.InvariantCulture);
                return v.Type == DataType.String ? v.String : null;
            });
        }

        public void LockFrame()
        {
            lock (_lock)
            {
                Frame();
                _frameLocked = true;
                _dirty = true;
            }
        }

        public void UnlockFrame()
        {
            lock (_lock)
            {
                _frameLocked = false;
                _lastMs = _clock.ElapsedMilliseconds;
                _dirty = true;
            }
        }

        public void ClickToMove(float x, float y, float z) => InFrame(() => Call("Game_ClickToMove", x, y, z));
        public void StopMove() => InFrame(() => Call("Game_StopMove"));
        public void SetFacing(float facing) => InFrame(() => Call("Game_SetFacing", facing));
        public bool Interact(ulong guid) => InFrame(() => Call("Game_Interact", (double)guid).CastToBool());
        public bool ClickTerrain(float x, float y, float z) => InFrame(() => Call("Game_ClickTerrain", x, y, z).CastToBool());

        public bool TraceLine(float x1, float y1, float z1, float x2, float y2, float z2)
        {
            return InFrame(() => Call("Game_TraceLine", x1, y1, z1, x2, y2, z2).CastToBool());
        }
    }
}
