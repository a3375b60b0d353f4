using GameEngine;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    [Collection("GameManager statics")]
    public class CameraTests
    {
        [Fact]
        public void ThePanDownCheckFindsAZoneBelowTheScreenAndNoneBelowTheMapsLastScreen()
        {
            // A map one screen high (9 rows of 80 px): the camera at its top is on its last screen.
            string[,] zones = new string[16, 9];
            MapHandler.CurrentMap["Zones"] = new TileMap { Map = zones, ColumnCount = 16, RowCount = 9 };
            Assert.False(Utilities.HitZoneBottom(Vector2.Zero));

            // One screen more: a zone tile in the row under the first screen lets the camera pan down.
            zones = new string[16, 18];
            zones[3, 9] = "static_tiles:3";
            MapHandler.CurrentMap["Zones"] = new TileMap { Map = zones, ColumnCount = 16, RowCount = 18 };
            Assert.True(Utilities.HitZoneBottom(Vector2.Zero));
        }
    }
}
