/*
 * Describes a serializable 2D shape value (point, circle, axis-aligned rectangle or cone) as a
 * type tag, a center offset and three general-purpose floats whose meaning depends on the tag. It
 * also answers pairwise direction, distance, squared-distance and overlap queries. Each public
 * static query switches on the first shape's type and then the second's, and hands the pair to a
 * private routine. Mirrored pairs reuse one routine with the arguments swapped, and the result is
 * negated when it is a vector. Distances are signed, so a negative value means the shapes overlap,
 * and any pair a switch does not list throws.
 */
using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public struct Shape2D : IEquatable<Shape2D>
    {
        /// <summary>
        /// Tag that selects how f1, f2 and f3 are read. None is what default(Shape2D) holds, and
        /// every switch in this struct rejects it.
        /// </summary>
        public enum ShapeType
        {
            None    = 0,
            Point   = 1,
            Circle  = 2,
            AaRect  = 3,
            Cone    = 4,
        }
        
        /// <summary>
        /// Public fields carry the state so the struct serializes directly. The properties below
        /// are only typed views over them.
        /// </summary>
        public ShapeType    type;
        /// <summary>
        /// Center of the shape. Rect edges and corners are computed as half-extents around it, and
        /// a cone's tip sits here.
        /// </summary>
        public Vector2      offset;
        /// <summary>
        /// Radius for circles and cones, width for rects, unused for points.
        /// </summary>
        public float        f1;
        /// <summary>
        /// Height for rects and rotation in degrees for cones. Size and Rotation therefore alias
        /// the same storage.
        /// </summary>
        public float        f2;
        /// <summary>
        /// Cone opening angle in degrees, covering the whole spread, so each edge lies half of it
        /// from the center line.
        /// </summary>
        public float        f3;

        public ShapeType    Type   => type;
        public Vector2      Offset => offset;
        public float        Radius { get => f1; set => f1 = value; }
        public float        Rotation { get => f2; set => f2 = value; }
        /// <summary>
        /// Rotation is held in degrees. The getter multiplies by pi/180 and the setter by 180/pi,
        /// so setting 1.5708 stores about 90.
        /// </summary>
        public float        RadRotation { get => Rotation * 0.01745329251f; set => Rotation = value * 57.29577951f; }
        public float        Angle { get => f3; set => f3 = value; }
        /// <summary>
        /// Full opening in radians. Overlap tests halve it to get each edge's deviation from the
        /// center line.
        /// </summary>
        public float        RadAngle { get => Angle * 0.01745329251f; }
        /// <summary>
        /// Writes width to f1 and height to f2, overwriting Radius and Rotation if used on a
        /// non-rect shape.
        /// </summary>
        public Vector2      Size { get => new Vector2(f1, f2) ; set { f1 = value.X; f2 = value.Y; } }
        public float        Width { get => f1; set => f1 = value; }
        public float        Height { get => f2; set => f2 = value; }
        /// <summary>
        /// Edges treat offset as the center. For example, offset.X 10 with width 4 gives Left 8 and
        /// Right 12.
        /// </summary>
        public float        Left => offset.X - Width * 0.5f;
        public float        Right => offset.X + Width * 0.5f;
        public float        Bottom => offset.Y - Height * 0.5f;
        public float        Top => offset.Y + Height * 0.5f;
        /// <summary>
        /// Corners also derive from center plus or minus half the size. A 4x2 rect at the origin
        /// has BotLeft (-2,-1) and TopRight (2,1).
        /// </summary>
        public Vector2      BotLeft => offset - Size * 0.5f;
        public Vector2      BotRight => offset + new Vector2(Width, -Height) * 0.5f;
        public Vector2      TopLeft => offset + new Vector2(-Width, Height) * 0.5f;
        public Vector2      TopRight => offset + Size * 0.5f;
        public Vector2      Direction
        {
            get
            {
                // Turns the degree rotation into a unit vector. For example, rotation 90 gives
                // roughly (0,1).
                float radians = RadRotation;
                return new Vector2((float)Math.Cos(radians), (float)Math.Sin(radians));
            }
            set
            {
                // Atan2 yields a result in (-pi, pi], so the stored Rotation ends up in (-180,
                // 180]. The vector's length is discarded, and a zero vector gives rotation 0.
                float radians = (float)Math.Atan2((float)value.Y, (float)value.X);
                RadRotation = radians;
            }
        }

        /// <summary>
        /// All-zero value with type None. ToString, Transform and every query throw on it.
        /// </summary>
        public static Shape2D Empty => default;
        public static Shape2D Point(Vector2 offset) => new Shape2D { type = ShapeType.Point, offset = offset };
        public static Shape2D Circle(Vector2 offset, float radius) => new Shape2D { type = ShapeType.Circle, offset = offset, f1 = radius };
        /// <summary>
        /// Radius in world units, rotation and angle in degrees, written straight to f1, f2 and f3.
        /// </summary>
        public static Shape2D Cone(Vector2 offset, float radius, float rotation, float angle) => 
            new Shape2D { type = ShapeType.Cone, offset = offset, f1 = radius, f2 = rotation, f3 = angle };
        /// <summary>
        /// Size is the full width and height, and offset is the rect's center, not its corner.
        /// </summary>
        public static Shape2D Rect(Vector2 offset, Vector2 size) => new Shape2D { type = ShapeType.AaRect, offset = offset, f1 = size.X, f2 = size.Y };

        /// <summary>
        /// Moves the shape by the transform's position. Points and circles ignore rotation, rects
        /// are snapped to quarter turns because they must stay axis-aligned, and cones add the
        /// rotation to their own.
        /// </summary>
        public Shape2D Transform(Transform2D transform)
        {
            switch(type)
            {
                case ShapeType.Point:
                    return Point(offset + transform.Position);
                case ShapeType.Circle:
                    return Circle(offset + transform.Position, Radius);
                case ShapeType.AaRect:
                    // This value is a full turn (2*pi) despite its name. Dividing by a quarter of
                    // it below gives the rotation in quarter-turn units.
                    float PI = 6.28318548f;
                    float r = transform.ScaledRotation;
                    // Adding an eighth of a turn centers each bucket on its quarter turn.
                    // ScaledRotation is handled in radians here, matching the degree conversion in
                    // the cone case.
                    float r2 = r + PI * 0.125f;
                    // Wraps into [0, full turn) so negative rotations land in a bucket. For
                    // example, rotation -0.5 becomes 0.2854 + 6.2832 = 6.5686 - 6.2832 = 5.7686,
                    // which gives ratio 3.67 and q 3.
                    float r3 = Mod(r2, PI);
                    float ratio = r3 / (0.25f * PI);
                    // Truncation picks bucket 0 to 3. For example, rotation pi/2 gives r2 = 2.356
                    // and ratio 1.5, so q is 1 and width and height swap.
                    int q = (int)ratio;
                    switch (q)
                    {
                        case 0: return Rect(offset + transform.Position, Size);
                        case 1: return Rect(new Vector2(offset.Y, offset.X) + transform.Position, new Vector2(Height, Width));
                        // A half turn keeps the size and mirrors the offset through the
                        // transform's origin.
                        case 2: return Rect(-offset + transform.Position, Size);
                        case 3: return Rect(new Vector2(offset.Y, offset.X) + transform.Position, new Vector2(Height, Width));
                    }
                    throw new Exception();
                case ShapeType.Cone:
                    // The transform's rotation is converted to degrees before being added, because
                    // cone rotation is stored in degrees.
                    return Cone(offset + transform.Position, Radius, Rotation + transform.ScaledRotation * 57.29577951f, Angle);
                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Remainder that is never negative for a positive m. For example, Mod(-1, 6.2832) returns
        /// 5.2832, whereas the % operator alone would return -1.
        /// </summary>
        float Mod(float x, float m)
        {
            var r = x % m;
            return r < 0 ? r + m : r;
        }

        /// <summary>
        /// Shows only the fields meaningful for the tag. A None shape throws here like everywhere
        /// else.
        /// </summary>
        public override string ToString()
        {
            switch (type)
            {
                case ShapeType.Point: return string.Format("PointShape ({0}/{1})", offset.X, offset.Y);
                case ShapeType.Circle: return string.Format("CircleShape X: {0}, Y: {1}, Radius: {2}", offset.X, offset.Y, Radius);
                case ShapeType.AaRect: return string.Format("RectShape X: {0}, Y: {1}, Width: {2}, Height: {3}", offset.X, offset.Y, Width, Height);
                case ShapeType.Cone: return string.Format("ConeShape X: {0}, Y: {1}, Radius: {2}, Angle: {3}, Rotation: {4}", offset.X, offset.Y, Radius, Angle, Rotation);
                default: throw new Exception();
            }
        }

        /// <summary>
        /// Returns a vector from a toward b whose meaning comes from the pair routine, typically
        /// the gap left after removing the shapes' extents. When the pair is handled by a routine
        /// written for (b, a), the result is negated so it still points from a to b.
        /// </summary>
        public static Vector2 GetDirection(Shape2D a, Shape2D b)
        {
            switch(a.type)
            {
                case ShapeType.Circle:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCircleCircleDirection(a, b);
                        // The rect routine measures from the rect toward the circle, so negating
                        // turns it into circle-toward-rect.
                        case ShapeType.AaRect: return -GetRectCircleDirection(b, a);
                        case ShapeType.Cone: return GetCircleConeDirection(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.AaRect:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetRectCircleDirection(a, b);
                        case ShapeType.AaRect: return GetRectRectDirection(a, b);
                        case ShapeType.Cone: return GetRectConeDirection(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.Cone:
                    switch(b.type)
                    {
                        case ShapeType.Circle: return -GetCircleConeDirection(b, a);
                        case ShapeType.AaRect: return -GetRectConeDirection(b, a);
                        case ShapeType.Cone: return GetConeConeDirection(a, b);
                        default: throw new Exception();
                    }
            }
            throw new Exception();
        }

        /// <summary>
        /// Unit-length counterpart of GetDirection. The circle-circle and rect-circle pairs have
        /// dedicated routines that return zero for coincident or overlapping shapes instead of
        /// normalizing a short vector.
        /// </summary>
        public static Vector2 GetNormalizedDirection(Shape2D a, Shape2D b)
        {
            switch (a.type)
            {
                case ShapeType.Circle:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCircleCircleNormalizedDirection(a, b);
                        case ShapeType.AaRect: return -GetRectCircleNormalizedDirection(b, a);
                        case ShapeType.Cone: return GetCircleConeDirection(a, b).Normalize();
                        default: throw new Exception();
                    }
                case ShapeType.AaRect:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetRectCircleNormalizedDirection(a, b);
                        case ShapeType.AaRect: return GetRectRectDirection(a, b).Normalize();
                        case ShapeType.Cone: return GetRectConeDirection(a, b).Normalize();
                        default: throw new Exception();
                    }
                case ShapeType.Cone:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return -GetCircleConeDirection(b, a).Normalize();
                        case ShapeType.AaRect: return -GetRectConeDirection(b, a).Normalize();
                        case ShapeType.Cone: return GetConeConeDirection(a, b).Normalize();
                        default: throw new Exception();
                    }
            }
            throw new Exception();
        }

        /// <summary>
        /// Signed gap between shapes, which is negative when they overlap for the circle-based
        /// pairs. Because the measure is symmetric, swapped pairs reuse the same routine without
        /// negation.
        /// </summary>
        public static float GetDistance(Shape2D a, Shape2D b)
        {
            switch (a.type)
            {
                case ShapeType.Circle:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCircleCircleDistance(a, b);
                        case ShapeType.AaRect: return GetRectCircleDistance(b, a);
                        case ShapeType.Cone: return GetCircleConeDistance(a, b);
                        case ShapeType.Point: return GetCirclePointDistance(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.AaRect:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetRectCircleDistance(a, b);
                        case ShapeType.AaRect: return GetRectRectDistance(a, b);
                        case ShapeType.Cone: return GetRectConeDistance(a, b);
                        case ShapeType.Point: return GetRectPointDistance(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.Cone:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCircleConeDistance(b, a);
                        case ShapeType.AaRect: return GetRectConeDistance(b, a);
                        case ShapeType.Cone: return GetConeConeDistance(a, b);
                        case ShapeType.Point: return GetPointConeDistance(b, a);
                        default: throw new Exception();
                    }
                case ShapeType.Point:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCirclePointDistance(b, a);
                        case ShapeType.AaRect: return GetRectPointDistance(b, a);
                        case ShapeType.Cone: return GetPointConeDistance(a, b);
                        case ShapeType.Point: return GetPointPointDistance(a, b);
                        default: throw new Exception();
                    }
            }
            throw new Exception();
        }

        /// <summary>
        /// Squared variant that skips square roots. The circle pairs subtract a squared radius sum
        /// rather than squaring the gap, so only the sign and ordering match GetDistance, not the
        /// magnitude.
        /// </summary>
        public static float GetSquareDistance(Shape2D a, Shape2D b)
        {
            switch (a.type)
            {
                case ShapeType.Circle:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCircleCircleSquareDistance(a, b);
                        case ShapeType.AaRect: return GetRectCircleSquareDistance(b, a);
                        case ShapeType.Cone: return GetCircleConeSquareDistance(a, b);
                        case ShapeType.Point: return GetCirclePointSquareDistance(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.AaRect:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetRectCircleSquareDistance(a, b);
                        case ShapeType.AaRect: return GetRectRectSquareDistance(a, b);
                        case ShapeType.Cone: return GetRectConeSquareDistance(a, b);
                        case ShapeType.Point: return GetRectPointSquareDistance(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.Cone:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCircleConeSquareDistance(b, a);
                        case ShapeType.AaRect: return GetRectConeSquareDistance(b, a);
                        case ShapeType.Cone: return GetConeConeSquareDistance(a, b);
                        case ShapeType.Point: return GetPointConeSquareDistance(b, a);
                        default: throw new Exception();
                    }
                case ShapeType.Point:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return GetCirclePointSquareDistance(b, a);
                        case ShapeType.AaRect: return GetRectPointSquareDistance(b, a);
                        case ShapeType.Cone: return GetPointConeSquareDistance(a, b);
                        case ShapeType.Point: return GetPointPointSquareDistance(a, b);
                        default: throw new Exception();
                    }
            }
            throw new Exception();
        }

        /// <summary>
        /// Boolean overlap that reuses the distance routines or dedicated tests per pair. Point is
        /// accepted only against rects and cones, so point-point or point-circle pairs throw.
        /// </summary>
        public static bool Overlaps(Shape2D a, Shape2D b)
        {
            switch (a.type)
            {
                case ShapeType.Circle:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return OverlapCircleCircle(a, b);
                        case ShapeType.AaRect: return OverlapRectCircle(b, a);
                        case ShapeType.Cone: return OverlapCircleCone(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.AaRect:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return OverlapRectCircle(a, b);
                        case ShapeType.AaRect: return OverlapRectRect(a, b);
                        case ShapeType.Cone: return OverlapRectCone(a, b);
                        case ShapeType.Point: return OverlapRectPoint(a, b);
                        default: throw new Exception();
                    }
                case ShapeType.Cone:
                    switch (b.type)
                    {
                        case ShapeType.Circle: return OverlapCircleCone(b, a);
                        case ShapeType.AaRect: return OverlapRectCone(b, a);
                        case ShapeType.Cone: return GetConeConeDistance(a, b) <= 0;
                        case ShapeType.Point: return OverlapPointCone(b, a);
                        default: throw new Exception();
                    }
                case ShapeType.Point:
                    switch (b.type)
                    {
                        case ShapeType.Cone: return OverlapPointCone(a, b);
                        case ShapeType.AaRect: return OverlapRectPoint(b, a);
                        default: throw new Exception();
                    }
            }
            throw new Exception();
        }


        static Vector2 GetCircleCircleClosestPoint(Shape2D sourceShape, Shape2D targetShape)
        {
            return targetShape.offset + (sourceShape.offset - targetShape.offset).Normalize() * targetShape.Radius;
        }

        static Vector2 GetCircleRectClosestPoint(Shape2D sourceShape, Shape2D targetShape)
        {
            float halfWidth = targetShape.Width * 0.5f;
            float halfHeight = targetShape.Height * 0.5f;

            return new Vector2(
                MathF.Clamp(sourceShape.offset.X, targetShape.offset.X - halfWidth, targetShape.offset.X + halfWidth),
                MathF.Clamp(sourceShape.offset.Y, targetShape.offset.Y - halfHeight, targetShape.offset.Y + halfHeight)
                );
        }

        /// <summary>
        /// Returns the gap vector from the source circle's surface to the target's along the center
        /// line. For example, circles of radius 1 at (0,0) and (5,0) give (3,0).
        /// </summary>
        static Vector2 GetCircleCircleDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            Vector2 diff = targetShape.offset - sourceShape.offset;
            float diffLength = diff.Length();

            // Coincident centers have no direction, and dividing by the zero length below would
            // produce NaN.
            if (diffLength == 0)
            {
                return Vector2.Zero;
            }

            float radiusSum = sourceShape.Radius + targetShape.Radius;
            // Overlapping circles report no direction. Exactly touching circles still pass and
            // produce a zero vector through the formula.
            if (radiusSum > diffLength)
            {
                return Vector2.Zero;
            }

            // Unit vector times (length minus radius sum), leaving only the free space between the
            // surfaces.
            Vector2 diffNormalized = diff / diffLength;
            Vector2 direction = diff - (diffNormalized * radiusSum);
            return direction;
        }

        /// <summary>
        /// Measures from the rect's nearest edge to the circle center on each axis, then removes
        /// the circle's radius along that vector.
        /// </summary>
        static Vector2 GetRectCircleDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            float xdiff = targetShape.offset.X - sourceShape.offset.X;
            // Shrinks the center-to-center gap by the half-width and clamps at zero. A center
            // inside the rect's x-range gives 0 on this axis. For example, rect width 4 and xdiff
            // 5 give 3.
            if (xdiff > 0)
            {
                xdiff = Math.Max(0, xdiff - sourceShape.Width * 0.5f);
            }
            else
            {
                xdiff = Math.Min(0, xdiff + sourceShape.Width * 0.5f);
            }

            float ydiff = targetShape.offset.Y - sourceShape.offset.Y;
            if ( ydiff > 0)
            {
                ydiff = Math.Max(0, ydiff - sourceShape.Height * 0.5f);
            }
            else
            {
                ydiff = Math.Min(0, ydiff + sourceShape.Height * 0.5f);
            }

            // The circle center lies inside the rect on both axes, so there is no direction to
            // normalize.
            if (xdiff == 0f && ydiff == 0f)
            {
                return Vector2.Zero;
            }

            // Shortens the edge-to-center vector by the radius. For example, (3,0) with radius 1
            // gives (2,0).
            Vector2 direction = new Vector2(xdiff, ydiff) - new Vector2(xdiff, ydiff).Normalize() * targetShape.Radius;
            return direction;
        }

        static Vector2 GetCircleConeDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        static Vector2 GetRectConeDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        static Vector2 GetConeConeDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        static Vector2 GetLineCircleDirection(Vector2 v, Vector2 w, Shape2D circle, Vector2 circlePosition)
        {
            throw new Exception();
        }

        static Vector2 GetLinePointDirection(Vector2 v, Vector2 w, Vector2 p)
        {
            throw new Exception();
        }

        static Vector2 GetRectRectDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        /// <summary>
        /// Unit vector from source to target center. It is zero only when the centers coincide, and
        /// overlapping circles still get a direction.
        /// </summary>
        static Vector2 GetCircleCircleNormalizedDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            Vector2 diff = targetShape.offset - sourceShape.offset;
            float diffLength = diff.Length();

            if (diffLength == 0)
            {
                return Vector2.Zero;
            }

            return diff / diffLength;
        }

        /// <summary>
        /// Uses the same per-axis edge gaps as GetRectCircleDirection, but returns a unit vector.
        /// The result is zero when the circle center is inside the rect or the radius reaches past
        /// the gap.
        /// </summary>
        static Vector2 GetRectCircleNormalizedDirection(Shape2D sourceShape, Shape2D targetShape)
        {
            float xdiff = targetShape.offset.X - sourceShape.offset.X;
            if (xdiff > 0)
            {
                xdiff = Math.Max(0, xdiff - sourceShape.Width * 0.5f);
            }
            else
            {
                xdiff = Math.Min(0, xdiff + sourceShape.Width * 0.5f);
            }

            float ydiff = targetShape.offset.Y - sourceShape.offset.Y;
            if (ydiff > 0)
            {
                ydiff = Math.Max(0, ydiff - sourceShape.Height * 0.5f);
            }
            else
            {
                ydiff = Math.Min(0, ydiff + sourceShape.Height * 0.5f);
            }

            if (xdiff == 0f && ydiff == 0f)
            {
                return Vector2.Zero;
            }

            Vector2 diff = new Vector2(xdiff, ydiff);
            float diffLength = diff.Length();
            // The circle already touches or crosses the rect edge, so the result is zero rather
            // than a direction.
            if (targetShape.Radius > diffLength)
            {
                return Vector2.Zero;
            }

            return diff / diffLength;
        }

        /// <summary>
        /// Negative when the point lies inside the circle. For example, radius 2 with the point 1
        /// away gives -1.
        /// </summary>
        static float GetCirclePointDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.Distance(sourceShape.offset, targetShape.offset) - sourceShape.Radius;
        }

        /// <summary>
        /// Center distance minus both radii. For example, radii 1 and 1 at distance 5 give 3, and
        /// at distance 1 give -1.
        /// </summary>
        static float GetCircleCircleDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.Distance(sourceShape.offset, targetShape.offset) - sourceShape.Radius - targetShape.Radius;
        }

        /// <summary>
        /// The per-axis distance outside the rect's half-extents forms the rect's closest-point
        /// gap. If the circle center is inside the rect, both gaps are 0 and the result is -Radius.
        /// </summary>
        static float GetRectCircleDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            
            // For example, a rect of width 4 at x 0 with the circle at x 5 gives dx = max(0, 5 -
            // 2) = 3.
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - sourceShape.Width * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - sourceShape.Height * 0.5f);
            return (float)Math.Sqrt(dx * dx + dy * dy) - targetShape.Radius;
        }

        /// <summary>
        /// Euclidean distance from the point to the rect's nearest edge or corner, and 0 for any
        /// point inside or on it.
        /// </summary>
        static float GetRectPointDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - sourceShape.Width * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - sourceShape.Height * 0.5f);
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        static float GetPointConeDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        static float GetCircleConeDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        static float GetRectConeDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        static float GetConeConeDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        /// <summary>
        /// Plain center-to-center distance, so it is never negative.
        /// </summary>
        static float GetPointPointDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.Distance(targetShape.offset, sourceShape.offset);
        }

        /// <summary>
        /// Subtracts half the diagonal from the segment-to-center distance. The rect is measured as
        /// the circle through its corners, so a 6x8 rect subtracts 5.
        /// </summary>
        static float GetLineRectDistance(Vector2 v, Vector2 w, Shape2D rect)
        {
            var dist = GetLinePointDistance(v, w, rect.offset);
            return dist - Vector2.Distance(rect.BotLeft, rect.TopRight) * 0.5f;
        }

        /// <summary>
        /// Segment-to-center distance minus radius, which is negative when the segment passes
        /// through the circle.
        /// </summary>
        static float GetLineCircleDistance(Vector2 v, Vector2 w, Shape2D circle)
        {
            float dist = GetLinePointDistance(v, w, circle.offset);
            return dist - circle.Radius;
        }

        /// <summary>
        /// Shortest distance from p to the segment from v to w. It also serves as the basis of both
        /// line tests used by the cone overlaps.
        /// </summary>
        static float GetLinePointDistance(Vector2 v, Vector2 w, Vector2 p)
        {
            float l2 = (w - v).LengthSquared();  // i.e. |w-v|^2 -  avoid a sqrt
            if (l2 == 0.0)
            {
                // v == w case
                return Vector2.Distance(p, v);
            }
            // Consider the line extending the segment, parameterized as v + t (w - v).
            // We find projection of point p onto the line. 
            // It falls where t = [(p-v) . (w-v)] / |w-v|^2
            // We clamp t from [0,1] to handle points outside the segment.
            float t = MathF.Clamp01(Vector2.Dot(p - v, w - v) / l2);
            // For example, v (0,0), w (4,0) and p (6,3) give t clamped from 1.5 to 1, a projection
            // of (4,0) and a distance of sqrt(13).
            Vector2 projection = v + t * (w - v);  // Projection falls on the segment
            return Vector2.Distance(p, projection);
        }

        /// <summary>
        /// Separation between two axis-aligned rects, using the sum of the half-extents per axis.
        /// For example, 2x2 rects at (0,0) and (5,1) give dx 3 and dy 0, so the result is 3.
        /// Overlapping rects return 0, never a negative value.
        /// </summary>
        static float GetRectRectDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - (sourceShape.Width + targetShape.Width) * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - (sourceShape.Height + targetShape.Height) * 0.5f);
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Squared center distance minus squared radius, so the sign matches
        /// GetCirclePointDistance, but not the value.
        /// </summary>
        static float GetCirclePointSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.DistanceSquared(sourceShape.offset, targetShape.offset) - sourceShape.Radius * sourceShape.Radius;
        }

        /// <summary>
        /// For example, radii 1 and 1 at distance 5 give 25 - 4 = 21, not the squared gap of 9.
        /// Only the sign is reliable.
        /// </summary>
        static float GetCircleCircleSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.DistanceSquared(sourceShape.offset, targetShape.offset) - (sourceShape.Radius + targetShape.Radius) * (sourceShape.Radius + targetShape.Radius);
        }

        /// <summary>
        /// Squared closest-point gap minus squared radius. It is negative exactly when the circle
        /// center is nearer than its radius, which OverlapRectCircle relies on.
        /// </summary>
        static float GetRectCircleSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - sourceShape.Width * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - sourceShape.Height * 0.5f);
            return dx * dx + dy * dy - targetShape.Radius * targetShape.Radius;
        }

        /// <summary>
        /// Squared form of GetRectPointDistance, which is zero for points inside the rect.
        /// </summary>
        static float GetRectPointSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - sourceShape.Width * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - sourceShape.Height * 0.5f);
            return dx * dx + dy * dy;
        }

        static float GetPointConeSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        /// <summary>
        /// Treats the cone as the full circle of its radius and ignores rotation and angle, so a
        /// negative result means only that the shapes could overlap.
        /// </summary>
        static float GetCircleConeSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.DistanceSquared(sourceShape.offset, targetShape.offset) - (sourceShape.Radius + targetShape.Radius) * (sourceShape.Radius + targetShape.Radius);
        }

        /// <summary>
        /// Same as the rect-circle form, using the cone's radius as if it were a full circle.
        /// </summary>
        static float GetRectConeSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - sourceShape.Width * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - sourceShape.Height * 0.5f);
            return dx * dx + dy * dy - targetShape.Radius * targetShape.Radius;
        }

        static float GetConeConeSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            throw new Exception();
        }

        /// <summary>
        /// Squared center distance, with argument order irrelevant.
        /// </summary>
        static float GetPointPointSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            return Vector2.DistanceSquared(targetShape.offset, sourceShape.offset);
        }

        static float GetLineRectSquareDistance(Vector2 v, Vector2 w, Shape2D rect, Vector2 rectPosition)
        {
            float dist = GetLinePointSquareDistance(v, w, rect.offset + rectPosition);
            return dist - Vector2.DistanceSquared(rect.BotLeft, rect.TopRight) * 0.5f;
        }

        static float GetLineCircleSquareDistance(Vector2 v, Vector2 w, Shape2D circle, Vector2 circlePosition)
        {
            float dist = GetLinePointSquareDistance(v, w, circle.offset + circlePosition);
            return dist - circle.Radius * circle.Radius;
        }

        static float GetLinePointSquareDistance(Vector2 v, Vector2 w, Vector2 p)
        {
            float l2 = (w - v).LengthSquared();  // i.e. |w-v|^2 -  avoid a sqrt
            if (l2 == 0.0)
            {
                // v == w case
                return Vector2.DistanceSquared(p, v);
            }
            // Consider the line extending the segment, parameterized as v + t (w - v).
            // We find projection of point p onto the line. 
            // It falls where t = [(p-v) . (w-v)] / |w-v|^2
            // We clamp t from [0,1] to handle points outside the segment.
            float t = MathF.Clamp01(Vector2.Dot(p - v, w - v) / l2);
            Vector2 projection = v + t * (w - v);  // Projection falls on the segment
            return Vector2.DistanceSquared(p, projection);
        }

        /// <summary>
        /// Squared form of GetRectRectDistance, which is 0 for overlapping or touching rects.
        /// </summary>
        static float GetRectRectSquareDistance(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Max(0, Math.Abs(sourceShape.offset.X - targetShape.offset.X) - (sourceShape.Width + targetShape.Width) * 0.5f);
            float dy = Math.Max(0, Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - (sourceShape.Height + targetShape.Height) * 0.5f);
            return dx * dx + dy * dy;
        }

        static bool OverlapLineCircle(Shape2D circleShape, Vector2 v, Vector2 w)
        {
            return GetLineCircleDistance(v, w, circleShape) < 0;
        }

        /// <summary>
        /// Strict comparison, so circles that exactly touch do not count as overlapping.
        /// </summary>
        static bool OverlapCircleCircle(Shape2D sourceShape, Shape2D targetShape)
        {
            return (sourceShape.offset - targetShape.offset).LengthSquared() < (sourceShape.Radius + targetShape.Radius) * (sourceShape.Radius + targetShape.Radius);
        }

        /// <summary>
        /// The squared form keeps the sign of the true gap, so the test matches the unsquared
        /// distance without a square root.
        /// </summary>
        static bool OverlapRectCircle(Shape2D sourceShape, Shape2D targetShape)
        {
            return GetRectCircleSquareDistance(sourceShape, targetShape) < 0;
        }

        /// <summary>
        /// Tests a circle against a cone sector in order of cost. First it rejects anything beyond
        /// the full radius, then it accepts a cone tip inside the circle, then a circle center
        /// inside the angle, and finally a circle crossing either straight edge.
        /// </summary>
        static bool OverlapCircleCone(Shape2D sourceShape, Shape2D targetShape)
        {
            // Cone rotation is in degrees, and this converts it to radians for Cos and Sin.
            float rad = targetShape.Rotation * 0.01745329251f;
            // Reject early when the circle cannot reach the cone's full disc. For example, radii 1
            // and 3 with centers 5 apart fail here.
            bool overlapsOuter = Vector2.DistanceSquared(sourceShape.offset, targetShape.offset) < (sourceShape.Radius + targetShape.Radius) * (sourceShape.Radius + targetShape.Radius);
            if (!overlapsOuter)
            {
                return false;
            }

            // The cone tip lies inside the circle, which overlaps whatever the rotation.
            bool overlapsConeOuter = Vector2.DistanceSquared(sourceShape.offset, targetShape.offset) < sourceShape.Radius * sourceShape.Radius;
            if (overlapsConeOuter)
            {
                return true;
            }

            float centerRad = rad;
            Vector2 dir = new Vector2((float)Math.Cos(centerRad), (float)Math.Sin(centerRad));
            Vector2 diff = sourceShape.offset - targetShape.offset;
            float angle = Vector2.AngleBetween(diff, dir);
            // The circle center lies inside the angular span. With the earlier range check, this
            // accepts the circle even if it only grazes the rim.
            bool overlapsCenter = Math.Abs(angle) < targetShape.RadAngle * 0.5f;
            if (overlapsCenter)
            {
                return true;
            }

            // Edge directions sit half the opening angle on each side. For example, rotation 90
            // and angle 60 give edges at 120 and 60 degrees.
            float upperRad = rad + targetShape.RadAngle * 0.5f;
            float lowerRad = rad - targetShape.RadAngle * 0.5f;

            var upperDir = new Vector2((float)Math.Cos(upperRad), (float)Math.Sin(upperRad));
            var lowerDir = new Vector2((float)Math.Cos(lowerRad), (float)Math.Sin(lowerRad));

            var upperPoint = targetShape.offset + upperDir * targetShape.Radius;
            var lowerPoint = targetShape.offset + lowerDir * targetShape.Radius;

            // Checks the segment from tip to rim along each edge, which catches circles whose
            // center is outside the span but which reach across an edge.
            if (GetLineCircleDistance(targetShape.offset, upperPoint, sourceShape) < 0)
            {
                return true;
            }

            if (GetLineCircleDistance(targetShape.offset, lowerPoint, sourceShape) < 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same stages as OverlapCircleCone, but with a rect. It rejects by the
        /// rect-to-tip distance, accepts a tip inside the rect or a rect center inside the angle,
        /// then tests both edges.
        /// </summary>
        static bool OverlapRectCone(Shape2D sourceShape, Shape2D targetShape)
        {
            float rad = targetShape.Rotation * 0.01745329251f;


            var coneTipShape = Point(targetShape.offset);
            // The nearest point of the rect is farther than the cone's reach from the tip.
            if (GetRectPointDistance(sourceShape, coneTipShape) > targetShape.Radius)
            {
                return false;
            }

            if (OverlapRectPoint(sourceShape, coneTipShape))
            {
                return true;
            }

            float centerRad = rad;
            Vector2 dir = new Vector2((float)Math.Cos(centerRad), (float)Math.Sin(centerRad));
            Vector2 diff = sourceShape.offset - targetShape.offset;
            float angle = Vector2.AngleBetween(diff, dir);
            // Uses only the rect's center for the angle test, so a rect that enters the span only
            // with a corner falls through to the edge checks.
            bool overlapsCenter = Math.Abs(angle) < targetShape.RadAngle * 0.5f;
            if (overlapsCenter)
            {
                return true;
            }

            float upperRad = rad + targetShape.RadAngle * 0.5f;
            float lowerRad = rad - targetShape.RadAngle * 0.5f;

            var upperDir = new Vector2((float)Math.Cos(upperRad), (float)Math.Sin(upperRad));
            var lowerDir = new Vector2((float)Math.Cos(lowerRad), (float)Math.Sin(lowerRad));

            var upperPoint = targetShape.offset + upperDir * targetShape.Radius;
            var lowerPoint = targetShape.offset + lowerDir * targetShape.Radius;

            // The edge test measures against the circle through the rect's corners, as
            // GetLineRectDistance does.
            if (GetLineRectDistance(targetShape.offset, upperPoint, sourceShape) < 0)
            {
                return true;
            }

            if (GetLineRectDistance(targetShape.offset, lowerPoint, sourceShape) < 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Projects the point onto the bottom edge and the right edge. It lies inside when both
        /// projections fall within the edge lengths, and the inclusive bounds count points on the
        /// border.
        /// </summary>
        static bool OverlapRectPoint(Shape2D sourceShape, Shape2D targetShape)
        {
            Vector2 AB = sourceShape.BotRight - sourceShape.BotLeft;
            Vector2 AM = targetShape.offset - sourceShape.BotLeft;
            Vector2 BC = sourceShape.TopRight - sourceShape.BotRight;
            Vector2 BM = targetShape.offset - sourceShape.BotRight;

            float ABAM = Vector2.Dot(AB, AM);
            float ABAB = Vector2.Dot(AB, AB);
            float BCBM = Vector2.Dot(BC, BM);
            float BCBC = Vector2.Dot(BC, BC);

            // For example, a 4x2 rect at the origin with the point (1,0) gives ABAM 12 of 16 and
            // BCBM 2 of 4, so it is inside.
            return 0 <= ABAM && ABAM <= ABAB && 0 <= BCBM && BCBM <= BCBC;
        }

        static bool OverlapPointCone(Shape2D sourceShape, Shape2D targetShape)
        {
            // Wraps the point as a zero-radius circle, so the tip-inside stage of
            // OverlapCircleCone can never fire and only the range, angle and edge stages decide.
            var predator = Circle(sourceShape.offset, 0);
            return OverlapCircleCone(predator, targetShape);
        }

        /// <summary>
        /// Strict comparisons, so rects sharing an edge do not overlap. For example, 2x2 rects at
        /// (0,0) and (2,0) give dx 0.
        /// </summary>
        static bool OverlapRectRect(Shape2D sourceShape, Shape2D targetShape)
        {
            float dx = Math.Abs(sourceShape.offset.X - targetShape.offset.X) - (sourceShape.Width + targetShape.Width) * 0.5f;
            float dy = Math.Abs(sourceShape.offset.Y - targetShape.offset.Y) - (sourceShape.Height + targetShape.Height) * 0.5f;
            return dx < 0 && dy < 0;
        }

        public override bool Equals(object obj)
        {
            return obj is Shape2D && Equals((Shape2D)obj);
        }

        /// <summary>
        /// Compares every field, including the ones unused for the shape's type, with exact float
        /// equality.
        /// </summary>
        public bool Equals(Shape2D other)
        {
            return type == other.type &&
                   offset.Equals(other.offset) &&
                   f1 == other.f1 &&
                   f2 == other.f2 &&
                   f3 == other.f3;
        }

        /// <summary>
        /// Folds the fields in the same order Equals compares them, so equal shapes produce equal
        /// hashes.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1021199702;
            hashCode = hashCode * -1521134295 + type.GetHashCode();
            hashCode = hashCode * -1521134295 + offset.GetHashCode();
            hashCode = hashCode * -1521134295 + f1.GetHashCode();
            hashCode = hashCode * -1521134295 + f2.GetHashCode();
            hashCode = hashCode * -1521134295 + f3.GetHashCode();
            return hashCode;
        }
    }
}
