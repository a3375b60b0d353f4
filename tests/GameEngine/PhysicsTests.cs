using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using GameEngine;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    public class PhysicsTests
    {
        static TileMap Layer(string[,] map)
        {
            return new TileMap { Map = map, ColumnCount = map.GetLength(0), RowCount = map.GetLength(1) };
        }

        [Fact]
        public void ScrapFallsOntoTheBuiltLayerAndIsStoppedByItsWall()
        {
            // Map[column, row]: a floor along row 3 and a wall in column 4; tiles are 80 px, 0.8 sim units.
            string[,] solid = new string[5, 4];
            for (int c = 0; c < 5; c++) solid[c, 3] = "ground";
            for (int r = 0; r < 3; r++) solid[4, r] = "ground";
            TileMap collision = Layer(solid), entity = Layer(new string[5, 4]);
            MapHandler.CurrentMap["Entity"] = entity;
            MapHandler.MapTiles["ground"] = new Tile();
            GameManager.world = new World(new Vector2(0, 20));

            List<DrawablePhysicsObject> blocks = WorldHandler.BuildLayer(ref GameManager.world, collision, entity, true,
                new Dictionary<string, List<Vector2>>(), new Dictionary<string, List<Vector2>>());
            Assert.Empty(blocks);

            // Two pooled 40 px scrap bodies dropped at one spot: PremadeBody's callback lets them pass through
            // each other (both in positive groups) but not through the level.
            PremadeBody first = WorldHandler.GetNextScrapBody(new Vector2(1.2f, 0.5f));
            PremadeBody second = WorldHandler.GetNextScrapBody(new Vector2(1.2f, 0.5f));
            for (int i = 0; i < 60; i++) GameManager.world.Step(1 / 60f);

            Assert.Equal(2.4f - 0.2f, first.body.Position.Y, 2);
            Assert.Equal(2.4f - 0.2f, second.body.Position.Y, 2);
            Assert.Equal(0f, first.body.LinearVelocity.Y, 2);

            first.body.ApplyLinearImpulse(new Vector2(2, 0), first.body.Position);
            for (int i = 0; i < 120; i++) GameManager.world.Step(1 / 60f);

            Assert.Equal(3.2f - 0.2f, first.body.Position.X, 2);
            Assert.Equal(2.4f - 0.2f, first.body.Position.Y, 2);
        }
    }
}
