/*
 * Walks the player to a position and interacts with the nearest matching unit or game object
 * there. ToPosition follows a path-finder path, polling every 50 ms, and gives up if the player
 * comes under attack while not mounted. Both public methods lead into ToPositionAndInteract, which
 * searches for a target only after arrival. Every outcome, including exceptions, is reported as a
 * bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using robotManager.Helpful;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Bot.Tasks
{
    public static class GoToTask
    {
        /// <summary>
        /// The distance within which a position counts as reached and a target as in range.
        /// </summary>
        private const float InteractDistance = 4.5f;

        /// <summary>
        /// Goes to the position through the path finder, then interacts with the nearest unit of that entry.
        /// </summary>
        public static bool ToPositionAndIntecractWithNpc(Vector3 position, int entry)
        {
            return ToPositionAndInteract(position, () => ObjectManager.ObjectManager.GetObjectWoWUnit().Where(u => u.Entry == entry && u.IsAlive).Cast<WoWObject>());
        }

        public static bool ToPositionAndIntecractWithGameObject(Vector3 position, int entry)
        {
            return ToPositionAndInteract(position, () => ObjectManager.ObjectManager.GetObjectWoWGameObject().Where(o => o.Entry == entry).Cast<WoWObject>());
        }

        private static bool ToPositionAndInteract(Vector3 position, Func<IEnumerable<WoWObject>> candidates)
        {
            try
            {
                if (!ToPosition(position))
                    return false;
                // Candidates are queried here, after arrival, so the list holds the objects seen
                // at the destination; the nearest one wins.
                WoWObject target = candidates().OrderBy(o => o.GetDistance).FirstOrDefault();
                if (target == null)
                {
                    Logging.Write("GoToTask: nothing to interact with near " + position);
                    return false;
                }
                // Example: a nearest target 12 away is beyond 4.5, so the player walks to it
                // first; a target 3 away is used directly.
                if (target.GetDistance > InteractDistance && !ToPosition(target.Position))
                    return false;
                Thread.Sleep(Usefuls.Latency);
                return Interact.InteractGameObject(target.GetBaseAddress, true);
            }
            catch (Exception e)
            {
                Logging.WriteError("GoToTask > ToPositionAndInteract(): " + e, true);
                return false;
            }
        }

        private static bool ToPosition(Vector3 position)
        {
            // Already within 4.5 means no path is requested at all.
            if (ObjectManager.ObjectManager.Me.Position.DistanceTo(position) <= InteractDistance)
                return true;
            List<Vector3> path = PathFinder.FindPath(position);
            MovementManager.Go(path);
            // The loop also ends on disconnect or death. Success then depends only on the final
            // distance, so a path that ends short still returns false.
            while (MovementManager.InMovement && Conditions.InGameAndConnected && !ObjectManager.ObjectManager.Me.IsDead)
            {
                if (Conditions.IsAttackedAndCannotIgnore)
                {
                    MovementManager.StopMove();
                    return false;
                }
                Thread.Sleep(50);
            }
            MovementManager.StopMove();
            return ObjectManager.ObjectManager.Me.Position.DistanceTo(position) <= InteractDistance;
        }
    }
}
