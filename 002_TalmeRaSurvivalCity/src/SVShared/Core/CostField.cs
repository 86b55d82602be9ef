/*
 * Keeps a grid of cost cells where each cell starts at cost 1, and entities add their own cost to
 * the cells their rectangle covers. A world position becomes a cell index by dividing by the
 * scale, subtracting the offset and truncating. IncreaseRect records each entity id per cell so
 * that DecreaseRect can later subtract exactly that cost. Both must be called with the same
 * position, size and id so that they cover the same cells.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core {


    public class CostField : ICostField
    {
        public class CostFieldNode : ICostFieldNode
        {
            public Int2 Position { get; set; }
            
            public int Cost { get; set; }

            /// <summary>
            /// Per-entity costs let RemoveCost undo one entity's share. Add throws if the same id
            /// is already on this cell, and RemoveCost throws through the indexer if the id is
            /// absent.
            /// </summary>
            private Dictionary<CoreEntityId, int> entityCosts = new Dictionary<CoreEntityId, int>();
            public bool HasEntities {
                get {
                    return entityCosts.Count > 0;
                }
            }

            public int EntityCount {
                get {
                    return entityCosts.Count;
                }
            }

            /// <summary>
            /// A cell counts as a wall as soon as any entity is registered on it, whatever that
            /// entity's cost.
            /// </summary>
            public bool IsWall {
                get {
                    return HasEntities;
                }
            }

            public void AddCost(CoreEntityId id, int cost) {
                Cost += cost;
                entityCosts.Add(id, cost);
                
            }

            public void RemoveCost(CoreEntityId id) {
                Cost -= entityCosts[id];
                entityCosts.Remove(id);

            }
            
            public IEnumerable<CoreEntityId> GetObstacles() {
                return entityCosts.Keys;
            }


        }

        public int Width { get; set; }
        public int Height { get; set; }
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public float ScaleX { get; set; }
        public float ScaleY { get; set; }

        public CostFieldNode[] nodes;

        public CostField(Int2 size, Vector2 offset, Vector2 scale) {
            Width = size.x;
            Height = size.y;
            OffsetX = offset.X;
            OffsetY = offset.Y;
            ScaleX = scale.X;
            ScaleY = scale.Y;

            // Storage is row-major: cell (x, y) sits at x + y * Width.
            nodes = new CostFieldNode[Width * Height];

            for (var x=0; x < Width; x++) {
                for (var y=0; y < Height; y++) {
                    SetNode(x, y, new CostFieldNode() {Position = new Int2(x, y), Cost = 1});
                }
            }
        }

        public ICostFieldNode[] GetNodesForShape(Shape2D shape) {
            if (shape.type == Shape2D.ShapeType.AaRect) {
                Int2 botLeft = GetIndexForPosition(shape.BotLeft);
                Int2 topRight = GetIndexForPosition(shape.TopRight);

                // Both corners are inclusive, hence the + One: corners (2,3) and (4,3) give a 3 by
                // 1 area.
                Int2 areaSize = topRight - botLeft + Int2.One;

                return GetRange(botLeft.x, botLeft.y, areaSize.x, areaSize.y);
            } else {
                throw new NotSupportedException();
            }


        }

        public ICostFieldNode GetNode(Int2 index) {
            return GetNode(index.x, index.y);
        }

        public ICostFieldNode GetNode(int x, int y) {
            // There is no bounds check, so callers must keep x in 0..Width-1 and y in 0..Height-1.
            return nodes[x + (y * Width)];
        }

        public void SetNode(int x, int y, CostFieldNode node) {
            nodes[x + (y * Width)] = node;
        }

        public ICostFieldNode[] GetRange(int x, int y, int width, int height) {
            var index = 0;
            // The result is ordered column by column: all y values for the first x, then the next
            // x.
            var queue = new ICostFieldNode[width*height];
            for (int i = x; i < x + width; i++) {
                for (int j = y; j < y + height; j++) {
                    queue[index] = GetNode(i, j);
                    index++;
                    
                }
            }
            return queue;
        }


        /// <summary>
        /// Casting truncates toward zero. Example with scale 2 and offset 0: position 5 gives 2.5
        /// and index 2, while -0.5 gives index 0.
        /// </summary>
        private Int2 GetIndexForPosition(Vector2 position) {
            return new Int2(
                (int)((position.X / ScaleX) - OffsetX),
                (int)((position.Y / ScaleY) - OffsetY)
            );
        }

        public void IncreaseRect(Vector2 position, Vector2 size, CoreEntityId id, int costs) {
            Vector2 halfSize = size * 0.5f;

            // Example with scale 1 and offset 0: position (4,4) and size (2,2) give corners (3,3)
            // and (5,5), so 3 by 3 cells get the cost.
            Int2 botLeftIndex = GetIndexForPosition(position - halfSize);
            Int2 topRightIndex = GetIndexForPosition(position + halfSize);

            Int2 areaSize = topRightIndex - botLeftIndex + Int2.One;

            IncreaseRange(botLeftIndex.x, botLeftIndex.y, areaSize.x, areaSize.y, id, costs);
        }

        public void IncreaseRange(int x, int y, int width, int height, CoreEntityId id, int costs) {
            for (int i = x; i < x + width; i++) {
                for (int j = y; j < y + height; j++) {
                    GetNode(i, j).AddCost(id, costs);
                }
            }
        }

        public void DecreaseRect(Vector2 position, Vector2 size, CoreEntityId id) {
            Vector2 halfSize = size * 0.5f;

            Int2 botLeftIndex = GetIndexForPosition(position - halfSize);
            Int2 topRightIndex = GetIndexForPosition(position + halfSize);

            Int2 areaSize = topRightIndex - botLeftIndex + Int2.One;

            DecreaseRange(botLeftIndex.x, botLeftIndex.y, areaSize.x, areaSize.y, id);
        }

        public void DecreaseRange(int x, int y, int width, int height, CoreEntityId id) {
            for (int i = x; i < x + width; i++) {
                for (int j = y; j < y + height; j++) {
                    GetNode(i, j).RemoveCost(id);
                }
            }

        }

    }
}
