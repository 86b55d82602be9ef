/*
 * Keeps a ring of spawn-node entities spaced evenly by angle around a full circle, indexed 0 to
 * NodeCount - 1. NodeCount must be set before CreateNodes, which makes one entity per index with
 * zero position and angle, each depending on a light-field entity. MarkUnitSpawnPositions walks a
 * grid line outward from a hit point and writes a position, angle and squared distance onto the
 * node for one index. GetSpawnPositionForAngle later interpolates between the two nodes on either
 * side of an angle.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SpawnNodeService : ISpawnNodeService
    {
        private int nodeCount;
        private float angleBetween;

        public SpawnNodeService()
        {
        }

        public int NodeCount
        {
            get => nodeCount;
            set
            {
                nodeCount = value;
                // Angles are in degrees: 8 nodes give a spacing of 45.
                angleBetween = 360f / value;
            }
        }

        public float AngleBetween => angleBetween;

        public void CreateNodes(CoreContext coreContext, CoreEntityId lightFieldEntityId)
        {
            for(int i = 0; i < nodeCount; i++)
            {
                var entity = coreContext.CreateEntity();

                entity.AddSpawnNodeIndex(i);
                entity.AddSpawnNode(Vector2.Zero, 0, 0);
                entity.AddDependency(lightFieldEntityId);
            }
        }

        public Vector2 GetSpawnPositionForAngle(CoreContext coreContext, float angle)
        {
            GetNeighbourNodesForAngle(coreContext, angle, out var leftNode, out var rightNode);

            // The blend factor is how far the angle lies past the left node's stored angle, in
            // units of the spacing; with spacing 45, a left node at 90 and angle 112.5 it is 0.5,
            // the midpoint of both node positions.
            return Vector2.Lerp(leftNode.spawnNode.position, rightNode.spawnNode.position, (angle - leftNode.spawnNode.angle) / angleBetween);
        }

        private void GetNeighbourNodesForAngle(CoreContext coreContext, float angle, out CoreEntity leftNodeEntity, out CoreEntity rightNodeEntity)
        {
            var leftIndex = GetLeftIndex(angle);
            // The last index wraps to 0, so angles between the last node and 360 blend towards
            // node 0.
            var rightIndex = GetNextIndex(leftIndex);

            leftNodeEntity = coreContext.GetEntityWithSpawnNodeIndex(leftIndex);
            rightNodeEntity = coreContext.GetEntityWithSpawnNodeIndex(rightIndex);
        }

        private int GetLeftIndex(float angle)
        {
            // cast to int, to have somewhere to loop back to 0, when it's overflowed
            return (int)(angle / angleBetween);
        }

        private int GetNextIndex(int previousIndex)
        {
            return (previousIndex + 1) % nodeCount;
        }

        public void MarkUnitSpawnPositions(CoreContext coreContext, ILightField lightField, Vector2 source, Vector2 hitPoint, float currentAngle, int currentSpawnNodeIndex)
        {
            float x0 = hitPoint.X; // start x0
            float y0 = hitPoint.Y; // start y0
            // The end point is the hit point mirrored away from the source (2 * hit - source); it
            // only sets the walk's direction, since the loop below stops at the grid edge.
            float x1 = hitPoint.X - source.X + hitPoint.X; //need to go past the point  | End x1
            float y1 = hitPoint.Y - source.Y + hitPoint.Y; //need to go past the point | End y1
            var dx = x1 - x0; // delta x
            var dy = y1 - y0; // delta y
            var incX = 0;      // increment x
            var incY = 0;      // increment y
            var pdx = 0;       // parallel delta x
            var pdy = 0;       // parallel delta y

            // incX and incY are the signs of the diagonal step.
            if(dx < 0)
            {
                incX = -1;
            }
            else if(dx > 0)
            {
                incX = 1;
            }

            if(dy < 0)
            {
                incY = -1;
            }
            else if(dy > 0)
            {
                incY = 1;
            }

            // pdx and pdy are the straight step, first set along x; the block below moves it to y
            // when y dominates.
            if(dx < 0)
            {
                pdx = -1;
            }
            else if(dx > 0)
            {
                pdx = 1;
            }

            var longest = Math.Abs(dx);
            var shortest = Math.Abs(dy);

            // When |dy| is at least |dx|, including equal, y becomes the main axis.
            if(!(longest > shortest))
            {
                longest = Math.Abs(dy);
                shortest = Math.Abs(dx);

                if(dy < 0)
                {
                    pdy = -1;
                }
                else if(dy > 0)
                {
                    pdy = 1;
                }

                pdx = 0;
            }

            var x = (int)x0;
            var y = (int)y0;
            // Starting the error term at half the longest delta spreads diagonal steps evenly
            // along the line, as in Bresenham's algorithm.
            var numerator = longest * 0.5f;
            ILightFieldNode? invalidField = null;

            // Bounds are checked before GetNode, so only cells inside the light field are read.
            while(x >= 0 && y >= 0 && x < lightField.Width && y < lightField.Height)
            {
                var currentField = lightField.GetNode(x, y);

                // Tracks the first cell of the current run of cells that are neither light nor
                // offset; any light or offset cell resets it, so after the loop it holds the start
                // of the last dark run that reaches the edge, or null if the line ends in light.
                if(!currentField.IsLight && !currentField.IsOffset && invalidField == null)
                {
                    invalidField = currentField;
                }
                else if(currentField.IsLight || currentField.IsOffset)
                {
                    invalidField = null;
                }

                numerator += shortest;

                // Example with |dx| = 4 and |dy| = 2: the error goes 2, 4 (diagonal, back to 0), 2
                // (straight), 4 (diagonal), so diagonal and straight steps alternate.
                if(!(numerator < longest))
                {
                    numerator -= longest;
                    x += incX;
                    y += incY;
                }
                else
                {
                    x += pdx;
                    y += pdy;
                }
            }

            if(invalidField != null)
            {
                var posX = invalidField.X;
                var posY = invalidField.Y;
                // Squared distance to the source; no square root is taken.
                var distance = (posX - source.X) * (posX - source.X) + (posY - source.Y) * (posY - source.Y);

                var spawnNodeEntity = coreContext.GetEntityWithSpawnNodeIndex(currentSpawnNodeIndex);

                // If no dark run was found, the node keeps its earlier position, angle and
                // distance.
                spawnNodeEntity.ReplaceSpawnNode(new(posX, posY), currentAngle, distance);
                invalidField.SetSpawnable(currentAngle);
            }
        }

        }
}
