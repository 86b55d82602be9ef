/*
 * Tracks, for each grid cell, how many entities light it and how many cover it with the band just
 * outside their light, plus a spawn flag and an angle. IncreaseLightArea turns a world position
 * and radius into a box of cells. It then sorts each cell inside the border band by squared
 * distance from the centre cell: within the radius the cell gains a light count, and within radius
 * plus SpawnDistanceOffset an offset count. Cells store only counters, so removal is a matching
 * decrement.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class LightField : ILightField {
        

        public class LightFieldNode : ILightFieldNode {
            public Int2 Position { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
            public bool IsLight {
                get {
                    return HasLightEntities;
                }
            }

            /// <summary>
            /// Only a count is kept, since AddLight and RemoveLight ignore their id and light
            /// arguments. A removal without a matching add can push the count below zero, and
            /// HasLightEntities then stays false until the count is above zero again.
            /// </summary>
            private int entityLight;

            public bool HasLightEntities {
                get {
                    return entityLight > 0;
                }
            }

            public bool IsOffset {
                get {
                    return HasOffsetEntities;
                }
            }

            private int entityOffset;

            public bool HasOffsetEntities {
                get {
                    return entityOffset > 0;
                }
            }


            public void AddLight(CoreEntityId id, int light) {
                entityLight++;
            }

            public void RemoveLight(CoreEntityId id) {
                entityLight--;
            }

            public void AddOffset(CoreEntityId id, int offset) {
                entityOffset++;
            }

            public void RemoveOffset(CoreEntityId id) {
                entityOffset--;
            }

            /// <summary>
            /// Nothing in this class sets IsSpawnable back to false once it is set.
            /// </summary>
            public void SetSpawnable(float angle) {
                IsSpawnable = true;
                Angle = angle;
            }

            public bool IsSpawnable { get; set; }
            public float Angle { get; set; }
        }

        public int Width { get; set; }
        public int Height { get; set; }
        public int BorderSize { get; set; }
        public float OffsetX { get; set; }
        public float OffsetY {get; set;}
        public float ScaleX { get; set; }
        public float ScaleY { get; set; }
        public float SpawnDistanceOffset { get; set; }

        public LightFieldNode[] nodes;

        public LightField(Int2 size, System.Numerics.Vector2 offset, System.Numerics.Vector2 scale, float distanceOffset, int borderSize) {
            Width = size.x;
            Height = size.y;
            BorderSize = borderSize;
            OffsetX = offset.X;
            OffsetY = offset.Y;
            ScaleX = scale.X;
            ScaleY = scale.Y;
            SpawnDistanceOffset = distanceOffset;

            // Storage is row-major, with cell (x, y) at x + y * Width; every slot gets a node with
            // X and Y set.
            int width = Width;
            int height = Height;

            nodes = new LightFieldNode[width * height];

            for (var x = 0; x < width; x++) {
                for (var y = 0; y < height; y++) {
                    SetNode(x, y, new LightFieldNode() {
                        X = x,
                        Y = y
                    });
                }
            }
        }

        public ILightFieldNode GetNode(Int2 index) {
            return GetNode(index.x, index.y);
        }

        public ILightFieldNode GetNode(int x, int y) {
            return nodes[x + (y * Width)];
        }

        private void SetNode(Int2 index, LightFieldNode node) {
            SetNode(index.x, index.y, node);
        }

        private void SetNode(int x, int y, LightFieldNode node) {
            nodes[x + (y * Width)] = node;
        }

        private Int2 GetIndexForPosition(Vector2 position) {
            return new Int2(
                (int)((position.X / ScaleX) - OffsetX),
                (int)((position.Y / ScaleY) - OffsetY)
            );
        }

        /// <summary>
        /// The box spans radius + offset on each side of the centre. Cells are then sorted by
        /// squared cell distance from the centre cell against the squared radius, with no
        /// rescaling by ScaleX or ScaleY.
        /// </summary>
        public void IncreaseLightArea(Vector2 position, float radius, CoreEntityId id, int light) {
            var offsetRadius = radius + SpawnDistanceOffset;
            var size = Vector2.One * offsetRadius;

            Int2 centerIndex = GetIndexForPosition(position);

            Int2 botLeftIndex = GetIndexForPosition(position - size);
            Int2 topRightIndex = GetIndexForPosition(position + size);

            Int2 area = topRightIndex - botLeftIndex + Int2.One;

            // Squared values are compared against squared cell distances, which avoids square
            // roots.
            var radiusSquared = radius * radius;
            var offsetRadiusSquared = offsetRadius * offsetRadius;

            // Example with scale 1, offset 0, radius 3 and SpawnDistanceOffset 2 at (10,10): the
            // box runs from (5,5) to (15,15), radiusSquared is 9 and offsetRadiusSquared is 25. So
            // (12,12) at 8 is lit, (13,12) at 13 is offset, and (15,15) at 50 is left alone.
            IncreaseLightArea(botLeftIndex.x, botLeftIndex.y, area.x, area.y, centerIndex.x, centerIndex.y, radiusSquared, offsetRadiusSquared, id, light);
        }

        /// <summary>
        /// Valid indices run from BorderSize to dimension - BorderSize - 1; with Width 20 and
        /// BorderSize 2 that is 2 to 17.
        /// </summary>
        bool PositionInBounds(int value, int dimension) {
            return (value >= BorderSize && value < dimension - BorderSize);
        }

        /// <summary>
        /// diameter and offsetDiameter receive the squared radius and the squared offset radius
        /// from the overload above.
        /// </summary>
        public void IncreaseLightArea(int x, int y, int width, int height, int centerX, int centerY, float diameter, float offsetDiameter, CoreEntityId id, int light) {
            // The loops start at the first column and row inside the border band and end at the
            // band on the far side, so cells of the box in the band or outside the field are skipped.
            for (var i = System.Math.Max(x, BorderSize); i < x + width && PositionInBounds(i, Width); i++) {
                for (var j = System.Math.Max(y, BorderSize); j < y + height && PositionInBounds(j, Height); j++) {
                    var diameterValue = (i - centerX) * (i - centerX) + (j - centerY) * (j - centerY);
                    
                    // The first test wins, so a cell inside the radius never also gains an offset
                    // count from the same call.
                    if (diameterValue <= diameter) {
                        GetNode(i, j).AddLight(id, light);
                    } else if (diameterValue <= offsetDiameter) {
                        GetNode(i, j).AddOffset(id, light+1);
                    }
                }
            }
        }
    }
}
