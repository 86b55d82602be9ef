/*
 * Stores one direction per grid cell and answers which way to move from a world position. A
 * position becomes a cell index by dividing by the scale, subtracting the offset and truncating.
 * The clamped lookups pull out-of-range indices onto the nearest edge cell, the Try lookups return
 * null instead, and GetNode does no check at all. Nodes exist only if the constructor is asked to
 * create them or if they are placed with SetNode.
 */
using System;
using System.Numerics;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlowField : IFlowField
    {
        /// <summary>
        /// The order of these values is the index into DIRECTIONVECTORS, so the two must change
        /// together; None maps to the zero vector.
        /// </summary>
        public enum Direction : byte {
            None,
            NW,
            N,
            NE,
            W,
            E,
            SW,
            S,
            SE
        }

        

        public class Node {
            public FlowField.Direction direction;
            public bool hasObstaclesItself;
            public List<CoreEntityId> obstacles;

            public bool pathable;
            public bool lineOfSight;

            public Vector2 Direction {
                get {
                    return DIRECTIONVECTORS[(byte)direction];
                }
            }
        }

        /// <summary>
        /// Positive y is north here: N is (0, +1) and S is (0, -1). The diagonals are not
        /// normalised, so their length is about 1.41.
        /// </summary>
        public static readonly Vector2[] DIRECTIONVECTORS = new Vector2[] {
            Vector2.Zero,
            new Vector2(-1, +1),
            new Vector2(0, +1),
            new Vector2(+1, +1),
            new Vector2(-1, 0),
            new Vector2(+1, 0),
            new Vector2(-1, -1),
            new Vector2(0, -1),
            new Vector2(+1, -1),
        };

        public int Height { get; private set; }

        public int Width { get; private set; }

        public float OffsetX { get; private set; }

        public float OffsetY { get; private set; }

        public float ScaleX { get; private set; }

        public float ScaleY { get; private set; }

        public Node[] nodes;

		/// <summary>
		/// This overload leaves every slot of nodes null until SetNode fills it.
		/// </summary>
		public FlowField(int width, int height, float offsetX, float offsetY, float scaleX, float scaleY) : this(width, height,offsetX, offsetY, scaleX, scaleY, false) {}

        public FlowField(int width, int height, float offsetX, float offsetY, float scaleX, float scaleY, bool createNodes) {
            Width = width;
            Height = height;
			OffsetX = offsetX;
			OffsetY = offsetY;
			ScaleX = scaleX;
			ScaleY = scaleY;

            nodes = new Node[width * height];
            if (createNodes) {
                for (var i = 0; i < width; i++) {
                    for (var j = 0; j < height; j++) {
                        SetNode(i, j, new Node());
                    }
                }

            }
        }

        private int GetClampedIndexX(int x) {
            return MathF.Clamp(x, 0, Width - 1);
        }

        private int GetClampedIndexY(int y) {
            return MathF.Clamp(y, 0, Height - 1);
        }

        public Node GetClampedNode(Vector2 position) {
            return GetClampedNode(position.X, position.Y);
        }

        public Vector2 GetClampedPosition(Vector2 position) {
            // Clamps in raw position units to the box from (0,0) to (Width, Height), upper corner
            // included, without applying scale or offset.
            return Vector2.Clamp(position, Vector2.Zero, new Vector2(Width, Height));
        }

        private Int2 GetIndexForPosition(Vector2 position) {
            return new Int2(
                (int)((position.X / ScaleX) - OffsetX),
                (int)((position.Y / ScaleY) - OffsetY)
            );
        }

        private Int2 GetIndexForPosition(float x, float y) {
            return new Int2(
                (int)((x / ScaleX) - OffsetX),
                (int)((y / ScaleY) - OffsetY)
            );
        }

        private Vector2 GetExactIndexForPosition(Vector2 position) {
            return new Vector2(
                (position.X / ScaleX) - OffsetX,
                (position.Y / ScaleY) - OffsetY
            );
        }

        private Vector2 GetExactIndexForPosition(float x, float y) {
            return new Vector2(
                (x / ScaleX) - OffsetX,
                (y / ScaleY) - OffsetY
            );
        }

        public Node GetClampedNode(float x, float y) {
            var index = GetIndexForPosition(x, y);
            return GetClampedNode(index.x, index.y);
        }

        public Node GetClampedNode(int x, int y) {
            x = GetClampedIndexX(x);
            y = GetClampedIndexY(y);

            return GetNode(x, y);
        }

        private bool IsValidIndex(int x, int y) {
            return x >=0 && x < Width && y >=0 && y < Height;
        }
        public Node TryGetNode(float x, float y) {
            var index = GetIndexForPosition(x, y);
            if (IsValidIndex(index.x, index.y)) {
                return GetNode(index.x, index.y);
            }

            return null;
        }
        
        public Node TryGetClosestNeighbourNode(Vector2 position) {
            var exactIndex = GetExactIndexForPosition(position);
            
            int offsetX = 0;
            int offsetY = 0;
            // On each axis, a fractional part up to 0.5 picks the cell before and a larger one
            // picks the cell after, so the result is always a diagonal neighbour. Example: exact
            // index (3.2, 4.7) gives cell (2, 5).
            if (exactIndex.X - (int) exactIndex.X <= 0.5f) {
                offsetX = (int) exactIndex.X - 1;
            } else {
                offsetX = (int) exactIndex.X + 1;             
            }
            
            if (exactIndex.Y - (int) exactIndex.Y <= 0.5f) {
                offsetY = (int) exactIndex.Y - 1;
            } else {
                offsetY = (int) exactIndex.Y + 1;
            }

            
            // Returns null if that neighbour lies outside the grid, for example from index (0.3,
            // y), where x would be -1.
            if (IsValidIndex(offsetX, offsetY)) {
                return GetNode(offsetX, offsetY);
            }

            return null;
        }
        public Node TryGetNode(Vector2 position) {
            return TryGetNode(position.X, position.Y);
        }

        public Node GetNode(Vector2 position) {
            return GetNode(position.X, position.Y);
        }

        public Node GetNode(float x, float y) {
            var index = GetIndexForPosition(x, y);
            return GetNode(index.x, index.y);
        }
        
        public Node GetNode(int x, int y) {
            // Uses the row-major index x + y * Width, with no bounds check.
            return nodes[x + (y * Width)];
        }

        public void SetNode(int x, int y, Node node) {
            nodes[x + (y * Width)] = node;
        }

        public Vector2 GetDirectionForPosition(Vector2 position) {
            // The clamped lookup always lands on an in-range slot, so the null branch is taken
            // only when that cell was never created.
            Node node = GetClampedNode(position.X, position.Y);
            if (node == null) {
                return Vector2.Zero;
            } else {
                return node.Direction;
            }
        }
    }
}
