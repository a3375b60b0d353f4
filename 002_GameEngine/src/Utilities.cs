using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Xna.Framework;
using System.IO;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using System.Xml.Linq;
using System.Globalization;
using FarseerPhysics.Common;
using GameEngine.Enemies;
#if IOS
using FarseerPhysics.Common.PolygonManipulation;
#else
using FarseerPhysics.Common.PolygonManipulation;
#endif

namespace GameEngine
{
    public static class Utilities
    {
        private static int TileHeight = 80; // 80
        private static int TileWidth = 80; // 80
        private static Rectangle drawRect = new Rectangle();

        public static string RootPath = string.Empty;

        public static void LogMessage(string msg)
        {
            try
            {
                string filenamePath = Path.Combine(RootPath, "raderrors.txt");
                string messageToLog = "-------------------------------------------\r\n";
                messageToLog += DateTime.Now.ToString() + "\r\n";
                messageToLog += "---------------------------------------------\r\n";
                messageToLog += msg + "\r\n";

                File.AppendAllText(filenamePath, messageToLog);
            }
            catch { }
            
        }

        

        public static List<Texture2D> LoadFrames(string prefix, ContentManager content)
        {
            List<Texture2D> frames = new List<Texture2D>();
            
            int i = 0;
            bool bigLoop = true;
            while (bigLoop)
            {
                try
                {
                    frames.Add(content.Load<Texture2D>(string.Format("{0}{1}", prefix, i)));
                    i++;
                }
                catch { bigLoop = false; }
            }

            return frames;
        }

        public static List<Texture2D> LoadFramesFromImageSet(string prefix, Dictionary<string, Texture2D> images)
        {
            List<Texture2D> frames = new List<Texture2D>();
            
            int i = 0;
            bool bigLoop = true;
            while (bigLoop)
            {
                try
                {
                    frames.Add(images[string.Format("{0}{1}", prefix, i)]);
                    i++;
                    bigLoop = true;
                }
                catch { bigLoop = false; }
            }

            return frames;
        }

        public static Dictionary<string, TileMap> LoadNewMap(int TILE_WIDTH, int TILE_HEIGHT, int SCREEN_WIDTH, int SCREEN_HEIGHT, ref Dictionary<string, Tile> tileSet, ref Dictionary<string, List<Tile>> tileFolders, GraphicsDevice graphics, ContentManager content, bool loadFromDisk, out Dictionary<string, int[,]> flipMap)
        {
            Dictionary<string, TileMap> tileMap = new Dictionary<string, TileMap>();
            tileSet = LoadTileSet("WashingtonDC", TILE_HEIGHT, TILE_WIDTH, graphics, ref tileFolders, content);
            TileMap Paralax = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Background = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Background2 = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Collision = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Entity = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Front = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Foreground = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            TileMap Zones = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);

            tileMap.Add("Paralax", Paralax);
            tileMap.Add("Background", Background);
            tileMap.Add("Background2", Background2);
            tileMap.Add("Collision", Collision);
            tileMap.Add("Entity", Entity);
            tileMap.Add("Front", Front);
            tileMap.Add("Foreground", Foreground);
            tileMap.Add("Zones", Zones);

            flipMap = new Dictionary<string, int[,]>();
            flipMap.Add("Paralax", new int[0, 0]);
            flipMap.Add("Background", new int[0, 0]);
            flipMap.Add("Background2", new int[0, 0]);
            flipMap.Add("Collision", new int[0, 0]);
            flipMap.Add("Entity", new int[0, 0]);
            flipMap.Add("Front", new int[0, 0]);
            flipMap.Add("Foreground", new int[0, 0]);
            flipMap.Add("Zones", new int[0, 0]);

            return tileMap;
        }

        public static Dictionary<string, List<Vector2>> GetAllSwitchSpecs()
        {
            Dictionary<string, List<Vector2>> AllSwitchSpecs = new Dictionary<string, List<Vector2>>();
            for (int i = 0; i < MapHandler.CurrentMap["Entity"].ColumnCount; i++)
            {
                for (int j = 0; j < MapHandler.CurrentMap["Entity"].RowCount; j++)
                {
                    if (!string.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[i, j]))
                    {
                        if (MapHandler.CurrentMap["Entity"].Map[i, j].ToUpper().StartsWith("PLAYER:3$"))
                        {
                            List<Vector2> initialList = new List<Vector2>();
                            string dataString = MapHandler.CurrentMap["Entity"].Map[i, j];
                            string[] data = dataString.Split('$');
                            if (data.Length == 3)
                            {
                                string switchID = data[1];
                                string specs = data[2];
                                string[] switchSpecs = specs.Split('|');
                                foreach (string s in switchSpecs)
                                {
                                    string[] pos = s.Split('.');
                                    if (pos.Length == 2)
                                    {
                                        Vector2 xyPos = new Vector2();
                                        xyPos.X = ParseFloat(pos[0]);
                                        xyPos.Y = ParseFloat(pos[1]);
                                        initialList.Add(xyPos);
                                    }
                                }

                                AllSwitchSpecs.Add(switchID, initialList);
                            }
                        }
                    }
                }
            }

            return AllSwitchSpecs;
        }

        public static Dictionary<string, List<Vector2>> GetAllBuildSwitchSpecs()
        {
            Dictionary<string, List<Vector2>> AllSwitchSpecs = new Dictionary<string, List<Vector2>>();
            for (int i = 0; i < MapHandler.CurrentMap["Entity"].ColumnCount; i++)
            {
                for (int j = 0; j < MapHandler.CurrentMap["Entity"].RowCount; j++)
                {
                    if (!string.IsNullOrEmpty(MapHandler.CurrentMap["Entity"].Map[i, j]))
                    {
                        if (MapHandler.CurrentMap["Entity"].Map[i, j].ToUpper().StartsWith("PLAYER:4") || MapHandler.CurrentMap["Entity"].Map[i, j].ToUpper().StartsWith("PLAYER:14"))
                        {
                            List<Vector2> initialList = new List<Vector2>();
                            string dataString = MapHandler.CurrentMap["Entity"].Map[i, j];
                            string[] data = dataString.Split('$');
                            if (data.Length == 3)
                            {
                                string switchID = data[1];
                                string specs = data[2];
                                string[] switchSpecs = specs.Split('|');
                                foreach (string s in switchSpecs)
                                {
                                    string[] pos = s.Split('.');
                                    if (pos.Length == 2)
                                    {
                                        Vector2 xyPos = new Vector2();
                                        xyPos.X = ParseFloat(pos[0]);
                                        xyPos.Y = ParseFloat(pos[1]);
                                        initialList.Add(xyPos);
                                    }
                                }

                                AllSwitchSpecs.Add(switchID, initialList);
                            }
                        }
                    }
                }
            }

            return AllSwitchSpecs;
        }

        public static void SwapColors(ref Texture2D texture,
            Color fromColor1, Color toColor1, Color fromColor2, Color toColor2, Color fromColor3, Color toColor3,
            Color fromColor4, Color toColor4)
        {
            Color[] pixels = new Color[texture.Width * texture.Height];
            texture.GetData(pixels);

            for (int i = 0; i < pixels.Length; i++)
            {
                if (pixels[i] == fromColor1)
                    pixels[i] = toColor1;
                else if (pixels[i] == fromColor2)
                    pixels[i] = toColor2;
                else if (pixels[i] == fromColor3)
                    pixels[i] = toColor3;
                else if (pixels[i] == fromColor4)
                    pixels[i] = toColor4;
            }

            texture.SetData(pixels);

        }


        public static Dictionary<string, TileMap> LoadMap(string mapName, int TILE_WIDTH, int TILE_HEIGHT, int SCREEN_WIDTH, int SCREEN_HEIGHT, ref Dictionary<string, Tile> tileSet, ref Dictionary<string, List<Tile>> tileFolders, GraphicsDevice graphics, ContentManager content, out Dictionary<string, int[,]> flipMap)
        {
            Dictionary<string, TileMap> tileMap = new Dictionary<string, TileMap>();
            flipMap = new Dictionary<string, int[,]>();

            // big filename must all be lower case
            mapName = mapName.ToLower();

            // TILESET
            StreamReader reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_tileset.dat", mapName)));
            string tileSetName = reader.ReadToEnd();
            reader.Close();

            tileSet = LoadTileSet(tileSetName, TILE_HEIGHT, TILE_WIDTH, graphics, ref tileFolders, content);
            // load it again to get the tileset name
            reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_tileset.dat", mapName)));
            MapHandler.CurrentTilesetName = reader.ReadToEnd();
            reader.Close();

            // PARALAX
            reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_plx.dat", mapName)));
            string plxLayer = reader.ReadToEnd();
            reader.Close();

            // BACKGROUND
            reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_bgd.dat", mapName)));
            string staticLayer = reader.ReadToEnd();
            reader.Close();

            // BACKGROUND2
            string bgd2Layer = string.Empty;
            try
            {
                reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_bgd2.dat", mapName)));
                bgd2Layer = reader.ReadToEnd();
                reader.Close();
            }
            catch
            {

            }

            // COLLISION
            reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_cls.dat", mapName)));
            string clsLayer = reader.ReadToEnd();
            reader.Close();

            // ENTITY
            reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_ent.dat", mapName)));
            string entLayer = reader.ReadToEnd();
            reader.Close();

            // FRONT
            string staticLayer2 = string.Empty;
            try
            {
                reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_frt.dat", mapName)));
                staticLayer2 = reader.ReadToEnd();
                reader.Close();
            }
            catch
            {

            }

            // FOREGROUND
            reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_fgd.dat", mapName)));
            string fgdLayer = reader.ReadToEnd();
            reader.Close();

            // ZONES
            string zonesLayer = string.Empty;
            try
            {
                reader = new StreamReader(TitleContainer.OpenStream(string.Format("maps\\{0}_zones.dat", mapName)));
                zonesLayer = reader.ReadToEnd();
                reader.Close();
            }
            catch
            {
            }
            

            int[,] flip = new int[0, 0];
            TileMap Paralax = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Paralax.LoadFromMapData(plxLayer, ref flip, ref tileSet);

            int[,] flip1 = new int[0, 0];
            TileMap Background = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Background.LoadFromMapData(staticLayer, ref flip1, ref tileSet);

            int[,] flip2 = new int[0, 0];
            TileMap Background2 = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Background2.LoadFromMapData(bgd2Layer, ref flip2, ref tileSet);

            int[,] flip3 = new int[0, 0];
            TileMap Collision = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Collision.LoadFromMapData(clsLayer, ref flip3, ref tileSet);

            int[,] flip4 = new int[0, 0];
            TileMap Entity = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Entity.LoadFromMapData(entLayer, ref flip4, ref tileSet);

            int[,] flip5 = new int[0, 0];
            TileMap Front = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Front.LoadFromMapData(staticLayer2, ref flip5, ref tileSet);

            int[,] flip6 = new int[0, 0];
            TileMap Foreground = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            Foreground.LoadFromMapData(fgdLayer, ref flip6, ref tileSet);

            TileMap Zones = new TileMap(TILE_WIDTH, SCREEN_WIDTH, SCREEN_HEIGHT);
            int[,] flip7 = new int[0, 0];
            if (!string.IsNullOrEmpty(zonesLayer))
            {
                Zones.LoadFromMapData(zonesLayer, ref flip7, ref tileSet);
            }
            
            // MapSettings
            string mapSettingsPath = string.Format("maps\\{0}_settings.dat", mapName);
            bool fileExists = false;
            try
            {
                Stream stream = TitleContainer.OpenStream(mapSettingsPath);
                stream.Close();
                fileExists = true;
            }
            catch
            {
                fileExists = false;
            }
            if (fileExists)
            {
                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("parallax_autoscroll").First();
                    Paralax.ParallaxRepeatDirection = xml.Attributes("direction").First().Value.ToUpper();
                    Paralax.ParallaxRepeatSpeed = int.Parse(xml.Attributes("speed").First().Value);
                    Paralax.ParallaxDuration = int.Parse(xml.Attributes("duration").First().Value);
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("background2_autoscroll").First();
                    Background2.ParallaxRepeatDirection = xml.Attributes("direction").First().Value.ToUpper();
                    Background2.ParallaxRepeatSpeed = int.Parse(xml.Attributes("speed").First().Value);
                    Background2.ParallaxDuration = int.Parse(xml.Attributes("duration").First().Value);
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("background_autoscroll").First();
                    Background.ParallaxRepeatDirection = xml.Attributes("direction").First().Value.ToUpper();
                    Background.ParallaxRepeatSpeed = int.Parse(xml.Attributes("speed").First().Value);
                    Background.ParallaxDuration = int.Parse(xml.Attributes("duration").First().Value);
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("front_autoscroll").First();
                    Front.ParallaxRepeatDirection = xml.Attributes("direction").First().Value.ToUpper();
                    Front.ParallaxRepeatSpeed = int.Parse(xml.Attributes("speed").First().Value);
                    Front.ParallaxDuration = int.Parse(xml.Attributes("duration").First().Value);
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("foreground_autoscroll").First();
                    Foreground.ParallaxRepeatDirection = xml.Attributes("direction").First().Value.ToUpper();
                    Foreground.ParallaxRepeatSpeed = int.Parse(xml.Attributes("speed").First().Value);
                    Foreground.ParallaxDuration = int.Parse(xml.Attributes("duration").First().Value);
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("camera_autopan").First();
                    Paralax.AutoPanSpeed = int.Parse(xml.Attributes("speed").First().Value);
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    XElement xml = doc.Descendants("shake").First();
                    Collision.ShakeInterval = int.Parse(xml.Attributes("interval").First().Value);
                    Collision.ShakeDuration = int.Parse(xml.Attributes("duration").First().Value);
                    Collision.ShakeSpeed = int.Parse(xml.Attributes("speed").First().Value);
                    Collision.ShakePixelOffset = int.Parse(xml.Attributes("maxpixeloffset").First().Value);
                    Collision.ShakeSound = xml.Attributes("playsound").First().Value;
                }
                catch
                {
                }

                try
                {
                    XDocument doc = XDocument.Load(TitleContainer.OpenStream(mapSettingsPath));

                    foreach (XElement xml in doc.Descendants("enemy"))
                    {
                        AutoScrollEnemy enemy = new AutoScrollEnemy();
                        enemy.ID = Guid.NewGuid();
                        enemy.TileName = xml.Attributes("tilename").First().Value;
                        enemy.Time = int.Parse(xml.Attributes("time").First().Value);
                        enemy.SpawnFrom = xml.Attributes("spawnfrom").First().Value;
                        enemy.SpawnAtX = short.Parse(xml.Attributes("spawnatx").First().Value);
                        enemy.SpawnAtY = short.Parse(xml.Attributes("spawnaty").First().Value);

                        if (xml.Attributes("facing").First().Value.ToUpper() == "LEFT")
                        {
                            enemy.Direction = -1;
                        }
                        else
                        {
                            enemy.Direction = 1;
                        }

                        Background.AutoScrollEnemies.Add(enemy);
                    }

                    XElement xml2 = doc.Descendants("autoscroll").First();
                    Paralax.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Paralax.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Paralax.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Background.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Background.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Background.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Background2.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Background2.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Background2.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Collision.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Collision.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Collision.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Entity.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Entity.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Entity.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Front.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Front.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Front.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Foreground.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Foreground.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Foreground.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);

                    Zones.RepeatDirection = xml2.Attributes("direction").First().Value;
                    Zones.RepeatDuration = int.Parse(xml2.Attributes("duration").First().Value) * 1000;
                    Zones.RepeatSpeed = int.Parse(xml2.Attributes("speed").First().Value);
                }
                catch
                {                
                }
            }

            // LOAD COMPLETE LEVEL INTO TILE MAP
            tileMap.Add("Paralax", Paralax);
            tileMap.Add("Background", Background);
            tileMap.Add("Background2", Background2);
            tileMap.Add("Collision", Collision);
            tileMap.Add("Entity", Entity);
            tileMap.Add("Front", Front);
            tileMap.Add("Foreground", Foreground);
            tileMap.Add("Zones", Zones);

            //Load Flipmap
            flipMap.Add("Paralax", flip);
            flipMap.Add("Background", flip1);
            flipMap.Add("Background2", flip2);
            flipMap.Add("Collision", flip3);
            flipMap.Add("Entity", flip4);
            flipMap.Add("Front", flip5);
            flipMap.Add("Foreground", flip6);
            flipMap.Add("Zones", flip7);

            GameManager.FindLevelBatteries(tileMap);
            
            return tileMap;
        }

        public static ParallaxImage LoadParallaxImage(GraphicsDevice graphics, string mapName)
        {
            ParallaxImage parallaxImage = null;

            string imagePath = string.Format("maps\\{0}_plximage.dat", mapName);
            bool fileExists = false;
            try
            {
                Stream stream = TitleContainer.OpenStream(imagePath);
                stream.Close();
                fileExists = true;
            }
            catch
            {
                fileExists = false;
            }

            if (fileExists)
            {
                parallaxImage = new ParallaxImage(graphics, imagePath);
            }

            return parallaxImage;
        }

        public static Dictionary<string, Tile> LoadTileSet(string tileSetName, int TILE_HEIGHT, int TILE_WIDTH, GraphicsDevice graphics, ref Dictionary<string, List<Tile>> tileFolders, ContentManager content)
        {
            return LoadTileSet(tileSetName, TILE_HEIGHT, TILE_WIDTH, graphics, ref tileFolders, content, null);
        }

        public static Color ToColor(string hexString)
        {
            if (hexString.StartsWith("#")) hexString = hexString.Substring(1);
            uint pixel = uint.Parse(hexString, System.Globalization.NumberStyles.HexNumber, CultureInfo.GetCultureInfo("en-US"));
            Color returnColor = Color.White;

            if (hexString.Length == 8)
            {
                returnColor.A = (byte)(pixel >> 24);
                returnColor.R = (byte)(pixel >> 16);
                returnColor.G = (byte)(pixel >> 8);
                returnColor.B = (byte)pixel;
            }
            else if (hexString.Length == 6)
            {
                returnColor.R = (byte)(pixel >> 16);
                returnColor.G = (byte)(pixel >> 8);
                returnColor.B = (byte)pixel;
            }

            else
            {
                throw new InvalidOperationException("Invald hex representation of an ARGB or RGB color value.");
            }            

            return returnColor;
        }

        public static string GetPlayerReadableMapName(string mapname)
        {
            switch (mapname.ToUpper())
            {
                case "WASHINGTONDC":
                    return "WASHINGTON DC";
                case "STHELENS":
                    return "Mount St. Helens";
                case "VOLCANO":
                    return "Volcano Core";
                case "PWS":
                    return "Prince W. Sound";
                case "WARSAW":
                    return "GDANSK";
                case "CAPETOWN":
                    return "Robben Island";
                case "AFGHAN":
                    return "Afghanistan";
                case "INDIA":
                    return "Bhopal";
                case "CHINA":
                    return "BEIJING";
                case "CHERNOBYLFALL":
                    return "CHERNOBYL";
                default:
                    return mapname;
            }
        }

        public static Dictionary<string, Tile> LoadTileSet(string tileSetName, int TILE_HEIGHT, int TILE_WIDTH, GraphicsDevice graphics, ref Dictionary<string, List<Tile>> tileFolders, ContentManager content, Dictionary<string, Texture2D> levelTilesheet)
        {
            TilesheetManager.Clear();
            if (levelTilesheet != null) levelTilesheet.Clear();

            tileSetName = tileSetName.ToLower();

            Dictionary<string, Tile> tileSet = new Dictionary<string, Tile>();

            List<string> tileImages = new List<string>();
            StreamReader sr = new StreamReader(TitleContainer.OpenStream("tilesets\\" + tileSetName + "\\index.txt"));

            string folderName = ".";
            tileFolders = new Dictionary<string, List<Tile>>();

            while (!string.IsNullOrEmpty(folderName))
            {
                //register folders
                folderName = sr.ReadLine();

                if (string.IsNullOrEmpty(folderName))
                    break;

                if (folderName.ToUpper().StartsWith("ANIMATED_"))
                {
                    if (!tileFolders.ContainsKey("animated")) tileFolders.Add("animated", new List<Tile>());

                    //process animated tile folder
                    Texture2D tilesheet = Texture2D.FromStream(graphics, TitleContainer.OpenStream("tilesets\\" + tileSetName + "\\" + folderName + ".png"));
                    if (!TilesheetManager.Tilesheets.ContainsKey(folderName)) 
                    {
                        TilesheetManager.Tilesheets.Add(folderName, tilesheet);
                    }
                    if (levelTilesheet != null && !levelTilesheet.ContainsKey(folderName)) levelTilesheet.Add(folderName, tilesheet);
                    int horizontaltiles = tilesheet.Width / 20;
                    List<int> tileIDs = new List<int>();
                    for (int i = 0; i < horizontaltiles; i++)
                        tileIDs.Add(i);

                    string tilename = folderName.Substring(folderName.IndexOf('_') + 1);
                    Tile t = new Tile(tilename, tileIDs, folderName);
                    tileSet.Add(tilename, t);
                    tileFolders["animated"].Add(t);
                }
                else
                {
                    if (!tileFolders.ContainsKey(folderName)) tileFolders.Add(folderName, new List<Tile>());

                    Texture2D tilesheet = Texture2D.FromStream(graphics, TitleContainer.OpenStream("tilesets\\" + tileSetName + "\\" + folderName + ".png"));
                    if (!TilesheetManager.Tilesheets.ContainsKey(folderName))
                    {
                        TilesheetManager.Tilesheets.Add(folderName, tilesheet);
                    }
                    if (levelTilesheet != null && !levelTilesheet.ContainsKey(folderName)) levelTilesheet.Add(folderName, tilesheet);
                    int vertTiles = (tilesheet.Height / 16);
                    int horzTiles = (tilesheet.Width / 16);

                    int tileID = 1;
                    for (int i = 0; i < vertTiles; i++)
                    {
                        for (int j = 0; j < horzTiles; j++)
                        {
                            string tilename = folderName + ":" + tileID;
                            Tile t = new Tile(tilename, new List<int> { tileID }, folderName);
                            tileSet.Add(tilename, t);
                            tileFolders[folderName].Add(t);
                            tileID++;
                        }
                    }
                }
            }

            sr.Close();

            return tileSet;
        }

        public static Texture2D InvertSpritesheet(Texture2D spritesheet)
        {
            try
            {
                Texture2D newSpriteSheet = new Texture2D(GameManager.Graphics, spritesheet.Width, spritesheet.Height);
                Color[] pixelData = new Color[spritesheet.Width * spritesheet.Height];
                spritesheet.GetData<Color>(pixelData);
                for (int i = 0; i < pixelData.Length; i++)
                {
                    if (pixelData[i] == GameManager.defaultColor4)
                    {
                        pixelData[i] = GameManager.defaultColor1;
                    }
                    else if (pixelData[i] == GameManager.defaultColor3)
                    {
                        pixelData[i] = GameManager.defaultColor2;
                    }
                    else if (pixelData[i] == GameManager.defaultColor2)
                    {
                        pixelData[i] = GameManager.defaultColor3;
                    }
                    else if (pixelData[i] == GameManager.defaultColor1)
                    {
                        pixelData[i] = GameManager.defaultColor4;
                    }
                }
                newSpriteSheet.SetData<Color>(pixelData);
                return newSpriteSheet;
            }
            catch
            {
                return spritesheet;
            }
        }

        public static Texture2D GetSpritesheetFromXml(GraphicsDevice graphics, string xmlPath)
        {
            XDocument doc = XDocument.Load(TitleContainer.OpenStream(xmlPath.ToLower()));
            Texture2D tex = Texture2D.FromStream(graphics, TitleContainer.OpenStream(doc.Descendants("bitmapPath").First().Value.ToLower()));

            return tex;
        }

        public static Texture2D GetTexture2DFromFile(GraphicsDevice graphics, string filePath)
        {
            Texture2D tex = Texture2D.FromStream(graphics, TitleContainer.OpenStream(filePath.ToLower()));

            return tex;
        }

        public static float ParseFloat(string unparsedValue)
        {
            float tempOut;
            float.TryParse(unparsedValue, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out tempOut);
            return tempOut;
        }

        private static string personaName = string.Empty;
        public static string GetPersonaName()
        {
            return "PLAYER 1 [DISCONNECTED]";
        }

        public static string GetValidCharacters(string str)
        {
            string words = string.Empty;
            char[] characters = str.ToCharArray();
            foreach (char c in characters)
            {
                int characterDescValue = (int)c;

                if (characterDescValue >= 32 && characterDescValue <= 93)
                {
                    words = words + c;
                }
                else
                {
                    words = words + "?";
                    continue;
                }
            }

            return words;
        }

        public static void SaveMap(string tileSetName, string mapName, ref Dictionary<string, TileMap> map, ref Dictionary<string, int[,]> flipMap, ref Dictionary<Guid, string> switchSpecs)
        {
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_tileset.dat"), tileSetName);

            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_plx.dat"), ExtractTileMapData(map["Paralax"], flipMap["Paralax"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_bgd.dat"), ExtractTileMapData(map["Background"], flipMap["Background"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_bgd2.dat"), ExtractTileMapData(map["Background2"], flipMap["Background2"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_cls.dat"), ExtractTileMapData(map["Collision"], flipMap["Collision"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_ent.dat"), ExtractTileMapData(map["Entity"], flipMap["Entity"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_frt.dat"), ExtractTileMapData(map["Front"], flipMap["Front"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_fgd.dat"), ExtractTileMapData(map["Foreground"], flipMap["Foreground"], switchSpecs));
            WriteAllText(Path.Combine(Path.Combine(Environment.CurrentDirectory, "maps"), mapName + "_zones.dat"), ExtractTileMapData(map["Zones"], flipMap["Zones"], switchSpecs));

        }

        private static void LogError(string error)
        {
            StreamWriter writer = new StreamWriter(Path.Combine(Environment.CurrentDirectory,"errors.txt"), true);
            writer.WriteLine("******************************************************");
            writer.WriteLine(DateTime.Now.ToString());
            writer.WriteLine("******************************************************");
            writer.WriteLine(error);
            writer.WriteLine("");
            writer.Close();
        }

        private static void WriteAllText(string filePath, string data)
        {
            StreamWriter writer = new StreamWriter(filePath, false);
            writer.Write(data);
            writer.Close();
        }

        public static void DrawEntireLayer(string layerName, ref SpriteBatch spriteBatch, bool showEnemyTiles, Vector2 offset, Color hue)
        {
            int absX = 0;
            int absY = 0;

            Tile t;
            Rectangle foregroundRect = new Rectangle();

            string chosenTilename = string.Empty;
            for (int j = 0; j < MapHandler.CurrentMap[layerName].RowCount; j++)
            {
                for (int i = 0; i < MapHandler.CurrentMap[layerName].ColumnCount; i++)
                {
                    chosenTilename = MapHandler.CurrentMap[layerName].Map[i, j];

                    // use MapHandler.CurrentMap[layerName].Map rather than tileMap to reduce calls
                    if (!string.IsNullOrEmpty(chosenTilename))
                    {
                        if (!chosenTilename.ToUpper().StartsWith("ENEMIES") 
                        && !chosenTilename.ToUpper().StartsWith("POWERUP")
                        && !chosenTilename.ToUpper().StartsWith("PLAYER")                        
                        && !chosenTilename.StartsWith("BACKGROUND_")
                        && chosenTilename != "player:2" && chosenTilename != "player:1"
                        && !chosenTilename.ToUpper().StartsWith("PALETTES")
                        && !chosenTilename.ToUpper().StartsWith("PARTICLES")
                        && !chosenTilename.ToUpper().StartsWith("STORYTEXT")
                        && !chosenTilename.ToUpper().StartsWith("DIALOGUETEXT"))
                        {
                            bool skipThisTile = false;
                            bool skipThisTileDestroyed = false;

                            if (layerName == "Collision")
                            {
                                Vector2 tempVector = Vector2.Zero;
                                foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.AllBuildSwitchSpecs)
                                {
                                    foreach (Vector2 j1 in kvp.Value)
                                    {
                                        if ((int)j1.X == i && (int)j1.Y == j)
                                        {
                                            tempVector = j1;
                                            break;
                                        }
                                    }

                                    if (tempVector != Vector2.Zero)
                                    {
                                        skipThisTile = true;
                                        break;
                                    }
                                }

                                foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.DestroyedTiles)
                                {
                                    foreach (Vector2 j1 in kvp.Value)
                                    {
                                        if ((int)j1.X == i && (int)j1.Y == j)
                                        {
                                            tempVector = j1;
                                            break;
                                        }
                                    }

                                    if (tempVector != Vector2.Zero)
                                    {
                                        skipThisTileDestroyed = true;
                                        break;
                                    }
                                }
                            }


                            if (!skipThisTile && !skipThisTileDestroyed)
                            {
                                t = MapHandler.MapTiles[chosenTilename];
                                t.GetImageRectangle(ref foregroundRect);

                                switch (MapHandler.CurrentFlipMap[layerName][i, j])
                                {
                                    case 0:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[t.TileSheetName], new Rectangle(absX + (int)offset.X + GameManager.shakeX, absY + (int)offset.Y + GameManager.shakeY, 80, 80), foregroundRect, hue);
                                        break;
                                    case 1:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[t.TileSheetName], new Rectangle(absX + (int)offset.X + GameManager.shakeX, absY + (int)offset.Y + GameManager.shakeY, 80, 80), foregroundRect, hue, 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                        break;
                                    case 2:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[t.TileSheetName], new Rectangle(absX + (int)offset.X + GameManager.shakeX, absY + (int)offset.Y + GameManager.shakeY, 80, 80), foregroundRect, hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
                                        break;
                                    case 3:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[t.TileSheetName], new Rectangle(absX + (int)offset.X + GameManager.shakeX, absY + (int)offset.Y + GameManager.shakeY, 80, 80), foregroundRect, hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                        break;
                                    default:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[t.TileSheetName], new Rectangle(absX + (int)offset.X + GameManager.shakeX, absY + (int)offset.Y + GameManager.shakeY, 80, 80), foregroundRect, hue);
                                        break;
                                }
                            }
                        }
                    }
                    absX = absX + 80;
                }
                absY = absY + 80;
                absX = 0;
            }
        }

        private static bool Vector2DHasChanged(Vector2 vector1, Vector2 vector2)
        {
            
            bool hasChanged = false;
            if (Math.Abs(vector1.X - vector2.X) > .1) hasChanged = true;
            else if (Math.Abs(vector1.Y - vector2.Y) > .1) hasChanged = true;

            return hasChanged;
        }

        public static void DrawLayerImage(string layerName, ref SpriteBatch spriteBatch, bool showEnemyTiles, Vector2 cameraPosition)
        {
            if (layerName != "Collision" && layerName != "Paralax" && !GameManager.RenderedLayers.ContainsKey(layerName) || Utilities.Vector2DHasChanged(GameManager.camera.Position, GameManager.OldCameraPosition) || GameManager.shakingScreen)
            {
                spriteBatch.End();
                Utilities.BuildLayerImage(layerName, ref spriteBatch, cameraPosition);
                SamplerState clamp = new SamplerState();
                clamp.Filter = TextureFilter.Point;
                clamp.AddressU = TextureAddressMode.Clamp;
                clamp.AddressV = TextureAddressMode.Clamp;
                spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, clamp, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            }
            GameManager.OldCameraPosition = GameManager.camera.Position;

            int X = 0;
            int Y = 0;
            switch (layerName.ToUpper())
            {
                case "BACKGROUND":
                    X = 320;
                    break;
                case "BACKGROUND2":
                    X = 640;
                    break;
                case "FOREGROUND":
                    X = 960;
                    break;
                case "PARALAX":
                    Y = 181;
                    break;
                default:
                    X = 0;
                    Y = 0;
                    break;
            }

            if (layerName != "Collision" && layerName != "Paralax")
            {
                spriteBatch.Draw(GameManager.RenderedLayers[layerName], new Rectangle(X, Y, 320, 180), new Rectangle(0, 0, 320, 180), Color.White);
                spriteBatch.DrawString(GameManager.font, layerName, new Vector2(X + 100, Y + 100), Color.White);
            }

            //moved offset x and y so we dont draw off screen tiles
            float offsetX = cameraPosition.X;
            float offsetY = cameraPosition.Y;

            int firstY = (int)(offsetY / GameManager.TileHeight);
            int firstX = (int)(offsetX / GameManager.TileWidth);

            if (firstY < 0)
            {
                firstY = 0;
            }
            if (firstX < 0)
            {
                firstX = 0;
            }

            int absX = (int)(offsetX * -1 % GameManager.TileWidth);
            int absY = (int)(offsetY * -1 % GameManager.TileHeight);

            Rectangle foregroundRect = new Rectangle();

            string chosenTilename = string.Empty;

            int imageFirstRow = firstY + 10;
            int imageFirstCol = firstX + 17;
            if (imageFirstRow > MapHandler.CurrentMap[layerName].RowCount) imageFirstRow = MapHandler.CurrentMap[layerName].RowCount;
            if (imageFirstCol > MapHandler.CurrentMap[layerName].ColumnCount) imageFirstCol = MapHandler.CurrentMap[layerName].ColumnCount;

            for (int j = firstY; j < imageFirstRow; j++)
            {
                for (int i = firstX; i < imageFirstCol; i++)
                {
                    chosenTilename = MapHandler.CurrentMap[layerName].Map[i, j];

                    // use MapHandler.CurrentMap[layerName].Map rather than tileMap to reduce calls
                    if (!string.IsNullOrEmpty(chosenTilename) && MapHandler.MapTiles.ContainsKey(chosenTilename) && MapHandler.MapTiles[chosenTilename].IsAnimated && layerName != "Collision" || !string.IsNullOrEmpty(chosenTilename) && MapHandler.MapTiles.ContainsKey(chosenTilename) && layerName == "Collision")
                    {
                        bool skipThisTile = false;
                        bool skipThisTileDestroyed = false;

                        if (layerName == "Collision" || layerName == "Paralax")
                        {
                            Vector2 tempVector = Vector2.Zero;
                            foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.AllBuildSwitchSpecs)
                            {
                                foreach (Vector2 j1 in kvp.Value)
                                {
                                    if ((int)j1.X == i && (int)j1.Y == j)
                                    {
                                        tempVector = j1;
                                        break;
                                    }
                                }

                                if (tempVector != Vector2.Zero)
                                {
                                    skipThisTile = true;
                                    break;
                                }
                            }

                            foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.DestroyedTiles)
                            {
                                foreach (Vector2 j1 in kvp.Value)
                                {
                                    if ((int)j1.X == i && (int)j1.Y == j)
                                    {
                                        tempVector = j1;
                                        break;
                                    }
                                }

                                if (tempVector != Vector2.Zero)
                                {
                                    skipThisTileDestroyed = true;
                                    break;
                                }
                            }
                        }


                        if (!skipThisTile && !skipThisTileDestroyed)
                        {
                            MapHandler.MapTiles[chosenTilename].GetImageRectangle(ref foregroundRect);

                            drawRect.X = absX + GameManager.shakeX;
                            drawRect.Y = absY + GameManager.shakeY;
                            drawRect.Width = 80;
                            drawRect.Height = 80;
                            switch (MapHandler.CurrentFlipMap[layerName][i, j])
                            {
                                case 0:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue);
                                    break;
                                case 1:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                    break;
                                case 2:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
                                    break;
                                case 3:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                    break;
                                default:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue);
                                    break;
                            }

                        }
                    }
                    absX = absX + GameManager.TileWidth;
                }
                absY = absY + GameManager.TileHeight;
                absX = (int)(offsetX * -1 % GameManager.TileWidth);
            }
        }

        public static void BuildLayerImage(string layerName, ref SpriteBatch spriteBatch, Vector2 cameraPosition)
        {
            Rectangle foregroundRect = new Rectangle();
            Vector2 tempVector = Vector2.Zero;

            string chosenTilename = string.Empty;

            bool skipThisTile = false;
            bool skipThisTileDestroyed = false;

            float offsetX = cameraPosition.X;
            float offsetY = cameraPosition.Y;

            int firstY = (int)(offsetY / GameManager.TileHeight);
            int firstX = (int)(offsetX / GameManager.TileWidth);

            if (firstY < 0)
            {
                firstY = 0;
            }
            if (firstX < 0)
            {
                firstX = 0;
            }
            int cameraX = 0;
            int cameraY = 0;

            int imageFirstRow = firstY + 10;
            int imageFirstCol = firstX + 17;
            if (imageFirstRow > MapHandler.CurrentMap[layerName].RowCount) imageFirstRow = MapHandler.CurrentMap[layerName].RowCount;
            if (imageFirstCol > MapHandler.CurrentMap[layerName].ColumnCount) imageFirstCol = MapHandler.CurrentMap[layerName].ColumnCount;

            RenderTarget2D img = new RenderTarget2D(GameManager.Graphics, 320, 180);

            // enables use to draw to the render target instead
            GameManager.Graphics.SetRenderTarget(img);

            // clear the canvas
            GameManager.Graphics.Clear(Color.Transparent);

            // draw onto render target
            SamplerState clamp = new SamplerState();
            clamp.Filter = TextureFilter.Point;
            clamp.AddressU = TextureAddressMode.Clamp;
            clamp.AddressV = TextureAddressMode.Clamp;
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend, clamp, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            for (int j = firstY; j < imageFirstRow; j++)
            {
                for (int i = firstX; i < imageFirstCol; i++)
                {
                    chosenTilename = MapHandler.CurrentMap[layerName].Map[i, j];

                    // use MapHandler.CurrentMap[layerName].Map rather than tileMap to reduce calls
                    if (!string.IsNullOrEmpty(chosenTilename))
                    {
                        if (!chosenTilename.ToUpper().StartsWith("ENEMIES")
                        && !chosenTilename.ToUpper().StartsWith("POWERUP")
                        && !chosenTilename.ToUpper().StartsWith("PLAYER")
                        && !chosenTilename.StartsWith("BACKGROUND_")
                        && chosenTilename != "player:2" && chosenTilename != "player:1"
                        && !chosenTilename.ToUpper().StartsWith("PALETTES")
                        && !chosenTilename.ToUpper().StartsWith("PARTICLES")
                        && !chosenTilename.ToUpper().StartsWith("STORYTEXT")
                        && !chosenTilename.ToUpper().StartsWith("DIALOGUETEXT"))
                        {
                            skipThisTile = false;
                            skipThisTileDestroyed = false;

                                tempVector = Vector2.Zero;
                                foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.AllBuildSwitchSpecs)
                                {
                                    foreach (Vector2 j1 in kvp.Value)
                                    {
                                        if ((int)j1.X == i && (int)j1.Y == j)
                                        {
                                            tempVector = j1;
                                            break;
                                        }
                                    }

                                    if (tempVector != Vector2.Zero)
                                    {
                                        skipThisTile = true;
                                        break;
                                    }
                                }

                                foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.DestroyedTiles)
                                {
                                    foreach (Vector2 j1 in kvp.Value)
                                    {
                                        if ((int)j1.X == i && (int)j1.Y == j)
                                        {
                                            tempVector = j1;
                                            break;
                                        }
                                    }

                                    if (tempVector != Vector2.Zero)
                                    {
                                        skipThisTileDestroyed = true;
                                        break;
                                    }
                                }

                            if (!skipThisTile && !skipThisTileDestroyed)
                            {
                                MapHandler.MapTiles[chosenTilename].GetImageRectangle(ref foregroundRect);
                                drawRect.X = cameraX + GameManager.shakeX;
                                drawRect.Y = cameraY + GameManager.shakeY;
                                drawRect.Width = GameManager.TileWidth/4;
                                drawRect.Height = GameManager.TileWidth/4;

                                switch (MapHandler.CurrentFlipMap[layerName][i, j])
                                {
                                    case 0:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue);
                                        break;
                                    case 1:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                        break;
                                    case 2:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
                                        break;
                                    case 3:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                        break;
                                    default:
                                        spriteBatch.Draw(TilesheetManager.Tilesheets[MapHandler.MapTiles[chosenTilename].TileSheetName], drawRect, foregroundRect, MapHandler.Hue);
                                        break;
                                }
                            }
                        }

                    }
                    cameraX = cameraX + GameManager.TileWidth/4;
                }
                cameraY = cameraY + GameManager.TileHeight/4;
                cameraX = 0;
            }

            spriteBatch.End();

            //with our render complete lets snag the rendertarget2d and convert it to a regular texture for drawing
            if (GameManager.RenderedLayers.ContainsKey(layerName))
            {
                GameManager.RenderedLayers[layerName].Dispose();
                GameManager.RenderedLayers[layerName] = (Texture2D)img;
            }
            else
            {
                GameManager.RenderedLayers.Add(layerName, (Texture2D)img);
            }

            GameManager.Graphics.SetRenderTarget(null);
        }

        public static Vector2 GetTileXY(string layerName, string tileName, Vector2 cameraPosition)
        {
            //moved offset x and y so we dont draw off screen tiles
            float offsetX = cameraPosition.X;
            float offsetY = cameraPosition.Y;

            int firstY = (int)(offsetY / GameManager.TileHeight);
            int firstX = (int)(offsetX / GameManager.TileWidth);

            if (firstY < 0)
            {
                firstY = 0;
            }
            if (firstX < 0)
            {
                firstX = 0;
            }

            int absX = (int)(offsetX * -1 % GameManager.TileWidth);
            int absY = (int)(offsetY * -1 % GameManager.TileHeight);
            
            int imageFirstRow = firstY + 10;
            int imageFirstCol = firstX + 17;
            if (imageFirstRow > MapHandler.CurrentMap[layerName].RowCount) imageFirstRow = MapHandler.CurrentMap[layerName].RowCount;
            if (imageFirstCol > MapHandler.CurrentMap[layerName].ColumnCount) imageFirstCol = MapHandler.CurrentMap[layerName].ColumnCount;

            string chosenTilename = string.Empty;
            for (int j = firstY; j < imageFirstRow; j++)
            {
                for (int i = firstX; i < imageFirstCol; i++)
                {
                    chosenTilename = MapHandler.CurrentMap[layerName].Map[i, j];

                    if (!string.IsNullOrEmpty(chosenTilename))
                    {
                        if (chosenTilename.ToUpper() == tileName.ToUpper())
                        {
                            return new Vector2(absX, absY);
                        }
                    }
                    absX = absX + GameManager.TileWidth;
                }
                absY = absY + GameManager.TileHeight;
                absX = (int)(offsetX * -1 % GameManager.TileWidth);
            }

            return Vector2.Zero;
        }

        public static void DrawLayer(string layerName, ref SpriteBatch spriteBatch, bool showEnemyTiles, Vector2 cameraPosition)
        {
            if (MapHandler.CurrentMap.ContainsKey(layerName))
            {
                //moved offset x and y so we dont draw off screen tiles
                float offsetX = cameraPosition.X;
                float offsetY = cameraPosition.Y;

                int firstY = (int)(offsetY / GameManager.TileHeight);
                int firstX = (int)(offsetX / GameManager.TileWidth);

                if (firstY < 0)
                {
                    firstY = 0;
                }
                if (firstX < 0)
                {
                    firstX = 0;
                }

                int absX = (int)(offsetX * -1 % GameManager.TileWidth);
                int absY = (int)(offsetY * -1 % GameManager.TileHeight);

                int imageFirstRow = firstY + 10;
                int imageFirstCol = firstX + 17;
                if (MapHandler.CurrentMap.Count > 0 && imageFirstRow > MapHandler.CurrentMap[layerName].RowCount) imageFirstRow = MapHandler.CurrentMap[layerName].RowCount;
                if (MapHandler.CurrentMap.Count > 0 && imageFirstCol > MapHandler.CurrentMap[layerName].ColumnCount) imageFirstCol = MapHandler.CurrentMap[layerName].ColumnCount;

                Rectangle foregroundRect = new Rectangle();

                Tile tile;
                string chosenTilename = string.Empty;
                for (int j = firstY; j < imageFirstRow; j++)
                {
                    for (int i = firstX; i < imageFirstCol; i++)
                    {
                        chosenTilename = MapHandler.CurrentMap[layerName].Map[i, j];

                        // use MapHandler.CurrentMap[layerName].Map rather than tileMap to reduce calls
                        if (!string.IsNullOrEmpty(chosenTilename))
                        {
                            if (!chosenTilename.ToUpper().StartsWith("ENEMIES")
                            && !chosenTilename.ToUpper().StartsWith("POWERUP")
                            && !chosenTilename.ToUpper().StartsWith("PLAYER")
                            && !chosenTilename.StartsWith("BACKGROUND_")
                            && chosenTilename != "player:2" && chosenTilename != "player:1"
                            && !chosenTilename.ToUpper().StartsWith("PALETTES")
                            && !chosenTilename.ToUpper().StartsWith("PARTICLES")
                            && !chosenTilename.ToUpper().StartsWith("STORYTEXT")
                            && !chosenTilename.ToUpper().StartsWith("DIALOGUETEXT"))
                            {
                                bool skipThisTile = false;
                                bool skipThisTileDestroyed = false;

                                if (layerName == "Collision")
                                {
                                    Vector2 tempVector = Vector2.Zero;
                                    foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.AllBuildSwitchSpecs)
                                    {
                                        foreach (Vector2 j1 in kvp.Value)
                                        {
                                            if ((int)j1.X == i && (int)j1.Y == j)
                                            {
                                                tempVector = j1;
                                                break;
                                            }
                                        }

                                        if (tempVector != Vector2.Zero)
                                        {
                                            skipThisTile = true;
                                            break;
                                        }
                                    }

                                    foreach (KeyValuePair<string, List<Vector2>> kvp in MapHandler.DestroyedTiles)
                                    {
                                        foreach (Vector2 j1 in kvp.Value)
                                        {
                                            if ((int)j1.X == i && (int)j1.Y == j)
                                            {
                                                tempVector = j1;
                                                break;
                                            }
                                        }

                                        if (tempVector != Vector2.Zero)
                                        {
                                            skipThisTileDestroyed = true;
                                            break;
                                        }
                                    }
                                }


                                if (!skipThisTile && !skipThisTileDestroyed)
                                {
                                    tile = MapHandler.MapTiles[chosenTilename];
                                    tile.GetImageRectangle(ref foregroundRect);

                                    switch (MapHandler.CurrentFlipMap[layerName][i, j])
                                    {
                                        case 0:
                                            spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), foregroundRect, MapHandler.Hue);
                                            break;
                                        case 1:
                                            spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                            break;
                                        case 2:
                                            spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
                                            break;
                                        case 3:
                                            spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), foregroundRect, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                            break;
                                        default:
                                            spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), foregroundRect, MapHandler.Hue);
                                            break;
                                    }
                                }
                            }

                        }
                        absX = absX + GameManager.TileWidth;
                    }
                    absY = absY + GameManager.TileHeight;
                    absX = (int)(offsetX * -1 % GameManager.TileWidth);
                }
            }
        }

        public static void DrawLayerAnimated(string layerName, ref SpriteBatch spriteBatch, bool showEnemyTiles, Vector2 cameraPosition)
        {
            //moved offset x and y so we dont draw off screen tiles
            float offsetX = cameraPosition.X;
            float offsetY = cameraPosition.Y;

            int firstY = (int)(offsetY / GameManager.TileHeight);
            int firstX = (int)(offsetX / GameManager.TileWidth);

            if (firstY < 0)
            {
                firstY = 0;
            }
            if (firstX < 0)
            {
                firstX = 0;
            }

            int absX = (int)(offsetX * -1 % GameManager.TileWidth);
            int absY = (int)(offsetY * -1 % GameManager.TileHeight);
            
            int imageFirstRow = firstY + 10;
            int imageFirstCol = firstX + 17;
            if (MapHandler.CurrentMap.Count > 0 && imageFirstRow > MapHandler.CurrentMap[layerName].RowCount) imageFirstRow = MapHandler.CurrentMap[layerName].RowCount;
            if (MapHandler.CurrentMap.Count > 0 && imageFirstCol > MapHandler.CurrentMap[layerName].ColumnCount) imageFirstCol = MapHandler.CurrentMap[layerName].ColumnCount;

            Tile tile;
            Rectangle sourceRectangle = new Rectangle();
            string chosenTilename = string.Empty;
            for (int j = firstY; j < imageFirstRow; j++)
            {
                for (int i = firstX; i < imageFirstCol; i++)
                {
                    chosenTilename = MapHandler.CurrentMap[layerName].Map[i, j];

                    // use MapHandler.CurrentMap[layerName].Map rather than tileMap to reduce calls
                    if (!string.IsNullOrEmpty(chosenTilename))
                    {
                        if (MapHandler.MapTiles[chosenTilename].IsAnimated)
                        {
                            tile = MapHandler.MapTiles[chosenTilename];
                            tile.GetImageRectangle(ref sourceRectangle);

                            switch (MapHandler.CurrentFlipMap[layerName][i, j])
                            {
                                case 0:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), sourceRectangle, MapHandler.Hue);
                                    break;
                                case 1:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), sourceRectangle, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                    break;
                                case 2:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), sourceRectangle, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally | SpriteEffects.FlipVertically, 0);
                                    break;
                                case 3:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), sourceRectangle, MapHandler.Hue, 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                    break;
                                default:
                                    spriteBatch.Draw(TilesheetManager.Tilesheets[tile.TileSheetName], new Rectangle(absX + (int)GameManager.shakeX, absY + (int)GameManager.shakeY, 80, 80), sourceRectangle, MapHandler.Hue);
                                    break;
                            }
                        }
                    }
                    absX = absX + GameManager.TileWidth;
                }
                absY = absY + GameManager.TileHeight;
                absX = (int)(offsetX * -1 % GameManager.TileWidth);
            }
        }

        public static bool HitZoneTop(Vector2 cameraPosition)
        {
            float offsetX = cameraPosition.X * -1;
            float offsetY = cameraPosition.Y * -1;

            int firstX = (int)((-offsetX + (TileWidth - 1)) / TileWidth);
            int firstY = (int)((TileHeight * -1 - offsetY + TileHeight / 2) / TileHeight);

            if (firstX < 0)
                firstX = 0;
            if (firstY < 0)
                firstY = 0;

            //hit collision tiles
            for (int i = firstX; i < firstX + 16; i++)
            {
                if (i < MapHandler.CurrentMap["Zones"].ColumnCount)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(MapHandler.CurrentMap["Zones"].Map[i, firstY]) && (MapHandler.CurrentMap["Zones"].Map[i, firstY] == "static_tiles:3"))
                            return true;
                    }
                    catch (Exception)
                    { throw; }
                }
            }

            return false;
        }

        public static bool HitZoneBottom(Vector2 cameraPosition)
        {
            float offsetX = cameraPosition.X * -1;
            float offsetY = cameraPosition.Y * -1;

            int firstX = (int)((-offsetX + (TileWidth - 1)) / TileWidth);
            int firstY = (int)((720 - offsetY + TileHeight / 2) / TileHeight);

            if (firstX < 0)
                firstX = 0;
            if (firstY < 0)
                firstY = 0;

            //hit collision tiles
            for (int i = firstX; i < firstX + 16; i++)
            {
                if (i < MapHandler.CurrentMap["Zones"].ColumnCount && firstY < MapHandler.CurrentMap["Zones"].RowCount)
                {
                    try
                    {
                        if ((!string.IsNullOrEmpty(MapHandler.CurrentMap["Zones"].Map[i, firstY])) && (MapHandler.CurrentMap["Zones"].Map[i, firstY] == "static_tiles:3"))
                            return true;
                    }
                    catch (Exception)
                    { throw; }
                }
            }

            return false;
        }

        public static bool HitZoneRight(Vector2 cameraPosition)
        {
            float offsetX = cameraPosition.X * -1;
            float offsetY = cameraPosition.Y * -1;

            int firstX = (int)((1280 - (TileWidth + TileWidth / 2) - offsetX + (TileWidth / 2)) / TileWidth);
            int firstY = (int)((TileHeight - offsetY + TileHeight / 2) / TileHeight);

            if (firstX < 0)
                firstX = 0;
            if (firstY < 0)
                firstY = 0;

            //hit collision tiles
            for (int j = firstY; j < firstY + 7; j++)
            {
                if (firstX < MapHandler.CurrentMap["Zones"].ColumnCount && j < MapHandler.CurrentMap["Zones"].RowCount)
                {
                    try
                    {
                        if ((!string.IsNullOrEmpty(MapHandler.CurrentMap["Zones"].Map[firstX, j])) && (MapHandler.CurrentMap["Zones"].Map[firstX, j] == "static_tiles:3"))
                            return true;
                    }
                    catch (Exception)
                    { throw; }
                }
            }

            return false;
        }

        public static bool HitZoneLeft(Vector2 cameraPosition)
        {
            float offsetX = cameraPosition.X * -1;
            float offsetY = cameraPosition.Y * -1;

            int firstX = (int)((-offsetX + (TileWidth - 1)) / TileWidth);
            int firstY = (int)((TileHeight - offsetY + TileHeight / 2) / TileHeight);

            if (firstX < 0)
                firstX = 0;
            if (firstY < 0)
                firstY = 0;

            //hit collision tiles
            for (int j = firstY; j < firstY + 7; j++)
            {
                if (firstX < MapHandler.CurrentMap["Zones"].ColumnCount && j < MapHandler.CurrentMap["Zones"].RowCount)
                {
                    try
                    {
                        if ((!string.IsNullOrEmpty(MapHandler.CurrentMap["Zones"].Map[firstX, j])) && (MapHandler.CurrentMap["Zones"].Map[firstX, j] == "static_tiles:3"))
                            return true;
                    }
                    catch (Exception)
                    { throw; }
                }
            }

            return false;
        }

        public static Color AdjustContrast(Color color, float contrast)
        {
            // Scale around the midpoint of 0.5f.
            Vector4 vector = color.ToVector4();
            vector.X = ((vector.X - 0.5f) * contrast) + 0.5f;
            vector.Y = ((vector.Y - 0.5f) * contrast) + 0.5f;
            vector.Z = ((vector.Z - 0.5f) * contrast) + 0.5f;
            return new Color(vector);
        }

        public static Color AdjustSaturation(Color color, float saturation)
        {
            // Interpolate between grayscale and color.
            return Color.Lerp(Color.Gray, color, saturation);
        }

        public static Color AdjustBrightness(Color color, float brightness)
        {
            // Interpolate between color and white.
            return Color.Lerp(color, Color.White, brightness);
        }

        public static Color AdjustDarkness(Color color, float darkness)
        {
            // Interpolate between color and black.
            return Color.Lerp(color, Color.Black, darkness);
        }

        private static string ExtractTileMapData(TileMap tileMap, int[,] flipMap, Dictionary<Guid, string> switchSpecs)
        {
            StringBuilder data = new StringBuilder();

            for (int r = 0; r < tileMap.RowCount; r++)
            {
                for (int c = 0; c < tileMap.ColumnCount; c++)
                {
                    if (tileMap.Map[c, r] != null)
                    {
                        string tileFlip = tileMap.Map[c, r];
                        if (flipMap[c, r] != 0) tileFlip = tileFlip + "|" + flipMap[c, r].ToString();
                        data.Append(tileFlip);
                    }

                    if (c < tileMap.ColumnCount - 1)
                        data.Append(",");
                }
                data.Append(Environment.NewLine);
            }
            return data.ToString();
        }

        public static string[,] ResizeTileMap(string[,] oldMap, int oldColumnCount, int oldRowCount, int newColumnCount, int newRowCount)
        {
            string[,] newMap = new string[newColumnCount, newRowCount];

            if (oldRowCount > newRowCount) oldRowCount = newRowCount;
            if (oldColumnCount > newColumnCount) oldColumnCount = newColumnCount;
                        
            for (int i = 0; i < oldColumnCount; i++)
            {
                for (int j = 0; j < oldRowCount; j++)
                {
                    newMap[i, j] = oldMap[i, j];
                }
            }

            return newMap;
        }

        public static int[,] ResizeFlipMap(int[,] oldMap, int oldColumnCount, int oldRowCount, int newColumnCount, int newRowCount)
        {
            int[,] newMap = new int[newColumnCount, newRowCount];

            if (oldRowCount > newRowCount) oldRowCount = newRowCount;
            if (oldColumnCount > newColumnCount) oldColumnCount = newColumnCount;

            for (int i = 0; i < oldColumnCount; i++)
            {
                for (int j = 0; j < oldRowCount; j++)
                {
                    newMap[i, j] = oldMap[i, j];
                }
            }

            return newMap;
        }

        private static bool IsCollisionTile(string tileName, string tileAboveName, string entityTile, string entityTileAbove,
            Dictionary<string, List<Vector2>> allSwitchSpecs,
            Dictionary<string, List<Vector2>> allBuildSwitches, int i, int j)
        {
            Vector2 position = new Vector2(i, j);
            bool hasTileAbove = false;
            bool hasSwitch = false;
            bool hasBuildSwitch = false;

            if (!string.IsNullOrEmpty(entityTile) && entityTile.ToUpper().StartsWith("LADDER") && string.IsNullOrEmpty(entityTileAbove))
                hasTileAbove = true;

            foreach (KeyValuePair<string, List<Vector2>> kvp in allSwitchSpecs)
            {
                if (kvp.Value.Contains(position))
                {
                    hasSwitch = true;
                    break;
                }
            }

            foreach (KeyValuePair<string, List<Vector2>> kvp in allBuildSwitches)
            {
                if (kvp.Value.Contains(position))
                {
                    hasBuildSwitch = true;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(tileName)
             && !tileName.ToUpper().StartsWith("PALETTE")
             && !tileName.ToUpper().StartsWith("PLAYER")
             && !tileName.ToUpper().StartsWith("POWERUP")
             && !tileName.ToUpper().StartsWith("PARTICLE")
             && !tileName.ToUpper().StartsWith("STORYTEXT")
             && !tileName.ToUpper().StartsWith("DIALOGUETEXT")
             && !tileName.ToUpper().StartsWith("ENEMIES")
             && !hasSwitch
             && !hasBuildSwitch
             && !tileName.ToUpper().StartsWith("LADDER"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static List<Vertices> BuildCollisionShapeFromLayer(string[,] collisionRect, string[,] entityRect, Dictionary<string, List<Vector2>> allSwitchSpecs, Dictionary<string, List<Vector2>> allBuildSwitches)
        {
            //We need to detect edges of the polygon
            List<Edge> collidedEdge = new List<Edge>();

            for (int i = 0; i < collisionRect.GetLength(0); i++)
            {
                for (int j = 0; j < collisionRect.GetLength(1); j++)
                {
                    string tileAbove = string.Empty;
                    if (j > 0) tileAbove = collisionRect[i, j - 1];

                    string entityTile = string.Empty;
                    string entityTileAbove = string.Empty;
                    if (j - 1 > 0 && entityRect.GetLength(0) > i && entityRect.GetLength(1) > j)
                    {
                        entityTile = entityRect[i, j];
                        if (j > 0) entityTileAbove = entityRect[i, j - 1];
                    }

                    if (IsCollisionTile(collisionRect[i, j], tileAbove, entityTile, entityTileAbove, allSwitchSpecs, allBuildSwitches, i, j))
                    {
                        float tileSize = 1.6f;
                        float offSetX = 0;
                        float offSetY = 0;

                        string leftTile = string.Empty;
                        string leftEntityTile = string.Empty;
                        string leftEntityTileAbove = string.Empty;
                        if (i > 0 && j > 0)
                        {
                            leftTile = collisionRect[i - 1, j - 1];
                            if (i - 1 > 0 && entityRect.GetLength(0) > i - 1 && entityRect.GetLength(1) > j)
                            {
                                leftEntityTile = entityRect[i - 1, j];
                                if (j > 0) leftEntityTileAbove = entityRect[i - 1, j - 1];
                            }
                        }

                        if (i == 0 || !IsCollisionTile(collisionRect[i - 1, j], leftTile, leftEntityTile, leftEntityTileAbove, allSwitchSpecs, allBuildSwitches, i - 1, j))
                        {
                            collidedEdge.Add(new Edge(new Vector2((i / 2f * tileSize) + offSetX, (j / 2f * tileSize) + offSetY), new Vector2((i / 2f * tileSize) + offSetX, ((j + 1) / 2f * tileSize) + offSetY)));
                        }

                        string rightTile = string.Empty;
                        string rightEntityTile = string.Empty;
                        string rightEntityTileAbove = string.Empty;
                        if (i + 1 < collisionRect.GetLength(0) && j > 0)
                        {
                            rightTile = collisionRect[i + 1, j - 1];
                            if (entityRect.GetLength(0) > i + 1 && entityRect.GetLength(1) > j)
                            {
                                rightEntityTile = entityRect[i + 1, j];
                                if (j > 0) rightEntityTileAbove = entityRect[i + 1, j - 1];
                            }
                        }

                        if (i == collisionRect.GetLength(0) - 1 || !IsCollisionTile(collisionRect[i + 1, j], rightTile, rightEntityTile, rightEntityTileAbove, allSwitchSpecs, allBuildSwitches, i + 1, j))
                        {
                            collidedEdge.Add(new Edge(new Vector2(((i + 1) / 2f * tileSize) + offSetX, ((j + 1) / 2f * tileSize) + offSetY), new Vector2(((i + 1) / 2f * tileSize) + offSetX, (j / 2f * tileSize) + offSetY)));
                        }

                        string upperTile = string.Empty;
                        string upperEntityTile = string.Empty;
                        string upperEntityTileAbove = string.Empty;
                        if (j > 1)
                        {
                            upperTile = collisionRect[i, j - 2];
                            if (entityRect.GetLength(0) > i && entityRect.GetLength(1) > j-1)
                            {
                                upperEntityTile = entityRect[i, j - 1];
                                if (j > 1) upperEntityTileAbove = entityRect[i, j - 2];
                            }
                        }

                        if (j == 0 || !IsCollisionTile(collisionRect[i, j - 1], upperTile, upperEntityTile, upperEntityTileAbove, allSwitchSpecs, allBuildSwitches, i, j - 1))
                        {
                            collidedEdge.Add(new Edge(new Vector2(((i + 1) / 2f * tileSize) + offSetX, (j / 2f * tileSize) + offSetY), new Vector2((i / 2f * tileSize) + offSetX, j / 2f * tileSize + offSetY)));
                        }

                        string bottomTile = string.Empty;
                        string bottomEntityTile = string.Empty;
                        string bottomEntityTileAbove = string.Empty;
                        if (j < collisionRect.GetLength(1))
                        {
                            bottomTile = collisionRect[i, j];
                            if (entityRect.GetLength(0) > i && entityRect.GetLength(1) > j+1)
                            {
                                bottomEntityTile = entityRect[i, j + 1];
                                if (j > 0) bottomEntityTileAbove = entityRect[i, j];
                            }
                        }

                        if (j == collisionRect.GetLength(1) - 1 || !IsCollisionTile(collisionRect[i, j + 1], bottomTile, bottomEntityTile, bottomEntityTileAbove, allSwitchSpecs, allBuildSwitches, i, j + 1))
                        {
                            collidedEdge.Add(new Edge(new Vector2((i / 2f * tileSize) + offSetX, ((j + 1) / 2f * tileSize) + offSetY), new Vector2(((i + 1) / 2f * tileSize) + offSetX, ((j + 1) / 2f * tileSize) + offSetY)));
                        }
                    }
                }
            }

            //Build the polygons
            List<Vertices> collisionPolygon = new List<Vertices>();

            while (collidedEdge.Count > 0)
            {
                Vertices tempPolygon = new Vertices();
                tempPolygon.Add(collidedEdge[0].EdgeStart);
                tempPolygon.Add(collidedEdge[0].EdgeEnd);
                collidedEdge.RemoveAt(0);

                bool foundMatch = false;
                int edgeSearchIndex = 0;
                while (!foundMatch && collidedEdge.Count > 0)
                {
                    if (tempPolygon[tempPolygon.Count - 1] == collidedEdge[edgeSearchIndex].EdgeStart)
                    {
                        if (collidedEdge[edgeSearchIndex].EdgeEnd == tempPolygon[0])
                        {
                            foundMatch = true;
                        }
                        else
                        {
                            tempPolygon.Add(collidedEdge[edgeSearchIndex].EdgeEnd);
                        }
                        collidedEdge.RemoveAt(edgeSearchIndex);
                        edgeSearchIndex--;
                    }

                    if (!foundMatch && ++edgeSearchIndex == collidedEdge.Count)
                        edgeSearchIndex = 0;
                }

                
                tempPolygon = SimplifyTools.CollinearSimplify(tempPolygon);

                collisionPolygon.Add(tempPolygon);
            }

            return collisionPolygon;
        }
    }
}
