/*
 * Computes walking routes for the bot over a navigation mesh, keeps a record of danger areas that
 * were painted onto that mesh, and manages hand-made off-mesh connections that bridge gaps the
 * mesh cannot cross. Every FindPath overload fills in missing arguments, such as the player
 * position or the current continent, and ends in the full overload. That overload lazily builds
 * the shared Pather, asks it for a route, and patches a partial result with off-mesh connections
 * or a reverse search. Area reports go both to the Pather and to ReportedAreaList, so they can be
 * replayed whenever the Pather loads a mesh tile. The list is cleared whenever the Pather is
 * rebuilt for another continent.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RDManaged;
using robotManager.Helpful;
using wManager.Wow.Enums;
using wManager.Wow.Helpers.PathFinderClass;
using wManager.Wow.ObjectManager;
using Logging = robotManager.Helpful.Logging;
using Math = robotManager.Helpful.Math;
using XmlSerializer = robotManager.Helpful.XmlSerializer;

namespace wManager.Wow.Helpers
{
    public static class PathFinder
    {
        /// <summary>
        /// Read on every call, so a settings change applies to the next search without a restart.
        /// </summary>
        public static bool UsePatherFind
        {
            get { return wManagerSetting.CurrentSetting.UsePathsFinder; }
        }

        /// <summary>
        /// Single Pather shared by all callers; it is built by InitPather and replaced only when
        /// the continent changes.
        /// </summary>
        private static Pather _pather;
        public static Pather Pather
        {
            get { return _pather; }
        }

        /// <summary>
        /// Serializes creation and disposal of _pather so two threads cannot each build a Pather
        /// for the same continent.
        /// </summary>
        private static readonly object _lockPathFinderInitPather = new object();

        /// <summary>
        /// Builds the Pather for the continent the player is on now; errors are logged rather than
        /// thrown.
        /// </summary>
        public static void InitPather()
        {
            try
            {
                InitPather(Usefuls.ContinentNameMpq);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > InitPather(): " + e, true);
            }
        }

        public static void InitPather(string continentNameMpq)
        {
            try
            {
                // ReportedAreaList is taken first: OnMeshFileAdded holds it while it reapplies
                // areas through InitPather.
                lock (ReportedAreaList)
                lock (_lockPathFinderInitPather)
                {
                    // A new Pather is built only when none exists or its continent differs, so
                    // repeated calls for the same continent are cheap.
                    if (_pather == null || _pather.Continent != continentNameMpq)
                    {
                        try
                        {
                            // The old Pather's handlers are detached before it is disposed, so a
                            // late tile event cannot replay areas onto a disposed mesh.
                            if (_pather != null)
                            {
                                try
                                {
                                    _pather.OnMeshFileAdded -= OnMeshFileAdded;
                                    _pather.OnMeshFileRemoved -= OnMeshFileRemoved;
                                }
                                catch
                                {
                                }
                                _pather.Dispose();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        _pather = new Pather(continentNameMpq);
                        // Recorded areas belong to the previous continent's mesh; clearing them
                        // keeps OnMeshFileAdded from replaying them onto the new one.
                        ReportedAreaList.Clear();

                        _pather.OnMeshFileAdded += OnMeshFileAdded;
                        _pather.OnMeshFileRemoved += OnMeshFileRemoved;
                    }
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > InitPather(): " + e, true);
            }
        }

        /// <summary>
        /// Plans from the player's current position; on any error it returns an empty list instead
        /// of throwing.
        /// </summary>
        public static List<Vector3> FindPath(Vector3 to)
        {
            try
            {
                // When both the player and the target are in water, a straight two-point line is
                // returned and the mesh is not queried.
                if (ObjectManager.ObjectManager.Me.Position.IsSwimming() && to.IsSwimming())
                {
                    return new List<Vector3> { ObjectManager.ObjectManager.Me.Position, to };
                }
                Vector3 from = ObjectManager.ObjectManager.Me.Position;
                // A flying player's Z is replaced with the mesh height under it, so the search
                // starts on the ground mesh and not in mid-air.
                if (ObjectManager.ObjectManager.Me.IsFlying)
                {
                    // set bullshit z for flyers
                    from.Z = GetZPosition(from);
                }
                return FindPath(from, to);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > FindPath(Vector3 to): " + e, true);
            }
            return new List<Vector3>();
        }

        public static List<Vector3> FindPath(Vector3 from, Vector3 to)
        {
            try
            {
                return FindPath(from, to, Usefuls.ContinentNameMpq);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > FindPath(): " + e, true);
            }
            return new List<Vector3>();
        }

        /// <summary>
        /// Same as FindPath(Vector3) but also reports whether the route reached the target; the
        /// swimming shortcut always counts as a success.
        /// </summary>
        public static List<Vector3> FindPath(Vector3 to, out bool resultSuccess)
        {
            try
            {
                if (ObjectManager.ObjectManager.Me.Position.IsSwimming() && to.IsSwimming())
                {
                    resultSuccess = true;
                    return new List<Vector3> { ObjectManager.ObjectManager.Me.Position, to };
                }
                Vector3 from = ObjectManager.ObjectManager.Me.Position;
                if (ObjectManager.ObjectManager.Me.IsFlying)
                {
                    // set bullshit z for flyers
                    from.Z = GetZPosition(from);
                }
                return FindPath(from, to, Usefuls.ContinentNameMpq, out resultSuccess);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > FindPath(Vector3 to, out bool resultSuccess): " + e, true);
            }
            resultSuccess = false;
            return new List<Vector3>();
        }

        /// <summary>
        /// Discards the success flag of the full overload; callers get only the point list.
        /// </summary>
        public static List<Vector3> FindPath(Vector3 from, Vector3 to, string continentNameMpq)
        {
            try
            {
                bool resultSuccess;
                return FindPath(from, to, continentNameMpq, out resultSuccess);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > FindPath(): " + e, true);
            }
            return new List<Vector3>();
        }

        public static List<Vector3> FindPath(Vector3 from, Vector3 to, out bool resultSuccess)
        {
            // Assigned before the try because the catch path must still set the out parameter.
            resultSuccess = false;
            try
            {
                return FindPath(from, to, Usefuls.ContinentNameMpq, out resultSuccess);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > FindPath(Vector3 from, Vector3 to, out bool resultSuccess): " + e, true);
            }
            return new List<Vector3>();
        }

        /// <summary>
        /// Full search. addFromAndStart controls whether the start and target points are added at
        /// the two ends, and loadAllTile makes the Pather load every tile first. resultSuccess is
        /// false when the route is only partial.
        /// </summary>
        public static List<Vector3> FindPath(Vector3 from, Vector3 to, string continentNameMpq, out bool resultSuccess, bool addFromAndStart = true, bool loadAllTile = false)
        {
            List<Vector3> path = new List<Vector3>();
            resultSuccess = true;

            try
            {
                // With the pathfinder off, or on the Cosmic continent, the route is just the two
                // endpoints, and resultSuccess stays true.
                if (!UsePatherFind || continentNameMpq == ContinentId.Cosmic.ToStringUtf8())
                {
                    path.Add(@from);
                    path.Add(to);
                    return path;
                }

                Logging.WriteNavigator("Try connection to the remote service > from: " + from +
                                       " to: " + to + " on " +
                                       continentNameMpq + ".");

                // Makes sure _pather matches the requested continent before it is used below.
                InitPather(continentNameMpq);

                if (addFromAndStart)
                    path.Add(@from);
                if(loadAllTile)
                    _pather.LoadAllTiles();
                bool isTargetUnreachable;
                // The search is limited by 15000 and keeps the configured wall distance.
                // isTargetUnreachable is set when the end of the reached mesh is not the target.
                path = _pather.FindPath(@from, to, out resultSuccess, out isTargetUnreachable, 15000, wManagerSetting.CurrentSetting.WallDistancePathFinder);

                // A null or empty result skips all post-processing and falls through to the
                // fallback at the end.
                if (path != null && path.Count > 0)
                {
                    // When the first search fails, it is run again toward the last point it
                    // reached, with wall distance 0, so a tight passage can still yield a usable
                    // route.
                    if (!resultSuccess)
                    {
                        path = _pather.FindPath(@from, path[path.Count - 1], out resultSuccess, out isTargetUnreachable, 15000, 0.0f, true);
                    }

                    // Off-mesh connections are tried only when the mesh route stops short of the
                    // target but the search itself succeeded, and the search distance setting is
                    // above zero.
                    if (isTargetUnreachable && resultSuccess && wManagerSetting.CurrentSetting.OffMeshConnectionsSearchDistance > 0)
                    {
                        bool connection = false;
                        try
                        {
                            // Candidates are tried in order of the distance from the start to
                            // their entry plus the distance from their exit to the target. For
                            // example, 30 + 20 = 50 yards is tried before 10 + 60 = 70 yards.
                            foreach (OffMeshConnection offMeshConnection in OffMeshConnections.GetOffMeshConnectionForCurrentContinent().OrderBy(c => c.Path[0].DistanceTo(from) + c.Path[c.Path.Count - 1].DistanceTo(to)))
                            {
                                // A connection whose entry is farther than the search distance,
                                // measured in 2D, from both endpoints is still kept if any point
                                // of the current route passes within that distance of the entry.
                                if (from.DistanceTo2D(offMeshConnection.Path[0]) > wManagerSetting.CurrentSetting.OffMeshConnectionsSearchDistance &&
                                    to.DistanceTo2D(offMeshConnection.Path[0]) > wManagerSetting.CurrentSetting.OffMeshConnectionsSearchDistance)
                                {
                                    bool skip = true;
                                    foreach (Vector3 vector3 in path)
                                    {
                                        if (vector3.DistanceTo2D(offMeshConnection.Path[0]) < wManagerSetting.CurrentSetting.OffMeshConnectionsSearchDistance)
                                        {
                                            skip = false;
                                            break;
                                        }
                                    }
                                    if(skip)
                                        continue;
                                }
                                // Both legs must be reachable: start to the connection entry, then
                                // connection exit to the target. Only then are the two legs and
                                // the connection's own points spliced together as the new route.
                                List<Vector3> beginPath = _pather.FindPath(@from, offMeshConnection.Path[0], out resultSuccess, out isTargetUnreachable, 15000, wManagerSetting.CurrentSetting.WallDistancePathFinder);
                                if (resultSuccess && !isTargetUnreachable)
                                {
                                    List<Vector3> endPath = _pather.FindPath(offMeshConnection.Path[offMeshConnection.Path.Count - 1], to, out resultSuccess, out isTargetUnreachable, 15000, wManagerSetting.CurrentSetting.WallDistancePathFinder);
                                    if (resultSuccess && !isTargetUnreachable)
                                    {
                                        Logging.WriteNavigator("I use a dedicated path to move from one mesh to another.");
                                        path.Clear();
                                        path.AddRange(beginPath);
                                        path.AddRange(offMeshConnection.Path);
                                        path.AddRange(endPath);
                                        connection = true;
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Logging.WriteError("PathFinder > OffMeshConnections > connections: " + e, true);
                        }
                        // The loop overwrote both flags on each attempt, so they are set here from
                        // the outcome alone. When no connection worked, the route is marked
                        // unreachable but successful, so the reverse search below still runs.
                        if (connection)
                        {
                            isTargetUnreachable = false;
                            resultSuccess = true;
                        }
                        else
                        {
                            isTargetUnreachable = true;
                            resultSuccess = true;
                        }
                    }

                    // The target lies off the reached mesh, so a second search runs backward from
                    // the target to the last reached point with no wall distance. Reversed, it
                    // starts at that point, and it replaces it. resultSuccess is still forced to
                    // false afterwards, so callers always see this path as partial.
                    if (isTargetUnreachable && resultSuccess)
                    {
                        List<Vector3> newPath = _pather.FindPath(to, path[path.Count - 1], out resultSuccess, out isTargetUnreachable, 15000, 0.0f);
                        if (newPath != null && newPath.Count > 1 && resultSuccess)
                        {
                            if (path.Count > 1)
                                path.RemoveAt(path.Count - 1);
                            newPath.Reverse();
                            path.AddRange(newPath);
                        }

                        resultSuccess = false;
                        isTargetUnreachable = true;
                    }

                    if (addFromAndStart)
                        path.Add(to);

                    // Drops consecutive points less than 0.01 yards apart. i is stepped back so
                    // the kept point is compared with its new neighbour; for example [A, A', A'',
                    // B] becomes [A, B].
                    for (int i = 0; i <= path.Count - 2; i++)
                    {
                        if (path[i].DistanceTo(path[i+1]) < 0.01)
                        {
                            path.RemoveAt(i+1);
                            i--;
                        }
                    }

                    #region Fix z-axe power leveling
                    if (wManagerSetting.CurrentSetting.PathFinderPostionOffset > 0)
                    {
                        // Walks backward over the inner points only, so the first and last points
                        // keep their place. Because the walk goes backward, path[i - 1] is still
                        // the unmodified point when path[i] is shifted by the configured offset.
                        for (int i = path.Count - 2; i > 0; i--)
                        {
                            Vector3 newV = Math.GetPostionOffsetBy3DDistance(path[i - 1], path[i],
                                wManagerSetting.CurrentSetting.PathFinderPostionOffset);
                            // The replaced point keeps the action of the point it replaces.
                            newV.Action = path[i].Action;
                            path[i] = newV;
                        }
                    }
                    #endregion

                    Logging.WriteNavigator("Way found, it requires " + path.Count() + " manoeuvres and has " +
                                           Math.DistanceListVectors3(path) + " yds.");

                    return path;
                }
            }
            catch(Exception e)
            {
                // Exceptions are written only to the console here, and control falls through to
                // the fallback route below.
                Console.WriteLine("PathFinder > FindPath(): " + e);
            }

            try
            {
                Console.WriteLine("Attempts with bad results");

                // Fallback after an error or an empty result: the route is always marked failed
                // and holds at most the two endpoints.
                resultSuccess = false;
                path = new List<Vector3>();
                if (addFromAndStart)
                {
                    // An endpoint whose X, Y and Z are all within 0.1 of zero is left out; for
                    // example (0.05, 0, 0) is dropped and (0.2, 0, 0) is kept.
                    if (from != null)
                        if (System.Math.Abs(from.X - 0) > 0.1f || System.Math.Abs(from.Y - 0) > 0.1f || System.Math.Abs(from.Z - 0) > 0.1f)
                            path.Add(@from);
                    if (to != null)
                        if (System.Math.Abs(to.X - 0) > 0.1f || System.Math.Abs(to.Y - 0) > 0.1f || System.Math.Abs(to.Z - 0) > 0.1f)
                            path.Add(to);
                }
                return path;
            }
            catch
            {
                
            }
            return new List<Vector3>();
        }

        /// <summary>
        /// Asks the mesh for the height at the point's X and Y. It returns 0 when the lookup
        /// throws, so a 0 can mean failure as well as a real height.
        /// </summary>
        public static float GetZPosition(Vector3 point, bool strict = false)
        {
            try
            {
                InitPather();
                return _pather.FindZ(point, strict);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > GetZPosition(): " + e, true);
            }
            return 0;
        }

        /// <summary>
        /// Records the area before marking it on the mesh, so it is replayed on the mesh each time
        /// a tile containing it loads.
        /// </summary>
        public static bool ReportDangerArea(Vector3 position, float radius)
        {
            try
            {
                InitPather();
                AddReportedArea(new ReportAreaStruct(position, radius, RD.PolyArea.Danger));
                return _pather.ReportDangerArea(position, radius);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > ReportDangerArea(): " + e, true);
            }
            return false;
        }

        public static bool ReportBigDangerArea(Vector3 position, float radius)
        {
            try
            {
                InitPather();
                AddReportedArea(new ReportAreaStruct(position, radius, RD.PolyArea.Bigdanger));
                return _pather.ReportBigDangerArea(position, radius);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > ReportBigDangerArea(): " + e, true);
            }
            return false;
        }

        /// <summary>
        /// Marks the area normal on the mesh only. It is never added to ReportedAreaList, so a
        /// normal area is not replayed when tiles load.
        /// </summary>
        public static bool ReportNormalArea(Vector3 position, float radius)
        {
            try
            {
                InitPather();
                if (_pather.ReportNormalArea(position, radius))
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > ReportNormalArea(): " + e, true);
            }
            return false;
        }

        /// <summary>
        /// addToList is false when OnMeshFileAdded replays a stored area, so the replay does not
        /// add to the list it is walking. Areas of the default PolyArea value are never recorded.
        /// </summary>
        public static bool ReportArea(Vector3 position, float radius, RD.PolyArea areaType, bool addToList = true)
        {
            try
            {
                InitPather();
                if (addToList && areaType != default(RD.PolyArea))
                {
                    AddReportedArea(new ReportAreaStruct(position, radius, areaType));
                }
                return _pather.ReportArea(position, radius, areaType);
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > ReportArea(): " + e, true);
            }
            return false;
        }

        /// <summary>
        /// Reset to normal areas of the specified type. (WARNING : Can have side effects)
        /// </summary>
        /// <param name="areaType"></param>
        public static void ResetAreaByType(RD.PolyArea areaType)
        {
            try
            {
                
                // Holding the list lock across the whole reset keeps other threads from adding
                // areas of this type between the reset and the removal.
                lock (ReportedAreaList)
                {
                    List<ReportAreaStruct> reportAreaStruct = GetReportedAreaByType(areaType);
                    foreach (ReportAreaStruct areaStruct in reportAreaStruct)
                    {
                        // Each area of the type is set back to normal on the mesh before the whole
                        // type is dropped from the list.
                        ReportNormalArea(areaStruct.Position, areaStruct.Radius);
                    }
                    RemoveAllReportedArea(areaType);
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > ResetAreaByType(): " + e, true);
            }
        }

        /// <summary>
        /// Reset to normal areas of the specified type. (WARNING : Can have side effects)
        /// </summary>
        /// <param name="position"></param>
        /// <param name="radius"></param>
        /// <param name="areaType"></param>
        public static void ResetArea(Vector3 position, float radius, RD.PolyArea areaType)
        {
            try
            {
                // GetReportedArea returns a copy, so removing entries from ReportedAreaList inside
                // this loop does not disturb the enumeration.
                lock (ReportedAreaList)
                {
                    foreach (ReportAreaStruct areaStruct in GetReportedArea(position, radius, areaType))
                    {
                        ReportNormalArea(areaStruct.Position, areaStruct.Radius);
                        ReportedAreaList.Remove(areaStruct);
                    }
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("PathFinder > ResetArea(): " + e, true);
            }
        }

        /// <summary>
        /// One stored area report: centre in game coordinates, radius, and the area type to
        /// reapply.
        /// </summary>
        private struct ReportAreaStruct
        {
            public Vector3 Position;
            public float Radius;
            public RD.PolyArea AreaType;

            public ReportAreaStruct(Vector3 position, float radius, RD.PolyArea areaType)
            {
                Position = position;
                Radius = radius;
                AreaType = areaType;
            }

            /// <summary>
            /// Two reports match when they have the same type, radii within 0.01, and centres
            /// within 0.01 yards of each other.
            /// </summary>
            public bool EqualAt(ReportAreaStruct area)
            {
                return area.AreaType == AreaType
                    && System.Math.Abs(area.Radius - Radius) < 0.01f
                    && Position.DistanceTo(area.Position) < 0.01f;
            }
        }

        /// <summary>
        /// Also serves as the lock object for area state; InitPather takes it before
        /// _lockPathFinderInitPather.
        /// </summary>
        private static readonly List<ReportAreaStruct> ReportedAreaList = new List<ReportAreaStruct>();

        /// <summary>
        /// A report matching an existing one under EqualAt is ignored. Past 10000 entries the
        /// oldest is dropped, so the first report added is the first one forgotten.
        /// </summary>
        private static void AddReportedArea(ReportAreaStruct area)
        {
            lock (ReportedAreaList)
            {
                foreach (ReportAreaStruct reportAreaStruct in ReportedAreaList)
                {
                    if (area.EqualAt(reportAreaStruct))
                        return;
                }

                ReportedAreaList.Add(area);

                if(ReportedAreaList.Count > 10000)
                    ReportedAreaList.RemoveAt(0);
            }
        }

        /// <summary>
        /// Returns a new list, so callers can change ReportedAreaList while they walk the result.
        /// </summary>
        private static List<ReportAreaStruct> GetReportedAreaByType(RD.PolyArea areaType)
        {
            List<ReportAreaStruct> reportAreaStruct = new List<ReportAreaStruct>();
            lock (ReportedAreaList)
            {
                foreach (ReportAreaStruct polyArea in ReportedAreaList)
                {
                    if (polyArea.AreaType == areaType)
                    {
                        reportAreaStruct.Add(polyArea);
                    }
                }
                return reportAreaStruct;
            }
        }

        /// <summary>
        /// Matches by EqualAt against a report built from the arguments, so position and radius
        /// must agree within 0.01 and not just overlap.
        /// </summary>
        private static List<ReportAreaStruct> GetReportedArea(Vector3 position, float radius, RD.PolyArea areaType)
        {
            ReportAreaStruct areaStruct = new ReportAreaStruct(position, radius, areaType);
            List<ReportAreaStruct> reportAreaStruct = new List<ReportAreaStruct>();
            lock (ReportedAreaList)
            {
                foreach (ReportAreaStruct reportArea in ReportedAreaList)
                {
                    if (reportArea.EqualAt(areaStruct))
                    {
                        reportAreaStruct.Add(reportArea);
                    }
                }
                return reportAreaStruct;
            }
        }

        private static void RemoveAllReportedArea(RD.PolyArea areaType)
        {
            lock (ReportedAreaList)
            {
                for (int i = ReportedAreaList.Count - 1; i >= 0; i--)
                {
                    if (ReportedAreaList[i].AreaType == areaType)
                    {
                        ReportedAreaList.RemoveAt(i);
                    }
                }
            }
        }

        private static void OnMeshFileRemoved(float tileX, float tileY)
        {

        }

        /// <summary>
        /// Runs when the Pather loads a tile. It computes that tile's bounds in Recast X and Z from
        /// Utility.Origin and Utility.TileSize, then reapplies every stored area whose centre lies
        /// strictly inside those bounds.
        /// </summary>
        private static void OnMeshFileAdded(float tileX, float tileY)
        {
            // The tile's Y index maps to Recast Z, because the bounds are built in Recast X and Z.
            float tileMinX = Utility.Origin[0] + tileX*Utility.TileSize;
            float tileMinZ = Utility.Origin[2] + tileY * Utility.TileSize;
            float tileMaxX = tileMinX + Utility.TileSize;
            float tileMaxZ = tileMinZ + Utility.TileSize;
            
            lock (ReportedAreaList)
            {
                for (int i = 0; i < ReportedAreaList.Count; i++)
                {
                    ReportAreaStruct reportAreaStruct = ReportedAreaList[i];
                    // Convert WoW to RECAST
                    Vector3 position = Utility.ToRecast(reportAreaStruct.Position); 
                    // The bounds are exclusive, so a centre lying exactly on a tile edge is
                    // reapplied to neither tile.
                    if (position.X > tileMinX && position.X < tileMaxX
                        && position.Z > tileMinZ && position.Z < tileMaxZ)
                    {
                        ReportArea(reportAreaStruct.Position, reportAreaStruct.Radius, reportAreaStruct.AreaType, false);
                    }
                }
            }
        }

        /// <summary>
        /// Store of user off-mesh connections, kept in an XML file under the application folder and
        /// merged with built-in defaults when a path is planned.
        /// </summary>
        public static class OffMeshConnections
        {
            private static List<OffMeshConnection> _meshConnection;

            /// <summary>
            /// The list is created first so that Load, and any Save it triggers, always have a
            /// non-null list to work with.
            /// </summary>
            static OffMeshConnections()
            {
                _meshConnection = new List<OffMeshConnection>();
                Load();
            }

            /// <summary>
            /// Add a OffMeshConnection to use instead of a path if your bot can't follow it with the pathfinder.
            /// </summary>
            /// <param name="offMeshConnection">Required: The OffMeshConnection to use.</param>
            /// <param name="skipIfAlreadyInList">Optional: Check if a OffMeshConnection close to this Add is already applied.</param>
            public static void Add(OffMeshConnection offMeshConnection, bool skipIfAlreadyInList = true)
            {
                // Exceptions are swallowed, so a failed Add leaves the list unchanged and reports
                // nothing.
                try
                {
                    lock (MeshConnection)
                    {
                        // With skipIfAlreadyInList, a connection that IsSame reports as equal to
                        // one already stored is not added again.
                        if (skipIfAlreadyInList)
                        {
                            foreach (OffMeshConnection connection in MeshConnection)
                            {
                                if (connection.IsSame(offMeshConnection))
                                    return;
                            }
                        }
                        MeshConnection.Add(offMeshConnection);
                    }
                }
                catch
                {
                    
                }
            }

            /// <summary>
            /// A null list is ignored; each entry goes through Add with the same duplicate rule.
            /// </summary>
            public static void AddRange(List<OffMeshConnection> offMeshConnections, bool skipIfAlreadyInList = true)
            {
                if (offMeshConnections == null)
                    return;
                foreach (OffMeshConnection connection in offMeshConnections)
                {
                    Add(connection, skipIfAlreadyInList);
                }
            }

            /// <summary>
            /// All the OffMeshConnection to use instead of a path if your bot can't follow it with the pathfinder.
            /// </summary>
            public static List<OffMeshConnection> MeshConnection
            {
                get { return _meshConnection; }
                // Replacing the list also changes the object used as the lock by Add and
                // GetOffMeshConnectionForCurrentContinent.
                set { _meshConnection = value; }
            }

            /// <summary>
            /// Return useful OffMeshConnection for the current continent.
            /// </summary>
            /// <returns>A list of OffMeshConnection</returns>
            public static List<OffMeshConnection> GetOffMeshConnectionForCurrentContinent()
            {
                // Builds a new list that holds the user connections followed by the defaults. It
                // keeps only those for every continent (-1) or the current continent that have at
                // least two points, so callers can index Path[0] and the last point.
                List<OffMeshConnection> list = new List<OffMeshConnection>();
                List<OffMeshConnection> offMeshConnectionTmp = new List<OffMeshConnection>();
                lock (_meshConnection)
                {
                    offMeshConnectionTmp.AddRange(MeshConnection);
                    offMeshConnectionTmp.AddRange(DefaultConstSettings.OffMeshConnectionsDefault);
                    for (int i = 0; i < offMeshConnectionTmp.Count; i++)
                    {
                        if (offMeshConnectionTmp[i].ContinentId == -1 || offMeshConnectionTmp[i].ContinentId == Usefuls.ContinentId)
                        {
                            if (offMeshConnectionTmp[i].Path.Count >= 2)
                                list.Add(offMeshConnectionTmp[i]);
                        }
                    }
                }
                return list;
            }

            /// <summary>
            /// Save OffMeshConnection to disk.
            /// </summary>
            public static void Save()
            {
                try
                {
                    // A null list is replaced with an empty one first, so an empty file is written
                    // rather than nothing.
                    if (_meshConnection == null)
                    {
                        _meshConnection = new List<OffMeshConnection>();
                    }

                    XmlSerializer.Serialize(FileName, _meshConnection);
                }
                catch (Exception e)
                {
                    Logging.WriteError("OffMeshConnections > Save(): " + e, true);
                }
            }

            /// <summary>
            /// Load OffMeshConnection from disk.
            /// </summary>
            public static void Load()
            {
                try
                {
                    // A missing or blank file is created by saving the current list, and nothing
                    // is read.
                    if (!File.Exists(FileName) || String.IsNullOrWhiteSpace(File.ReadAllText(FileName)))
                    {
                        Save();
                        return;
                    }

                    _meshConnection = XmlSerializer.Deserialize<List<OffMeshConnection>>(FileName);
                }
                catch (Exception e)
                {
                    Logging.WriteError("OffMeshConnections > Load(): " + e, true);
                }
                finally
                {
                    // Whatever happened above, including a failed read, leaves _meshConnection
                    // non-null for the callers that lock on it.
                    if (_meshConnection == null)
                    {
                        _meshConnection = new List<OffMeshConnection>();
                    }
                }
            }

            /// <summary>
            /// OffMeshConnection File path.
            /// </summary>
            public static string FileName
            {
                get { return Application.StartupPath + @"\Data\OffMeshConnections.xml"; }
            }
        }

        [Serializable]
        public class OffMeshConnection
        {
            /// <summary>
            /// The parameterless constructor gives the XML serializer an empty path, every
            /// continent (-1) and an empty name.
            /// </summary>
            public OffMeshConnection()
            {
                Path = new List<Vector3>();
                ContinentId = -1;
                Name = string.Empty;
            }


            /// <summary>
            /// Add a OffMeshConnection to use instead of a path if your bot can't follow it with the pathfinder.
            /// </summary>
            /// <param name="path">Required: The key information for add OffMeshConnection. List must have 2 Vector minimum.</param>
            /// <param name="continentId">optional: -1 = All continents</param>
            public OffMeshConnection(List<Vector3> path, int continentId = -1)
            {
                // The caller's list is kept as given. Name is not set here, so it remains null
                // until assigned.
                Path = path;
                ContinentId = continentId;
            }

            public List<Vector3> Path { get; set; }
            public int ContinentId { get; set; }

            public string Name { get; set; }

            /// <summary>
            /// Two connections are the same when their continent and point count match and every
            /// pair of points at the same index is within 0.1 yards. Any null input returns false.
            /// </summary>
            public bool IsSame(OffMeshConnection o)
            {
                try
                {
                    if (o != null && o.Path != null && Path != null && ContinentId == o.ContinentId && Path.Count == o.Path.Count)
                    {
                        for (int i = 0; i < Path.Count; i++)
                        {
                            if (Path[i].DistanceTo(o.Path[i]) > 0.1)
                                return false;
                        }
                        return true;
                    }
                }
                catch { }
                return false;
            }

            /// <summary>
            /// When Name and Path are set, the text is the name followed by the continent id cast
            /// to the ContinentId enum. Otherwise it falls back to the default object text.
            /// </summary>
            public override string ToString()
            {
                try
                {
                    if (Name != null && Path != null)
                        return Name + " -> " + (ContinentId)ContinentId;
                }
                catch { }
                return base.ToString();
            }
        }
    }

}
