/*
 * Exercises PathFinder and Pather against a scripted game world and small gzip'd tile files
 * written into the meshes folder. Each test starts a world on a map named after itself with World
 * and writes the tiles it needs with WriteTile. It then runs its searches or area calls and
 * deletes its tiles with ClearTiles, so later tests start from an empty cache. The static
 * constructor starts one NavServer.Server over a temp folder for every test, and the last test
 * writes version files there to drive Pather's cache check. PathFinder's off-mesh connections,
 * reported areas and the UsePathsFinder setting are static and shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RDManaged;
using robotManager.Helpful;
using wManager;
using wManager.Wow.Helpers;
using wManager.Wow.Helpers.PathFinderClass;
using Xunit;

namespace Tests
{
    public class PathFinderTests
    {
        /// <summary>
        /// Shared by every test and created in the static constructor before the server is given
        /// it.
        /// </summary>
        private static readonly string ServerFolder = Path.Combine(Path.GetTempPath(), "navserver-tests");
        /// <summary>
        /// Built once in the static constructor and kept for the life of the test class.
        /// </summary>
        private static readonly NavServer.Server Server;

        static PathFinderTests()
        {
            Directory.CreateDirectory(ServerFolder);
            Server = new NavServer.Server(Usefuls.NavigatorUrlProvider, ServerFolder);
        }

        /// <summary>
        /// Resolved on every use, so it follows Application.StartupPath; tiles are written directly
        /// in it as continent_x_y plus the tile extension.
        /// </summary>
        private static string MeshFolder => Application.StartupPath + Usefuls.MeshesFolder;

        // A flat tile of the RDManaged stand-in's format, gzip'd into the meshes folder as Pather reads it.
        private static void WriteTile(string continent, int x, int y, float height)
        {
            // Creates the folder on first use; Directory.CreateDirectory does nothing when it
            // already exists.
            Directory.CreateDirectory(MeshFolder);
            // Invariant formatting keeps the decimal point in heights such as 12.5 whatever the
            // machine's culture.
            byte[] data = Encoding.ASCII.GetBytes(FormattableString.Invariant($"RDTILE {x} {y} {height}"));
            using (var gz = new GZipStream(File.Create(MeshFolder + @"\" + continent + "_" + x + "_" + y + Usefuls.ExtensionTileMeshAndJump), CompressionMode.Compress))
                gz.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Deletes only files named continent_*. Subfolders such as SrvMap\face.txt are left alone
        /// because GetFiles does not recurse by default, and a missing folder is a no-op.
        /// </summary>
        private static void ClearTiles(string continent)
        {
            if (Directory.Exists(MeshFolder))
                foreach (string f in Directory.GetFiles(MeshFolder, continent + "_*"))
                    File.Delete(f);
        }

        /// <summary>
        /// Polls done every 20 ms at most 100 times, about two seconds, then returns one last check
        /// so a condition that turns true after the final sleep still counts.
        /// </summary>
        private static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Thread.Sleep(20);
            return done();
        }

        /// <summary>
        /// Starts a world whose map has id 1 and the given name, with the player at (x, y, 0);
        /// doubled braces are literal Lua braces, and Invariant keeps coordinates culture-neutral.
        /// </summary>
        private static void World(string map, float x = 0, float y = 0)
        {
            GameCoreTests.StartWorld(FormattableString.Invariant($"return {{ map = {{ id = 1, name = '{map}' }}, player = {{ guid = 16, name = 'Me', x = {x}, y = {y}, z = 0 }} }}"));
        }

        [Fact]
        public void FindPathIsStraightWhenOffOrCosmicAndGoesThroughLoadedTilesWhenOn()
        {
            // The player starts at from, which the one-point FindPath overload below takes as its
            // start.
            World("WalkMap", -100, -100);
            var from = new Vector3(-100, -100, 0);
            var to = new Vector3(-100, -700, 0);
            bool ok;
            // With the path finder off, the two points come back unchanged as a straight line.
            wManagerSetting.CurrentSetting.UsePathsFinder = false;
            Assert.Equal(new[] { from, to }, PathFinder.FindPath(from, to, out ok));
            wManagerSetting.CurrentSetting.UsePathsFinder = true;
            // Even with it on, the Cosmic continent gives the straight line and counts as a
            // success.
            Assert.Equal(new[] { from, to }, PathFinder.FindPath(from, to, "Cosmic", out ok));
            Assert.True(ok);

            // Only these two tiles exist on disk, and the way from Y -100 to Y -700 crosses from
            // (32, 32) into (33, 32).
            ClearTiles("WalkMap");
            WriteTile("WalkMap", 32, 32, 0);
            WriteTile("WalkMap", 33, 32, 0);
            List<Vector3> path = PathFinder.FindPath(to, out ok);
            Assert.True(ok);
            Assert.Equal(3, path.Count);
            Assert.Equal(-100f, path[0].Y);
            // -533.33 is where the path passes from the first tile into the second; one decimal
            // place is checked.
            Assert.Equal(-533.33f, path[1].Y, 1);
            Assert.Equal(-700f, path[2].Y);

            // Without the target's tile the way stops at its edge and the result is not a success.
            PathFinder.Pather.RemoveTile(33, 32);
            // The loaded tile was dropped above as well as its files here, so the next search
            // cannot use a copy already in memory.
            ClearTiles("WalkMap");
            WriteTile("WalkMap", 32, 32, 0);
            path = PathFinder.FindPath(to, out ok);
            Assert.False(ok);
            // The point before the last is the edge of the only tile left; the last point is not
            // checked.
            Assert.Equal(-533.33f, path[path.Count - 2].Y, 1);
            ClearTiles("WalkMap");
        }

        [Fact]
        public void FindPathWithBigExtentsSearchesTheMeshAndPathFinderRetriesFromTheStart()
        {
            // Map, tiles and points match the first test, so the expected Y values are the same.
            World("BigMap");
            ClearTiles("BigMap");
            WriteTile("BigMap", 32, 32, 0);
            WriteTile("BigMap", 33, 32, 0);
            var from = new Vector3(-100, -100, 0);
            var to = new Vector3(-100, -700, 0);
            var pather = new Pather("BigMap");
            bool ok, partial;
            // Called on a Pather built here rather than PathFinder's, with the extra arguments the
            // test name refers to; a full path is expected, not a partial one.
            List<Vector3> path = pather.FindPath(from, to, out ok, out partial, 15000, 0f, true);
            Assert.True(ok);
            Assert.False(partial);
            // Y values are rounded to two places so -533.33 compares exactly.
            Assert.Equal(new[] { -100f, -533.33f, -700f }, path.ConvertAll(p => (float)System.Math.Round(p.Y, 2)));
            pather.Dispose();

            // A start off the mesh: the retry with big extents runs from the start, and fails as the first search did.
            var offMesh = new Vector3(-100, 1000, 0);
            // Y 1000 lies outside both tiles, so the straight pair comes back with ok false.
            path = PathFinder.FindPath(offMesh, to, out ok);
            Assert.False(ok);
            Assert.Equal(new[] { offMesh, to }, path);
            ClearTiles("BigMap");
        }

        [Fact]
        public void FindPathSplicesAnOffMeshConnectionWhenTheTargetIsOffTheReachedMesh()
        {
            World("GapMap");
            ClearTiles("GapMap");
            // Tile (33, 32) is left out, so the two tiles have a gap that only the connection
            // below crosses.
            WriteTile("GapMap", 32, 32, 0);
            WriteTile("GapMap", 34, 32, 0);
            var entrance = new Vector3(-100, -520, 0);
            var exit = new Vector3(-100, -1080, 0);
            var to = new Vector3(-100, -1300, 0);
            // Replaces the static connection list; the end of the test resets it to empty for the
            // other tests.
            PathFinder.OffMeshConnections.MeshConnection = new List<PathFinder.OffMeshConnection>
            {
                new PathFinder.OffMeshConnection(new List<Vector3> { entrance, exit })
            };
            bool ok;
            List<Vector3> path = PathFinder.FindPath(new Vector3(-100, -100, 0), to, out ok);
            Assert.True(ok);
            // Expected: the start, the connection's entrance and exit, then the target on the far
            // tile.
            Assert.Equal(new[] { -100f, -520f, -1080f, -1300f }, path.ConvertAll(p => p.Y));
            PathFinder.OffMeshConnections.MeshConnection = new List<PathFinder.OffMeshConnection>();
            ClearTiles("GapMap");
        }

        [Fact]
        public void GetZPositionGivesTheGroundOfTheLoadedTile()
        {
            World("ZMap");
            string map = "ZMap";
            ClearTiles(map);
            // A tile flat at 12.5, below the query height of 40.
            WriteTile(map, 31, 31, 12.5f);
            // GetZPosition loads the tile on demand and returns its ground; X 2000 falls on no
            // written tile and reads as 0.
            Assert.Equal(12.5f, PathFinder.GetZPosition(new Vector3(100, 100, 40)));
            Assert.Equal(0f, PathFinder.GetZPosition(new Vector3(2000, 100, 40)));
            ClearTiles(map);
        }

        [Fact]
        public void ResetAreaForgetsOnlyTheGivenAreaAndResetAreaByTypeEveryAreaOfItsType()
        {
            World("AreaMap");
            string map = "AreaMap";
            ClearTiles(map);
            WriteTile(map, 31, 31, 0);
            Vector3 a = new Vector3(100, 100, 0), b = new Vector3(200, 100, 0), c = new Vector3(100, 200, 0);
            // Reading a's height loads the map's tile, as in the test above, before any area is
            // reported.
            PathFinder.GetZPosition(a);
            Assert.True(PathFinder.ReportDangerArea(a, 10));
            Assert.True(PathFinder.ReportDangerArea(b, 10));
            Assert.True(PathFinder.ReportBigDangerArea(c, 10));
            // b is reported once with each area type, so two entries for it are expected.
            Assert.True(PathFinder.ReportBigDangerArea(b, 10));
            // Only a's Danger entry goes and the rest stay in reporting order; the trailing number
            // of each entry is the area type cast to int.
            PathFinder.ResetArea(a, 10, RD.PolyArea.Danger);
            Assert.Equal(new[] { "200 100 14", "100 200 15", "200 100 15" }, ReportedAreas());
            // Both Bigdanger entries go, whatever their positions, leaving b's Danger entry.
            PathFinder.ResetAreaByType(RD.PolyArea.Bigdanger);
            Assert.Equal(new[] { "200 100 14" }, ReportedAreas());
            ClearTiles(map);
        }

        // PathFinder's record of reported areas (what it reapplies when a tile loads): "x y area" each.
        private static List<string> ReportedAreas()
        {
            // Reads the private static list by reflection, and each entry's Position and AreaType
            // fields the same way, since the entries are reached only as object.
            var areas = (System.Collections.IList)typeof(PathFinder).GetField("ReportedAreaList", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return areas.Cast<object>().Select(a =>
            {
                var position = (Vector3)a.GetType().GetField("Position").GetValue(a);
                return position.X + " " + position.Y + " " + (int)a.GetType().GetField("AreaType").GetValue(a);
            }).ToList();
        }

        [Fact]
        public void OffMeshConnectionsAreAddedOnceSavedLoadedAndPickedByContinent()
        {
            World("LinkMap");
            // here is bound to the current continent and elsewhere to the next id; all and
            // onePoint name no continent.
            var here = new PathFinder.OffMeshConnection(new List<Vector3> { new Vector3(1, 2, 3), new Vector3(4, 5, 6) }, Usefuls.ContinentId);
            var all = new PathFinder.OffMeshConnection(new List<Vector3> { new Vector3(7, 8, 9), new Vector3(1, 1, 1) });
            var elsewhere = new PathFinder.OffMeshConnection(new List<Vector3> { new Vector3(1, 2, 3), new Vector3(4, 5, 6) }, Usefuls.ContinentId + 1);
            var onePoint = new PathFinder.OffMeshConnection(new List<Vector3> { new Vector3(1, 2, 3) });
            PathFinder.OffMeshConnections.MeshConnection = new List<PathFinder.OffMeshConnection>();
            PathFinder.OffMeshConnections.AddRange(new List<PathFinder.OffMeshConnection> { here, all, elsewhere, onePoint });
            // Its first point differs from here's only by 0.05 in Z; five connections are offered
            // and four expected, so one is expected to be dropped as already present.
            PathFinder.OffMeshConnections.Add(new PathFinder.OffMeshConnection(new List<Vector3> { new Vector3(1, 2, 3.05f), new Vector3(4, 5, 6) }, Usefuls.ContinentId));
            Assert.Equal(4, PathFinder.OffMeshConnections.MeshConnection.Count);

            // Writes to FileName, which is deleted at the end; Load then rebuilds the list in the
            // saved order, as loaded[0] matching here shows.
            PathFinder.OffMeshConnections.Save();
            PathFinder.OffMeshConnections.MeshConnection = new List<PathFinder.OffMeshConnection>();
            PathFinder.OffMeshConnections.Load();
            List<PathFinder.OffMeshConnection> loaded = PathFinder.OffMeshConnections.MeshConnection;
            Assert.Equal(4, loaded.Count);
            Assert.True(loaded[0].IsSame(here));

            // Only here and all are expected, in that order; elsewhere names another continent.
            List<PathFinder.OffMeshConnection> current = PathFinder.OffMeshConnections.GetOffMeshConnectionForCurrentContinent();
            Assert.Equal(2, current.Count);
            Assert.True(current[0].IsSame(here) && current[1].IsSame(all));
            File.Delete(PathFinder.OffMeshConnections.FileName);
            PathFinder.OffMeshConnections.MeshConnection = new List<PathFinder.OffMeshConnection>();
        }

        [Fact]
        public void PatherLoadsAndRemovesTilesWithTheirEventsAndLoadsAround()
        {
            ClearTiles("EvMap");
            var pather = new Pather("EvMap");
            var added = new List<string>();
            var removed = new List<string>();
            // The handlers lock their lists because the events can arrive after the calls that
            // raise them, which is why Until waits below.
            pather.OnMeshFileAdded += (x, y) => { lock (added) added.Add(x + "," + y); };
            pather.OnMeshFileRemoved += (x, y) => { lock (removed) removed.Add(x + "," + y); };
            // No tile file exists yet, so the load fails.
            Assert.False(pather.LoadTile(5, 6));
            WriteTile("EvMap", 5, 6, 0);
            Assert.True(pather.LoadTile(5, 6));
            // Loading a tile that is already loaded still succeeds, but only one added event is
            // expected for the two loads.
            Assert.True(pather.LoadTile(5, 6));
            Assert.True(pather.RemoveTile(5, 6));
            // A second removal fails since the tile is already gone.
            Assert.False(pather.RemoveTile(5, 6));
            Assert.True(Until(() => added.Count == 1 && removed.Count == 1));
            Assert.Equal("5,6", added[0]);
            Assert.Equal("5,6", removed[0]);

            // (100, 100) lies in tile (31.8, 31.8): its own tile and the ones on the nearer sides.
            foreach (int[] t in new[] { new[] { 31, 31 }, new[] { 32, 31 }, new[] { 31, 32 }, new[] { 32, 32 }, new[] { 30, 30 } })
                WriteTile("EvMap", t[0], t[1], 0);
            // Loads (31, 31) and its three neighbours toward larger indices; (30, 30) exists on
            // disk but is not loaded.
            pather.LoadAround(new Vector3(100, 100, 0));
            Assert.True(pather.RD.HasTile(31, 31) && pather.RD.HasTile(32, 31) && pather.RD.HasTile(31, 32) && pather.RD.HasTile(32, 32));
            Assert.False(pather.RD.HasTile(30, 30));
            pather.Dispose();
            ClearTiles("EvMap");
        }

        [Fact]
        public void PatherStartDropsCachedTilesOnlyWhenTheServerMeshVersionChanges()
        {
            ClearTiles("SrvMap");
            // face.txt in the map's subfolder holds the cached mesh version, and faceSrvMap.txt in
            // the server folder holds the server's.
            string face = MeshFolder + @"\SrvMap\face.txt";
            Directory.CreateDirectory(MeshFolder + @"\SrvMap");
            File.WriteAllText(face, "1");
            File.WriteAllText(Path.Combine(ServerFolder, "faceSrvMap.txt"), "2");
            WriteTile("SrvMap", 1, 1, 0);
            // Building the Pather runs the check: versions 1 and 2 differ, so the local version
            // becomes 2 and the map's tiles are deleted.
            new Pather("SrvMap").Dispose();
            Assert.Equal("2", File.ReadAllText(face));
            Assert.Empty(Directory.GetFiles(MeshFolder, "SrvMap_*"));

            WriteTile("SrvMap", 1, 1, 0);
            // The versions now match, so the freshly written tile survives.
            new Pather("SrvMap").Dispose();
            Assert.Single(Directory.GetFiles(MeshFolder, "SrvMap_*"));

            // No version on the server ("-1"): the cache is left as it is.
            File.Delete(Path.Combine(ServerFolder, "faceSrvMap.txt"));
            File.WriteAllText(face, "1");
            new Pather("SrvMap").Dispose();
            Assert.Equal("1", File.ReadAllText(face));
            Assert.Single(Directory.GetFiles(MeshFolder, "SrvMap_*"));
            ClearTiles("SrvMap");
        }
    }
}
