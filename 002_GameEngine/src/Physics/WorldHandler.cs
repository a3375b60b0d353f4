/*
 * Builds the Farseer physics bodies for one tile layer and keeps a pool of reusable scrap bodies.
 * BuildLayer first refills the pool, then walks the tilemap row by row in 80-pixel steps.
 * Switch-listed tiles and ladder tops become separate static DrawablePhysicsObjects, and the
 * switch-listed ones are recorded in SwitchObjects under their switch name. The rest of the
 * collision comes from loop shapes traced by Utilities.BuildCollisionShapeFromLayer.
 * GetNextScrapBody hands out pooled bodies from the set BuildLayer created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Physics
{
    public static class WorldHandler
    {
        //A collection of persistent scrap bodies that we use by changing the position, rather than adding and removing bodies from the world
        private static List<PremadeBody> ScrapBodies = new List<PremadeBody>();
        /// <summary>
        /// Pool size: once this many bodies are marked InUse, GetNextScrapBody returns null.
        /// </summary>
        private static int MaxScrapBodies = 30;

        /// <summary>
        /// Linear scan for the first body not InUse, which is claimed, moved to position and made
        /// subject to gravity again. It returns null when every body is in use, so callers must
        /// handle null. Nothing here ever clears InUse.
        /// </summary>
        public static PremadeBody GetNextScrapBody(Vector2 position)
        {
            foreach (PremadeBody body in ScrapBodies)
            {
                if (!body.InUse)
                {
                    body.InUse = true;
                    body.body.Position = position;
                    body.body.IgnoreGravity = false;
                    return body;
                }
            }

            return null;
        }

        /// <summary>
        /// Maps a switch name to the static tile objects it controls. BuildLayer adds a key the
        /// first time a tile for that switch is found and appends each such object.
        /// </summary>
        public static Dictionary<string, List<DrawablePhysicsObject>> SwitchObjects = new Dictionary<string, List<DrawablePhysicsObject>>();

        public static List<DrawablePhysicsObject> BuildLayer(ref World world, TileMap tilemap, TileMap entitymap, bool collidable, Dictionary<string, List<Vector2>> allSwitchSpecs, Dictionary<string, List<Vector2>> allBuildSwitches)
        {
            #region Scrap Bodies
            // Clearing first means each call replaces the pool with 30 new bodies instead of
            // growing it.
            ScrapBodies.Clear();

            for (int i = 0; i < MaxScrapBodies; i++)
            {
                ScrapBodies.Add(new PremadeBody(40, 40, 2, 777, 0f, 0.33f));
            }
            #endregion

            List<DrawablePhysicsObject> objs = new List<DrawablePhysicsObject>();

            // x and y are the pixel coordinates of the current cell's top-left corner. They
            // advance by 80 per column and per row.
            int x = 0, y = 0;

            //Create the blocks from the tilemap
            Tile _tile = new Tile();
            FarseerPhysics.Dynamics.Body vertBody = FarseerPhysics.Factories.BodyFactory.CreateBody(world);
            vertBody.BodyType = FarseerPhysics.Dynamics.BodyType.Static;
            vertBody.Enabled = true;

            for (int i = 0; i < tilemap.RowCount; i++)
            {
                bool disableNext = false;
                bool selfDisable = false;
                bool selfBuildDisable = false;
                bool isLadder = false;
                int width = 0;
                int savedx = 0;
                string switchname = string.Empty;
                bool ladderProcessed = false;

                for (int j = 0; j < tilemap.ColumnCount; j++)
                {
                    // Per-cell flags are reset so that a switch or ladder match on one cell does
                    // not carry over to the next.
                    selfDisable = false;
                    selfBuildDisable = false;
                    switchname = string.Empty;
                    ladderProcessed = false;
                    isLadder = false;
                    // Map is indexed [column, row]. A cell qualifies when its tilemap name is
                    // non-empty and has none of the listed entity prefixes, or when the Entity
                    // layer holds a ladder here with an empty cell above. Because && binds tighter
                    // than ||, the i > 0 guard only covers the ladder branch.
                    if (!string.IsNullOrEmpty(tilemap.Map[j,i])
                        && !tilemap.Map[j,i].StartsWith("enemies")
                        && !tilemap.Map[j,i].StartsWith("palettes")
                        && !tilemap.Map[j,i].StartsWith("storytext")
                        && !tilemap.Map[j,i].StartsWith("particles") 
                        && !tilemap.Map[j,i].StartsWith("ladders")
                        && !tilemap.Map[j,i].StartsWith("player")
                        && !tilemap.Map[j,i].StartsWith("powerup")
                        || i > 0
                            && MapHandler.CurrentMap["Entity"].ColumnCount > j
                            && MapHandler.CurrentMap["Entity"].RowCount > i
                            && !string.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[j,i])
                            && MapHandler.CurrentMap["Entity"].Map[j,i].StartsWith("ladder")
                            && string.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[j, i - 1]))
                    {
                        width = 1;
                        ladderProcessed = true;

                        // This repeats the ladder-top test so that only ladder tops, and not
                        // ordinary tiles, set isLadder.
                        if (i > 0
                            && MapHandler.CurrentMap["Entity"].ColumnCount > j
                            && MapHandler.CurrentMap["Entity"].RowCount > i
                            && !string.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[j, i])
                            && MapHandler.CurrentMap["Entity"].Map[j, i].StartsWith("ladder")
                            && string.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[j,i - 1]))
                        {
                            isLadder = true;
                        }

                        // A ladder-only cell has an empty tilemap entry, so its tile is looked up
                        // by the Entity layer name instead.
                        if (!string.IsNullOrEmpty(tilemap.Map[j, i]))
                        {
                            _tile = MapHandler.MapTiles[tilemap.Map[j, i]];
                        }
                        else
                        {
                            _tile = MapHandler.MapTiles[MapHandler.CurrentMap["Entity"].Map[j, i]];
                        }

                        Vector2 mapPos = new Vector2(j, i);

                        //if we're collidable, see if we need to disable stuff at the start
                        foreach (KeyValuePair<string, List<Vector2>> keySet in allSwitchSpecs)
                        {
                            // Contains compares Vector2 values, so an entry must equal the grid
                            // coordinates (column, row) exactly. Only the first matching switch is
                            // taken.
                            if (keySet.Value.Contains(mapPos))
                            {
                                switchname = keySet.Key;
                                if (!SwitchObjects.ContainsKey(keySet.Key)) SwitchObjects.Add(switchname, new List<DrawablePhysicsObject>());
                                selfDisable = true;
                                break;
                            }
                        }

                        // Build switches are checked after plain switches, so a cell listed in
                        // both ends up with the build switch name and both flags set.
                        foreach (KeyValuePair<string, List<Vector2>> keySet in allBuildSwitches)
                        {
                            if (keySet.Value.Contains(mapPos))
                            {
                                switchname = keySet.Key;
                                if (!SwitchObjects.ContainsKey(keySet.Key)) SwitchObjects.Add(switchname, new List<DrawablePhysicsObject>());
                                selfBuildDisable = true;
                                break;
                            }
                        }
                    }

                    // savedx keeps the cell's pixel x. Width is 1 whenever this holds, so each
                    // object covers only the current cell.
                    if (selfDisable || selfBuildDisable || isLadder)
                    {
                        savedx = x;
                    }

                    //if we're on a switch, build!
                    if ((selfDisable || selfBuildDisable || isLadder) && width > 0)
                    {
                        Rectangle imgsize = new Rectangle();
                        _tile.GetImageRectangle(ref imgsize);
                        // Ordinary switch tiles are 80 by 80 pixels in collision group 66. A
                        // ladder top instead becomes a 4-pixel-tall strip shifted up by 39 pixels,
                        // in group 1111.
                        int tileSize = 80;
                        int offsetFix = 0;
                        short collisionGroup = 66;

                        if (isLadder)
                        {
                            tileSize = 4;
                            offsetFix = -39;
                            collisionGroup = 1111;
                        }
                        
                        //this is the new tile for the thing
                        DrawablePhysicsObject drawablePhysicsObject = new DrawablePhysicsObject(world, TilesheetManager.Tilesheets[_tile.TileSheetName], imgsize, new Vector2(width * 80, tileSize), 1000f);
                        // Position is the object's centre. At column 3, row 2, x = 240 + 40 = 280
                        // and y = 160 + 40 = 200, while a ladder top there gets y = 160 + 1 = 161,
                        // near the cell's top edge.
                        drawablePhysicsObject.Position = new Vector2(savedx + (width * 40), y + 40 + offsetFix);
                        drawablePhysicsObject.Body.BodyType = BodyType.Static;
                        // Bodies follow the collidable flag, except build-switch tiles, which are
                        // then forced to start disabled.
                        drawablePhysicsObject.Body.Enabled = collidable;
                        drawablePhysicsObject.Body.CollisionGroup = collisionGroup;
                        objs.Add(drawablePhysicsObject);

                        if(selfBuildDisable)
                            drawablePhysicsObject.Body.Enabled = false;

                        // switchname is non-empty whenever either switch flag is set, and its key
                        // was added above, so this lookup finds the list.
                        if (selfDisable || selfBuildDisable)
                            SwitchObjects[switchname].Add(drawablePhysicsObject);

                        width = 0;
                    }

                    disableNext = ladderProcessed;
                    x += 80;
                }

                // Move down one row and return to the left edge.
                y += 80;
                x = 0;
                savedx = 0;
            }

            List<Vertices> verticesList = Utilities.BuildCollisionShapeFromLayer(tilemap.Map, entitymap.Map, allSwitchSpecs, allBuildSwitches);
            //Create the collision bodies from the collision layer
            foreach (Vertices polygonVertices in verticesList)
            {
                // Each traced outline becomes a loop-shaped body added to world. These bodies are
                // not kept in objs.
                Body vertPolygon = FarseerPhysics.Factories.BodyFactory.CreateLoopShape(world, polygonVertices, Vector2.Zero);
            }
            // Only the separate switch and ladder objects are returned to the caller.
            return objs;
        }
    }
}
