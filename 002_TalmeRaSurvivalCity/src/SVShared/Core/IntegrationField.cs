/*
 * Holds per-cell data for a grid: a total cost, a cost to the next obstacle, two flags and an
 * obstacle list for each cell. Positions map to cell indices as in the other grids, by dividing by
 * the scale, subtracting the offset and truncating. GetNeighboursCached returns the four or eight
 * neighbours of a cell. MarkBlockedWaveFront flags the cells that lie behind a hit point as seen
 * from a source.
 */
using System;
using System.Numerics;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IntegrationField : IIntegrationField
    {
        public enum NeighbourMode {
            HorizontalAndVertical,
            HorizontalVerticalAndDiagonal,
        }

        public class Node : IIntegrationNode
        {
            public Int2 Index { get; set; }

            private List<CoreEntityId> _obstacles;
            
            public bool WaveFrontBlocked { get; set; }
            public bool LineOfSight { get; set; }
            public ushort TotalCost { get; set; }
            public ushort CostToNextObstacle { get; set; }
            public bool IsEdge { get; set; }
            public bool IsSource { get; set; }
            public List<CoreEntityId> Obstacles { get { return _obstacles; } set { _obstacles = value; } }

            /// <summary>
            /// Every node gets its own empty obstacle list. When created through the field's
            /// constructor, both costs start at ushort.MaxValue.
            /// </summary>
            public Node(Int2 index, ushort totalCost, ushort costToNextObstacle) {
                Index = index;
                TotalCost = totalCost;
                CostToNextObstacle = costToNextObstacle;

                Obstacles = new List<CoreEntityId>();
            }
        }

        public int Height { get; private set; }
        public int Width { get; private set; }
        public float OffsetX { get; private set; }
        public float OffsetY { get; private set; }
        public float ScaleX { get; private set; }
        public float ScaleY { get; private set; }
        public Node[] nodes;

        public IntegrationField(int width, int height, float offsetX, float offsetY, float scaleX, float scaleY) : this(width, height,offsetX, offsetY, scaleX, scaleY, false) {}

        public IntegrationField(int width, int height, float offsetX, float offsetY, float scaleX, float scaleY, bool createNodes) {
            Width = width;
            Height = height;
			OffsetX = offsetX;
			OffsetY = offsetY;
			ScaleX = scaleX;
			ScaleY = scaleY;

            // Nodes are stored row-major, with cell (x, y) at x + y * Width, and are created only
            // when createNodes is true.
            nodes = new Node[width*height];
            if (createNodes) {
                for (var i=0; i < width; i++) {
                    for (var j=0; j < height; j++) {
                        SetNode(i, j, new Node(new Int2(i, j), ushort.MaxValue, ushort.MaxValue));
                    }
                }

            }
        }

        /// <summary>
        /// Both arrays are reused by every call, so each result is overwritten by the next call on
        /// this field. Callers must finish with one result before asking again.
        /// </summary>
        private IIntegrationNode[] cachedNeighbourNodes = new Node[4];
        private IIntegrationNode[] cachedEightNeighbourNodes = new Node[8];
        public IIntegrationNode[] GetNeighboursCached(IIntegrationNode node, NeighbourMode neighbourMode) {
            var nodeIndex = node.Index;
            bool isNotMostWest = nodeIndex.x > 0;
            bool isNotMostEast = nodeIndex.x < Width - 1;
            bool isNotMostSouth = nodeIndex.y > 0;
            bool isNotMostNorth = nodeIndex.y < Height - 1;

            switch(neighbourMode) {
                // Slot order is 0 west, 1 east, 2 south, 3 north, with null where the node sits on
                // that edge of the grid.
                case NeighbourMode.HorizontalAndVertical:
                    
                    if (nodeIndex.x > 0) {
                        cachedNeighbourNodes[0] = GetNode(nodeIndex.x - 1, nodeIndex.y);
                    } else {
                        cachedNeighbourNodes[0] = null;
                    }
                    
                    if (nodeIndex.x < Width - 1) {
                        cachedNeighbourNodes[1] = GetNode(nodeIndex.x + 1, nodeIndex.y);
                    } else {
                        cachedNeighbourNodes[1] = null;
                    }

                    if (nodeIndex.y > 0) {
                        cachedNeighbourNodes[2] = GetNode(nodeIndex.x, nodeIndex.y - 1);
                    } else {
                        cachedNeighbourNodes[2] = null;
                    }

                    if (nodeIndex.y < Height - 1) {
                        cachedNeighbourNodes[3] = GetNode(nodeIndex.x, nodeIndex.y + 1);
                    } else {
                        cachedNeighbourNodes[3] = null;
                    }

                    return cachedNeighbourNodes;
                case NeighbourMode.HorizontalVerticalAndDiagonal:
                

                    // South and north are filled first because the diagonal checks below read
                    // slots 2 and 3 from this same call.
                    if (isNotMostSouth) {
                        cachedEightNeighbourNodes[2] = GetNode(nodeIndex.x, nodeIndex.y - 1);
                    } else {
                        cachedEightNeighbourNodes[2] = null;
                    }

                    if (isNotMostNorth) {
                        cachedEightNeighbourNodes[3] = GetNode(nodeIndex.x, nodeIndex.y + 1);
                    } else {
                        cachedEightNeighbourNodes[3] = null;
                    }

                    // Slots 4 and 5 hold south-west and north-west, and slots 6 and 7 hold
                    // south-east and north-east. A diagonal is kept only when the side neighbour
                    // and the matching vertical neighbour both have CostToNextObstacle above 0, so
                    // no diagonal step passes a cell where that cost is 0.
                    if (isNotMostWest) {
                        cachedEightNeighbourNodes[0] = GetNode(nodeIndex.x - 1, nodeIndex.y);
                        if (cachedEightNeighbourNodes[0].CostToNextObstacle > 0) {
                            cachedEightNeighbourNodes[4] = (isNotMostSouth && cachedEightNeighbourNodes[2].CostToNextObstacle > 0 ? GetNode(nodeIndex.x - 1, nodeIndex.y - 1) : null);
                            cachedEightNeighbourNodes[5] = (isNotMostNorth && cachedEightNeighbourNodes[3].CostToNextObstacle > 0 ? GetNode(nodeIndex.x - 1, nodeIndex.y + 1) : null);
                        } else {
                            cachedEightNeighbourNodes[4] = null;
                            cachedEightNeighbourNodes[5] = null;
                        }
                    } else {
                        cachedEightNeighbourNodes[0] = null;
                        cachedEightNeighbourNodes[4] = null;
                        cachedEightNeighbourNodes[5] = null;
                    }

                    // Example: for node (0,0), slots 0, 2, 4, 5 and 6 are null, and slot 7 is
                    // (1,1) only if (1,0) and (0,1) both have CostToNextObstacle above 0.
                    if (isNotMostEast) {
                        cachedEightNeighbourNodes[1] = GetNode(nodeIndex.x + 1, nodeIndex.y);
                        if (cachedEightNeighbourNodes[1].CostToNextObstacle > 0) {
                            cachedEightNeighbourNodes[6] = (isNotMostSouth && cachedEightNeighbourNodes[2].CostToNextObstacle > 0 ? GetNode(nodeIndex.x + 1, nodeIndex.y - 1) : null);
                            cachedEightNeighbourNodes[7] = (isNotMostNorth && cachedEightNeighbourNodes[3].CostToNextObstacle > 0 ? GetNode(nodeIndex.x + 1, nodeIndex.y + 1) : null);
                        } else {
                            cachedEightNeighbourNodes[6] = null;
                            cachedEightNeighbourNodes[7] = null;
                        }
                    } else {
                        cachedEightNeighbourNodes[1] = null;
                        cachedEightNeighbourNodes[6] = null;
                        cachedEightNeighbourNodes[7] = null;
                    }

                    return cachedEightNeighbourNodes;

                default:
                    throw new NotSupportedException();
            }                
        }

        public Int2 GetIndexForPosition(Vector2 position) {
            return new Int2(
                (int)((position.X / ScaleX) - OffsetX),
                (int)((position.Y / ScaleY) - OffsetY)
            );
        }

        public Int2 GetIndexForPosition(float x, float y) {
            return new Int2(
                (int)((x / ScaleX) - OffsetX),
                (int)((y / ScaleY) - OffsetY)
            );
        }


        public IIntegrationNode GetClampedNode(float x, float y) {
            var index = GetIndexForPosition(x, y);
            return GetClampedNode(index.x, index.y);
        }

        public IIntegrationNode GetClampedNode(int x, int y) {
            x = MathF.Clamp(x, 0, Width - 1);
            y = MathF.Clamp(y, 0, Height - 1);

            return GetNode(x, y);
        }



        public IIntegrationNode GetNode(float x, float y) {
            var index = GetIndexForPosition(x, y);
            return GetNode(index.x, index.y);
        }

        public IIntegrationNode GetNode(int x, int y) {
            return nodes[x + (y * Width)];
        }

        public void SetNode(int x, int y, IIntegrationNode node) {
            // The cast throws InvalidCastException for any IIntegrationNode that is not this
            // class's Node.
            nodes[x + (y * Width)] = (Node) node;
        }


    /// <summary>
    /// Marks the cells on a ray that starts at the hit point's cell and continues in the direction
    /// from source to hit point until it leaves the grid. Both points are read directly as cell
    /// coordinates, truncated, with no scale or offset applied.
    /// </summary>
    public void MarkBlockedWaveFront(Vector2 source, Vector2 hitPoint) {
        float x1 = hitPoint.X;
        float y1 = hitPoint.Y;
        // (x2, y2) mirrors the source through the hit point, so (dx, dy) equals hitPoint minus
        // source.
        float x2 = hitPoint.X - source.X + hitPoint.X;
        float y2 = hitPoint.Y - source.Y + hitPoint.Y;

        float dx = x2 - x1;
        float dy = y2 - y1;

        int xInc = 0;
        int yInc = 0; 
        
        if (dx < 0) {
            xInc = -1;
        } else if (dx > 0) {
            xInc = 1;
        }

        if (dy < 0) {
            yInc = -1;
        } else if (dy > 0) {
            yInc = 1;
        }

        // xIncDiag and yIncDiag end up as a step along the dominant axis only, while xInc and yInc
        // step on both axes. For a purely horizontal or vertical direction the two steps are the
        // same.
        int xIncDiag = 0;
        int yIncDiag = 0;
        if (dx < 0) {
            xIncDiag = -1;
        } else if (dx > 0) {
            xIncDiag = 1;
        }

        // denominator is the larger of |dx| and |dy| and numerator the smaller; ties take the
        // vertical branch.
        float denominator = Math.Abs(dx);
        float numerator = Math.Abs(dy);
        if (denominator <= numerator) {
            denominator = Math.Abs(dy);
            numerator = Math.Abs(dx);

            if (dy < 0) {
                    yIncDiag = -1;
            } else if (dy > 0) {
                yIncDiag = 1;
            }

            xIncDiag = 0;
        }

        int x = (int) x1;
        int y = (int) y1;

        float tempx = denominator * 0.5f;
        // If the source equals the hit point, both steps are zero and only the hit cell is marked.
        while (x >= 0 && y >= 0 && x < Width && y < Height) {
            GetNode(x, y).WaveFrontBlocked = true;
            if (xInc == 0 && yInc == 0) {
                break;
            }

            // This error term picks the step. When it reaches denominator the move is on both
            // axes, otherwise it is along the dominant axis only. Example: source (0,0) and hit
            // (4,2) give denominator 4 and numerator 2, starting at 2, and mark (4,2), (5,3),
            // (6,3), (7,4) and so on.
            tempx += numerator;

            if (tempx >= denominator) {
                tempx -= denominator;
                x += xInc;
                y += yInc;
            } else {
                x += xIncDiag;
                y += yIncDiag;
            }
        }
    }

    }
}
