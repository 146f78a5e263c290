using System.Collections.Generic;

namespace robotManager.Helpful
{
    public static class Math
    {
        /// <summary>
        /// Length of the path through the points in order.
        /// </summary>
        public static float DistanceListVectors3(List<Vector3> points)
        {
            float length = 0;
            for (int i = 1; i < points.Count; i++)
                length += points[i - 1].DistanceTo(points[i]);
            return length;
        }

        /// <summary>
        /// Length of the walk from 'from' to the first point and then along the path.
        /// </summary>
        public static float DistanceListVectors3(List<Vector3> points, Vector3 from)
        {
            if (points.Count == 0)
                return 0;
            return from.DistanceTo(points[0]) + DistanceListVectors3(points);
        }

        /// <summary>
        /// 'to' moved on by 'distance' (3D) in the direction from 'from' to 'to'. Type and Action
        /// of 'to' are kept.
        /// </summary>
        public static Vector3 GetPostionOffsetBy3DDistance(Vector3 from, Vector3 to, float distance)
        {
            Vector3 result = new Vector3(to);
            float length = from.DistanceTo(to);
            if (length <= 0)
                return result;
            float k = distance / length;
            result.X += (to.X - from.X) * k;
            result.Y += (to.Y - from.Y) * k;
            result.Z += (to.Z - from.Z) * k;
            return result;
        }

        /// <summary>
        /// The point of the line from 'from' to 'to' lying 'distance' away from 'from' in 2D; Z
        /// follows the line.
        /// </summary>
        public static Vector3 GetPostion2DOfLineByDistance(Vector3 from, Vector3 to, float distance)
        {
            float length = from.DistanceTo2D(to);
            if (length <= 0)
                return new Vector3(from);
            float k = distance / length;
            return new Vector3(from.X + (to.X - from.X) * k, from.Y + (to.Y - from.Y) * k, from.Z + (to.Z - from.Z) * k, from.Type);
        }
    }
}
