#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RDManaged;
using Timer = robotManager.Helpful.Timer;
using System.Threading;
using robotManager.Helpful;

#endregion

namespace wManager.Wow.Helpers.PathFinderClass
{
    public class Pather
    {
        public static readonly Object PathFinderLocker = new Object();
        private static List<string> ExistAlreadyTile = new List<string>();
        private static readonly string UrlServer = Usefuls.NavigatorUrlProvider;
        private static readonly string UrlServerExist = UrlServer + "Exist?mapName=";
        private readonly RD _rd;
        private readonly string _meshPath;
        private NavMeshQueryCallbackDelegate _navMeshQueryCallbackDelegate;

        public string Continent { get; private set; }
        /// <summary>
        /// Only the read of the reference is locked. Calls made on the returned RD are not.
        /// </summary>
        public RD RD { get { lock (PathFinderLocker) { return _rd; } } }

        public Pather(string continent)
        {
            lock (PathFinderLocker)
            {
                try
                {
                    Continent = continent;
                    _meshPath = Application.StartupPath + Usefuls.MeshesFolder;

                    Directory.CreateDirectory(_meshPath);
                    _navMeshQueryCallbackDelegate = new NavMeshQueryCallbackDelegate();
                    _navMeshQueryCallbackDelegate.OnNavMeshQueryCallback += state_OnNavMeshQueryCallback;

                    _rd = new RD(Utility.RDSettings, _navMeshQueryCallbackDelegate);
                    // Starting a new Pather lets every tile be asked from the server again.
                    ExistAlreadyTile.Clear();

                    // When RD fails to initialise, the server check is skipped. Every other method
                    // then returns early on IsInitialized.
                    if (!_rd.IsInitialized)
                    {
                        Logging.WriteNavigator(Usefuls.LogNavigatorNavMeshInitializationFailed);
                        return;
                    }
                    LoadServerMmap();
                }
                catch (Exception e)
                {
                    Logging.WriteError(Usefuls.LogNavigatorErrorWhenInitializingPathFinder + e, true);
                }
            }
        }

        /// <summary>
        /// Called by RD with a position in Recast coordinates. The tiles around that position are
        /// loaded so the query can continue into areas not yet in memory.
        /// </summary>
        void state_OnNavMeshQueryCallback(float[] pos)
        {
            Vector3 v = new Vector3(Utility.ToWoW(pos));
            LoadAround(v);
        }

        /// <summary>
        /// Clears the cached tiles when the server reports a new mesh version.
        /// </summary>
        private void LoadServerMmap()
        {
            try
            {
                string iD = Others.GetRequest(UrlServerExist, "face" + Continent);
                // Parentheses and spaces are stripped before parsing. Only a positive number leads
                // to a cache check; zero, negative or unparsable replies leave the cache
                // untouched.
                if (Others.ParseInt(
                    iD.Replace("(", "").Replace(")", "").Replace(" ", "")) > 0)
                {
                    string path = _meshPath + @"\" + Continent + @"\";
                    Directory.CreateDirectory(path);
                    // Cached tile, navigator and "locker" files are deleted when this check fails
                    // or face.txt no longer matches the server reply. face.txt is then rewritten
                    // with the reply, so the next start with the same reply keeps the cache.
                    if (!File.Exists(path + "face.txt") || (File.ReadAllText(path + @"face.txt").Trim() != iD.Trim()))
                    {
                        foreach (string tileFile in Directory.GetFiles(_meshPath, Continent + "_*"))
                        {
                            if (tileFile.EndsWith(Usefuls.ExtensionTileMeshAndJump) ||
                                tileFile.EndsWith(Usefuls.ExtensionNavigator) || tileFile.EndsWith("locker"))
                                File.Delete(tileFile);
                        }
                        File.WriteAllText(path + "face.txt", iD.Trim());
                    }
                }
            }
            catch (Exception) { }
           
        }

        public void Dispose()
        {
            lock (PathFinderLocker)
            {
                try
                {
                    // Unsubscribes before disposing RD, so no tile loading is started from a late
                    // callback. Errors during disposal are ignored.
                    _navMeshQueryCallbackDelegate.OnNavMeshQueryCallback -= state_OnNavMeshQueryCallback;
                    if (_rd != null && _rd.IsInitialized)
                        _rd.Dispose();
                }
                catch (Exception)
                {
                }
            }
        }

        public bool ReportDangerArea(Vector3 position, float radius)
        {
            try
            {
                return ReportArea(position, radius, RD.PolyArea.Danger);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > ReportDangerArea(): " + e, true);
                return false;
            }
        }

        public bool ReportBigDangerArea(Vector3 position, float radius)
        {
            try
            {
                return ReportArea(position, radius, RD.PolyArea.Bigdanger);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > ReportBigDangerArea(): " + e, true);
                return false;
            }
        }

        public bool ReportNormalArea(Vector3 position, float radius)
        {
            try
            {
                return ReportArea(position, radius, RD.PolyArea.Ground);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > ReportNormalArea(): " + e, true);
                return false;
            }
        }

        public bool ReportArea(Vector3 position, float radius, RD.PolyArea areaType)
        {
            try
            {
                if (!_rd.IsInitialized) return false;
                lock (PathFinderLocker)
                {
                    // The search extents are 0.5 wide and 10 high around the circle centre.
                    return _rd.MarkAreaInCircle(
                        Utility.ToFloatArray(Utility.ToRecast(position)),
                        radius, new[] { 0.5f, 10f, 0.5f }, areaType);
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > ReportArea(): " + e, true);
                return false;
            }
        }

        public string GetTilePath(int x, int y)
        {
            try
            {
                return string.Format(@"{0}\{1}", _meshPath, GetTileName(x, y));
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > GetTilePath(): " + e, true);
                return "";
            }
        }

        public string GetTileName(int x, int y, bool continentNameOnly = false)
        {
            try
            {
                string continentName = Continent;
                if (continentNameOnly) return continentName;
                // For example, x = 12 and y = 34 give Continent + "_12_34" + the tile extension.
                return string.Format("{0}_{1}_{2}{3}", continentName, x, y, Usefuls.ExtensionTileMeshAndJump);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > GetTileName(): " + e, true);
                return string.Empty;
            }
        }

        public static void GetTileByLocation(Vector3 loc, out float x, out float y)
        {
            try
            {
                GetTileByLocation(Utility.ToFloatArray(Utility.ToRecast(loc)), out x, out y);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > GetTileByLocation(): " + e, true);
                x = 0f; y = 0f;
            }
        }
        public static void GetTileByLocation(float[] loc, out float x, out float y)
        {
            try
            {
                // Uses Recast x and z (index 0 and 2), and the result is fractional. For example,
                // loc[0] = Origin[0] + 2.5 * TileSize gives tile x 2.5; callers floor it to get
                // the tile index.
                x = (loc[0] - Utility.Origin[0]) / Utility.TileSize;
                y = (loc[2] - Utility.Origin[2]) / Utility.TileSize;
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > GetTileByLocation(): " + e, true);
                x = 0f; y = 0f;
            }
        }

        public static void GetLocationByTile(float x, float y, out float[] loc)
        {
            GetLocationByTile((double)x, (double)y, out loc);
        }

        public static void GetLocationByTile(double x, double y, out float[] loc)
        {
            try
            {
                loc = new float[3];
                loc[0] = (float)(x * Utility.TileSize + Utility.Origin[0]);
                // Height is left at zero; only the horizontal tile position is meaningful.
                loc[1] = 0f;
                loc[2] = (float)(y * Utility.TileSize + Utility.Origin[2]);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > GetLocationByTile(): " + e, true);
                loc = new float[3];
            }
        }

        public void LoadAllTiles()
        {
            lock (PathFinderLocker)
            {
                try
                {
                    if (!_rd.IsInitialized) return;
                    // Walks the whole 64 x 64 grid. Missing tiles are fetched first, then only
                    // tiles present on disk are loaded.
                    for (int y = 0; y < 64; y++)
                        for (int x = 0; x < 64; x++)
                        {
                            UpPackagesAvailablesInServer(x, y);
                            if (File.Exists(GetTilePath(x, y)))
                                LoadTile(x, y);
                        }
                }
                catch (Exception e)
                {
                    Logging.WriteError("Navigator > LoadAllTiles(): " + e, true);
                }
            }
        }

        public void LoadAround(Vector3 loc)
        {
            try
            {
                if (!_rd.IsInitialized) return;

                float x, y;
                GetTileByLocation(loc, out x, out y);
                int xfloor = (int)System.Math.Floor(x);
                int yfloor = (int)System.Math.Floor(y);
                LoadTile(xfloor, yfloor);

                // Picks the neighbouring tile on the side of the nearer edge. For example, x =
                // 10.3 gives xfloor 10 and secondaryX 9, and y = 20.7 gives yfloor 20 and
                // secondaryY 21. Tiles (10,20), (9,20), (10,21) and (9,21) are then loaded.
                var secondaryX = x < xfloor + 0.5f ? xfloor - 1 : xfloor + 1;
                var secondaryY = y < yfloor + 0.5f ? yfloor - 1 : yfloor + 1;
                    
                LoadTile(secondaryX, yfloor);
                LoadTile(xfloor, secondaryY);
                LoadTile(secondaryX, secondaryY);
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > LoadAround(): " + e, true);
            }
        }

        public bool LoadTile(int x, int y)
        {
            lock (PathFinderLocker)
            {
                try
                {
                    if (!_rd.IsInitialized) return false;

                    // A tile already in the mesh is reported as loaded without reading the file
                    // again.
                    if (_rd.HasTile(x, y))
                        return true;
                    
                    string filename = GetTilePath(x, y);
                    //from the server
                    UpPackagesAvailablesInServer(x, y);
                    if (!File.Exists(filename))
                        return false;

                    byte[] fileData = GZip.DecompressOnMemory(filename);
                    // An empty result after decompression counts as a failed load.
                    if (fileData.Length == 0)
                        return false;

                    Logging.WriteNavigator("Started loading mmap: " + filename);
                    bool success = _rd.AddTile(fileData);

                    if (success)
                        RaiseEvents_OnMmapFileAdded(x, y);

                    return success;
                }
                catch (Exception e)
                {
                    Logging.WriteError("Navigator > LoadTile(): " + e, true);
                    return false;
                }
            }
        }

        #region Serveur Mmap

        private bool ServerDownloadFileMmap(string mapName, int x, int y, out byte[] tile)
        {
            tile = null;
            // Tile coordinates outside 0..64 and blank map names are rejected without a request.
            if (string.IsNullOrWhiteSpace(mapName) || x < 0 || x > 64 || y < 0 || y > 64)
                return false;
            // A request needs a string session key in Var; without one, nothing is downloaded.
            if (!Var.Exist("wRAuthSessionKey") || !Var.IsType("wRAuthSessionKey", typeof(string))) return false;
            string m = Others.GetRequest(UrlServerExist, string.Format("Client?mapName={0}&x={1}&y={2}&wRAuthSessionKey={3}",
                mapName, x, y, Var.GetVar<string>("wRAuthSessionKey")));
            try
            {
                // A blank reply or "-1" means the server has no tile. A reply that is not valid
                // Base64 also ends as no tile.
                if (!string.IsNullOrWhiteSpace(m) && m.Trim() != "-1")
                {
                    tile = Convert.FromBase64String(m);
                }
            }
            catch
            {
                tile = null;
            }
            return tile != null && tile.Length != 0;
        }

        private bool UpPackagesAvailablesInServer(int x, int y)
        {
            try
            {
                if (!_rd.IsInitialized) return false;

                string tileName = GetTileName(x, y);
                if (string.IsNullOrEmpty(tileName))
                    return false;

                // ExistAlreadyTile is static and shared by every Pather. Each tile name is asked
                // from the server at most once until the next constructor clears the list, even
                // when that download failed. This keeps LoadTile and LoadAllTiles from repeating
                // requests.
                if (ExistAlreadyTile.Contains(tileName))
                    return false;
                ExistAlreadyTile.Add(tileName);

                Directory.CreateDirectory(_meshPath + @"\" + Continent + @"\Locker");

                byte[] tile;
                // Looks at the same file GetTilePath builds, so an existing file is never
                // downloaded again.
                if (!Others.ExistFile(_meshPath + @"\" + tileName))
                {
                    // The server is asked by continent name only, not the full tile file name.
                    if (ServerDownloadFileMmap(GetTileName(x, y, true), x, y, out tile))
                    {
                        Logging.WriteNavigator("Downloaded " + tileName + " from the server mmap.");
                        File.WriteAllBytes(_meshPath + @"\" + tileName, tile);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > UpPackagesAvailablesInServer(): " + e, true);
                return false;
            }
        }

        #endregion

        public bool RemoveTile(int x, int y)
        {
            try
            {
                if (!_rd.IsInitialized) return false;

                lock (PathFinderLocker)
                {
                    bool success = _rd.RemoveTileAt(x, y);

                    if (success)
                        RaiseEvents_OnMmapFileRemoved(x, y);

                    return success;
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > RemoveTile(): " + e, true);
                return false;
            }
        }

        public float FindZ(Vector3 position, bool strict = false)
        {
            try
            {
                lock (PathFinderLocker)
                {
                    if (!_rd.IsInitialized) return 0f;
                    // Strict mode narrows the horizontal search from 15.5 to 3.5. The 2000 height
                    // covers the whole vertical column.
                    float[] polyPickExtents = Utility.ToFloatArray(strict ? Utility.DefaultPolyPickExtents : Utility.BigPolyPickExtents);
                    float[] loc = Utility.ToFloatArray(Utility.ToRecast(position));
                    // Loads the surrounding tiles before the height query, so a position on an
                    // unloaded tile can still be resolved.
                    LoadAround(position);
                    return _rd.FindZ(loc, polyPickExtents, strict);
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("Navigator > FindZ(): " + e, true);
                return 0f;
            }
        }

        public List<Vector3> FindPath(Vector3 startVec, Vector3 endVec,
            out bool resultSuccess, out bool resultPartial,
            int maxPathCount = 15000, float wallDistance = 1.5f,
            bool bigExtents = false)
        {
            lock (PathFinderLocker)
            {
                try
                {
                    if (_rd.IsInitialized)
                    {
                        float[] polyPickExtents = Utility.ToFloatArray(Utility.DefaultPolyPickExtents);
                        if (bigExtents) polyPickExtents = Utility.ToFloatArray(Utility.BigPolyPickExtents);

                        float[] startInRecast = Utility.ToFloatArray(Utility.ToRecast(startVec));
                        float[] endInRecast = Utility.ToFloatArray(Utility.ToRecast(endVec));
                        List<float> pathInRecast = null;

                        LoadAround(startVec);
                        LoadAround(endVec);

                        // On routes longer than two tiles, tiles are also loaded at every TileSize
                        // step along the straight line. For example, a distance of 5 * TileSize
                        // loads around the points at 1, 2, 3 and 4 tiles from the start.
                        if (startVec.DistanceTo(endVec) > Utility.TileSize*2f)
                        {
                            for (int i = 1; i <= startVec.DistanceTo(endVec)/ Utility.TileSize - 1f; i++)
                            {
                                var pointOnLine = robotManager.Helpful.Math.GetPostion2DOfLineByDistance(startVec,
                                    endVec, i * Utility.TileSize);

                                LoadAround(pointOnLine);
                            }
                        }

                        resultPartial = false;
                        resultSuccess = false;

                        if (!bigExtents)
                        {
                            // Custom height as 2000 are to high in some cases and find a point on top of the mountain
                            resultSuccess = _rd.FindPath(startInRecast, endInRecast,
                                new[] { polyPickExtents[0], 6f, polyPickExtents[2] },
                                maxPathCount, ref pathInRecast, ref resultPartial);
                        }
                        // Runs with the full pick extents for bigExtents, or when the narrow-height
                        // query failed or stopped short of the end.
                        if (resultPartial || !resultSuccess)
                            resultSuccess = _rd.FindPath(startInRecast, endInRecast,
                                polyPickExtents, maxPathCount, ref pathInRecast, ref resultPartial);

                        if (resultPartial || !resultSuccess)
                        {
                            float startx, starty, endx, endy;
                            GetTileByLocation(startVec, out startx, out starty);
                            GetTileByLocation(endVec, out endx, out endy);

                            if (resultPartial)
                                Logging.WriteNavigator(string.Format("FindPath(): {0} [{1}] [{2} , {3}] to {4} [{5}] [{6} , {7}] is not OK, TILE MISSING",
                                    startVec, Continent, startx, starty, endVec,
                                    Continent, endx, endy));

                            if (!resultSuccess)
                                Logging.WriteNavigator(string.Format("FindPath(): {0} [{1}] [{2} , {3}] to {4} [{5}] [{6} , {7}] is not OK, IMPOSSIBLE ROUTE, CHECK STARTPOINT & ENDPOINT",
                                    startVec, Continent, startx, starty, endVec,
                                    Continent, endx, endy));
                        }

                        // The path comes back as flat x, y, z triples in Recast space. For
                        // example, 9 floats become 3 points.
                        if (pathInRecast != null && resultSuccess)
                        {
                            try
                            {
                                // A wall distance of zero or less skips the adjustment. If the
                                // adjustment fails, the error is logged and the path is still
                                // returned.
                                if(wallDistance > 0f)
                                    _rd.FixPathByDistanceToWall(ref pathInRecast, wallDistance);
                            }
                            catch (Exception e)
                            {
                                Logging.WriteError("Navigator > FindPath(): " + e, true);
                            }
                            // The list is sized up front to the number of points.
                            var path = new List<Vector3>(pathInRecast.Count / 3);
                            for (int i = 0; i < pathInRecast.Count / 3; i++)
                                path.Add(Utility.ToWoW(new Vector3(
                                    pathInRecast[i * 3], pathInRecast[i * 3 + 1], pathInRecast[i * 3 + 2], "float")));
                            return path;
                        }
                    }
                }
                catch (Exception e)
                {
                    var continents = "";
                    try
                    {
                        continents = string.Format("{0} {1} {2}", Continent, (char)9658, Usefuls.ContinentNameMpq);
                    }
                    catch { }
                    Logging.WriteError("Navigator > FindPath(): [" + continents + "] : " + e, true);
                }
                // On any failure, the result is a straight two-point path from start to end,
                // marked unsuccessful and partial.
                resultSuccess = false;
                resultPartial = true;
                try
                {
                    return new List<Vector3> { startVec, endVec };
                }
                catch { }
                return new List<Vector3>();
            }
        }

        #region Raise some events

        public event MeshFileAddedHandler OnMeshFileAdded;
        public delegate void MeshFileAddedHandler(float x, float y);
        private void RaiseEvents_OnMmapFileAdded(float x, float y)
        {
            // Listeners run on a separate low-priority thread. They are called outside
            // PathFinderLocker, and their exceptions never reach the loader.
            new Thread(RaiseEvents_OnMmapFileAdded)
            {
                Name = "RaiseEvents_OnMmapFileAdded",
                Priority = ThreadPriority.Lowest
            }.Start(new[] { x, y });
        }

        private void RaiseEvents_OnMmapFileAdded(object state)
        {
            try
            {
                var loc = (float[])state;
                MeshFileAddedHandler nc = OnMeshFileAdded;
                if (nc != null)
                    nc.Invoke(loc[0], loc[1]);
            }
            catch
            { }
        }

        public event MeshFileRemovedHandler OnMeshFileRemoved;
        public delegate void MeshFileRemovedHandler(float x, float y);
        private void RaiseEvents_OnMmapFileRemoved(float x, float y)
        {
            try
            {
                // Same as for added tiles: handlers run on their own thread, and errors are
                // swallowed.
                new Thread(RaiseEvents_OnMmapFileRemoved)
                {
                    Name = "RaiseEvents_OnMmapFileRemoved",
                    Priority = ThreadPriority.Lowest
                }.Start(new[] { x, y });
            }
            catch { }
        }

        private void RaiseEvents_OnMmapFileRemoved(object state)
        {
            try
            {
                var loc = (float[])state;

                MeshFileRemovedHandler nc = OnMeshFileRemoved;
                if (nc != null)
                    nc.Invoke(loc[0], loc[1]);
            }
            catch
            { }
        }

        private class NavMeshQueryCallbackDelegate : NavMeshQueryCallback
        {
            public delegate void NavMeshQueryCallbackHandler(float[] pos);
            public event NavMeshQueryCallbackHandler OnNavMeshQueryCallback;

            private void RaiseEvents_OnNavMeshQueryCallback(float[] pos)
            {
                try
                {
                    NavMeshQueryCallbackHandler nc = OnNavMeshQueryCallback;
                    if (nc != null)
                        nc.Invoke(pos);
                }
                catch
                { }
            }

            public override void PathfinderCurrentPos(float[] pos)
            {
                RaiseEvents_OnNavMeshQueryCallback(pos);
            }
        }

        #endregion
    }
}
