using System;
using System.Collections.Generic;
using System.Threading;
using robotManager.Helpful;
using wManager.Wow.ObjectManager;
using Timer = robotManager.Helpful.Timer;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// Walks the character along a path by click-to-move, one point after the other, on a thread of its own. A path started in
    /// a fight ends with the fight.
    /// </summary>
    public static class MovementManager
    {
        private const float PointReached = 1.5f;
        private static readonly object _lock = new object();
        private static Thread _thread;
        private static Thread _owner;
        private static volatile bool _stop;

        /// <summary>Held while the facing is set for the action that follows it (Blink away): the fight loop's Face waits.</summary>
        public static readonly object FacingLock = new object();

        public static bool InMovement
        {
            get { Thread thread = _thread; return thread != null && thread.IsAlive; }
        }

        public static void Go(List<Vector3> path)
        {
            lock (_lock)
            {
                Halt();
                if (path == null || path.Count == 0)
                    return;
                List<Vector3> points = new List<Vector3>(path);
                _stop = false;
                _owner = Thread.CurrentThread;
                bool inFight = Fight.InFight;
                _thread = new Thread(() => Follow(points, inFight)) { IsBackground = true, Name = "MovementManager" };
                _thread.Start();
            }
        }

        private static void Follow(List<Vector3> points, bool inFight)
        {
            try
            {
                foreach (Vector3 point in points)
                {
                    Vector3 last = ObjectManager.ObjectManager.Me.Position;
                    Timer stuck = new Timer(3000);
                    Hook.ClickToMove(point);
                    while (!_stop && ObjectManager.ObjectManager.Me.Position.DistanceTo(point) > PointReached)
                    {
                        if (!Conditions.InGameAndConnected || ObjectManager.ObjectManager.Me.IsDead || FightEnded(inFight))
                            return;
                        Thread.Sleep(50);
                        if (stuck.IsReady)
                        {
                            if (ObjectManager.ObjectManager.Me.Position.DistanceTo(last) < 1)
                            {
                                Logging.WriteNavigator("MovementManager: stuck before " + point);
                                return;
                            }
                            last = ObjectManager.ObjectManager.Me.Position;
                            stuck.Reset();
                            Hook.ClickToMove(point);
                        }
                    }
                    if (_stop)
                        return;
                }
                // The last point is walked to its end: the path is followed until the character stands.
                while (!_stop && ObjectManager.ObjectManager.Me.GetMove && !FightEnded(inFight))
                    Thread.Sleep(50);
            }
            catch (Exception e)
            {
                Logging.WriteError("MovementManager > Follow(): " + e, true);
            }
        }

        /// <summary>The fight that the path was started in is over (its target dead, the bot stopped): the character halts.</summary>
        private static bool FightEnded(bool inFight)
        {
            if (!inFight || Fight.InFight)
                return false;
            Hook.StopMove();
            return true;
        }

        /// <summary>
        /// Goes straight towards the unit; a following call goes on from where the character is. A path that another thread
        /// follows goes on first.
        /// </summary>
        public static void MoveTo(WoWUnit unit)
        {
            try
            {
                if (!FollowedElsewhere)
                    Hook.ClickToMove(unit.Position);
            }
            catch (Exception e)
            {
                Logging.WriteError("MovementManager > MoveTo(): " + e, true);
            }
        }

        public static void Face(WoWUnit unit)
        {
            try
            {
                Vector3 me = ObjectManager.ObjectManager.Me.Position;
                Vector3 to = unit.Position;
                double facing = System.Math.Atan2(to.Y - me.Y, to.X - me.X);
                lock (FacingLock)
                    Hook.SetFacing((float)(facing < 0 ? facing + 2 * System.Math.PI : facing));
            }
            catch (Exception e)
            {
                Logging.WriteError("MovementManager > Face(): " + e, true);
            }
        }

        /// <summary>
        /// True while a path that another thread started is followed: a fight loop stops only the moves it made, and a
        /// fight class's own run goes its distance.
        /// </summary>
        private static bool FollowedElsewhere
        {
            get { return InMovement && _owner != Thread.CurrentThread; }
        }

        /// <summary>
        /// Stops following the path and halts the character (not a path that another thread follows).
        /// </summary>
        public static void StopMove()
        {
            if (!FollowedElsewhere)
                Halt();
        }

        private static void Halt()
        {
            _stop = true;
            Thread thread = _thread;
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(2000);
            _thread = null;
            StopMoveTo();
        }

        /// <summary>
        /// Halts the current click-to-move (not that of a path another thread follows); a path being followed clicks its
        /// next point again.
        /// </summary>
        public static void StopMoveTo()
        {
            if (FollowedElsewhere)
                return;
            try
            {
                Hook.StopMove();
            }
            catch (Exception e)
            {
                Logging.WriteError("MovementManager > StopMoveTo(): " + e, true);
            }
        }
    }
}
