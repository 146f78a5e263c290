// Stand-in for RDManaged, the navigation-mesh library. A tile is flat ground; its data is the ASCII text
// "RDTILE <x> <y> <height>" (recast coordinates). FindPath walks the straight line tile by tile; no real mesh search.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace RDManaged
{
    public class RDSettings
    {
        public float TileSize;
        public float[] Origin;
    }

    public class NavMeshQueryCallback
    {
        public virtual void PathfinderCurrentPos(float[] pos)
        {
        }
    }

    public class RD
    {
        public enum PolyArea
        {
            Ground = 0,
            Danger = 14,
            Bigdanger = 15
        }

        private class Tile
        {
            public float Height;
        }

        private readonly RDSettings _settings;
        private readonly NavMeshQueryCallback _callback;
        private readonly Dictionary<Tuple<int, int>, Tile> _tiles = new Dictionary<Tuple<int, int>, Tile>();

        public RD(RDSettings settings, NavMeshQueryCallback callback)
        {
            _settings = settings;
            _callback = callback;
            IsInitialized = settings != null && settings.TileSize > 0 && settings.Origin != null && settings.Origin.Length >= 3;
        }

        public bool IsInitialized { get; private set; }

        public void Dispose()
        {
            _tiles.Clear();
            IsInitialized = false;
        }

        public bool HasTile(int x, int y) => _tiles.ContainsKey(Tuple.Create(x, y));

        public bool AddTile(byte[] data)
        {
            string[] f = Encoding.ASCII.GetString(data).Trim().Split(' ');
            int x, y;
            float h;
            if (f.Length != 4 || f[0] != "RDTILE" || !int.TryParse(f[1], out x) || !int.TryParse(f[2], out y) ||
                !float.TryParse(f[3], NumberStyles.Float, CultureInfo.InvariantCulture, out h) || HasTile(x, y))
                return false;
            _tiles[Tuple.Create(x, y)] = new Tile { Height = h };
            return true;
        }

        public bool RemoveTileAt(int x, int y) => _tiles.Remove(Tuple.Create(x, y));

        private Tile TileAt(float[] pos, bool askCallback = false)
        {
            var key = Tuple.Create((int)Math.Floor((pos[0] - _settings.Origin[0]) / _settings.TileSize),
                (int)Math.Floor((pos[2] - _settings.Origin[2]) / _settings.TileSize));
            if (!_tiles.ContainsKey(key) && askCallback && _callback != null)
                _callback.PathfinderCurrentPos(pos);
            Tile tile;
            return _tiles.TryGetValue(key, out tile) ? tile : null;
        }

        public float FindZ(float[] pos, float[] extents, bool strict)
        {
            Tile tile = TileAt(pos);
            return tile == null || Math.Abs(tile.Height - pos[1]) > extents[1] ? 0f : tile.Height;
        }

        public bool MarkAreaInCircle(float[] center, float radius, float[] extents, PolyArea area)
        {
            Tile tile = TileAt(center);
            return tile != null && Math.Abs(tile.Height - center[1]) <= extents[1];
        }

        public bool FindPath(float[] start, float[] end, float[] extents, int maxCount, ref List<float> path, ref bool partial)
        {
            Tile tile = TileAt(start, true);
            if (tile == null || Math.Abs(tile.Height - start[1]) > extents[1])
                return false;
            path = new List<float> { start[0], tile.Height, start[2] };
            partial = false;
            float dx = end[0] - start[0], dz = end[2] - start[2], last = 0f;
            List<float> cuts = Crossings(start[0] - _settings.Origin[0], dx);
            cuts.AddRange(Crossings(start[2] - _settings.Origin[2], dz));
            cuts.Sort();
            cuts.Add(1f);
            foreach (float t in cuts)
            {
                float m = (last + t) / 2;
                tile = TileAt(new[] { start[0] + dx * m, start[1], start[2] + dz * m }, true);
                if (tile == null || path.Count / 3 >= maxCount || (t == 1f && Math.Abs(tile.Height - end[1]) > extents[1]))
                {
                    partial = true;
                    break;
                }
                path.AddRange(new[] { start[0] + dx * t, tile.Height, start[2] + dz * t });
                last = t;
            }
            return true;
        }

        private List<float> Crossings(float from, float delta)
        {
            var cuts = new List<float>();
            float a = from / _settings.TileSize, b = (from + delta) / _settings.TileSize;
            for (int k = (int)Math.Floor(Math.Min(a, b)) + 1; k < Math.Max(a, b); k++)
                cuts.Add((k - a) / (b - a));
            return cuts;
        }

        public bool FixPathByDistanceToWall(ref List<float> path, float distance) => true;
    }
}
