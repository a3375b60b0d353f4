/*
 * Runs the whole game as one behavior tree that Initialize builds. The tree shows a splash screen
 * while storage and high scores load, then repeats a round loop: main menu, player joining,
 * template and level loading, play, recording the high score, and unloading. During play, a switch
 * on the gameMode setting picks the subtree for normal play, bonus selection, pause, debug or
 * trial expiry. The NodeStatus methods are the tree's leaf actions and conditions. They change
 * gameMode, the spawn interval and the enemy stat factors, and GetNewEnemy and the timed nodes
 * read those values. LoadPlayers fills the shared player lists, and UnloadGame empties them and
 * restores the difficulty values, so every round starts from the same numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;

using GameEngine;
using GameEngine.Behavior.Tree;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Input;
using GameEngine.Behavior.Physics;
using GameEngine.Behavior.Core;
using GameEngine.Behavior.Audio;

using GameEngine.Core;
using GameEngine.Scene;
using GameEngine.Graphics;
using GameEngine.Graphics.Drawables;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Entities;
using GameEngine.Entities.Scene;
using GameEngine.Input;
using GameEngine.Physics;
using GameEngine.Behaviours;
using GameEngine.Audio;

using GameEngine.Graphics.Skinning;
using GameEngine.Graphics.Resources;

using IO.Actors;
using IO.Behaviours;
using IO.Behaviours.Menu;
using IO.Entities;

using Action = GameEngine.Behavior.Tree.Action;
using Camera = GameEngine.Scene.Camera;

namespace IO
{
    partial class InevitableOutcome : GameManager
    {
        /// <summary>
        /// The modes that gameModeSwitch branches on; the switch has a subtree for each of the five
        /// values.
        /// </summary>
        public enum GameMode
        {
            Normal,
            Debug,
            BonusSelect,
            Pause,
            TrialExpired,
        };

        /// <summary>
        /// Value comparer handed to the gameMode setting. It treats two modes as equal only when
        /// they are the same value and hashes each mode to its underlying int, so Normal hashes to
        /// 0.
        /// </summary>
        public class GameModeEnumComparer : IEqualityComparer<GameMode>
        {
            public static readonly GameModeEnumComparer Instance = new GameModeEnumComparer();
            public bool Equals(GameMode x, GameMode y)
            {
                return x == y;
            }

            public int GetHashCode(GameMode obj)
            {
                return (int)obj;
            }
        }

        /// <summary>
        /// Handed to the PlayersSelect node. LoadPlayers reads each entry's Num and PlayerIndex,
        /// and UnloadGame clears the list.
        /// </summary>
        public Setting<List<JoinedPlayer>> JoinedPlayers = new Setting<List<JoinedPlayer>>(new List<JoinedPlayer>());
        public Setting<string> Level = new Setting<string>("level1");
        
        /// <summary>
        /// Holds every player of the current round, dead ones included. AllPlayersDead,
        /// UpdateEnemyTarget and the high score entry all read it.
        /// </summary>
        public Setting<List<IOPlayer>> Players = new Setting<List<IOPlayer>>(new List<IOPlayer>());
        /// <summary>
        /// Separate from Players: PlayerInactive removes entries only from here, and this list is
        /// what the hovering camera is given.
        /// </summary>
        public Setting<List<IOPlayer>> ActivePlayers = new Setting<List<IOPlayer>>(new List<IOPlayer>());
        /// <summary>
        /// Grown and shrunk through AddActiveEnemy and RemoveActiveEnemy; SpawnEnemy compares its
        /// count against MaxEnemies.
        /// </summary>
        public List<IOEnemy> ActiveEnemies = new List<IOEnemy>();

        public Setting<GameMode> gameMode = new Setting<GameMode>(GameMode.Normal, GameModeEnumComparer.Instance);
        /// <summary>
        /// Read by DynamicWaitThen between spawns. LoadPlayers divides it by the player factor,
        /// IncreaseDifficulty multiplies it down, and UnloadGame sets it back to 9.
        /// </summary>
        protected Setting<float> enemySpawnInterval = new Setting<float>(9.0f);
        /// <summary>
        /// Each player beyond the first adds this much to the scaling factor in LoadPlayers, so
        /// three players give (3 - 1) * 0.35 + 1 = 1.7.
        /// </summary>
        public const float PlayerCountScaleFactor = 0.35f;
        /// <summary>
        /// IncreaseDifficulty multiplies the spawn interval by this, so 9 becomes 8.01 after one
        /// step.
        /// </summary>
        public float EnemySpawnDecreaseFactor = 0.89f;
        /// <summary>
        /// GetNewEnemy multiplies each new enemy's template health by this. LoadPlayers and
        /// IncreaseDifficulty raise it, and UnloadGame puts it back to 0.9.
        /// </summary>
        public float EnemyHealthFactor = 0.9f;
        /// <summary>
        /// Multiplied into each new enemy's DamageFactor. It scales the same way as
        /// EnemyHealthFactor and is reset to 0.85.
        /// </summary>
        public float EnemyDamageFactor = 0.85f;

        /// <summary>
        /// Equals the difficulty interval of 120, which is also DayLength plus NightLength (80 +
        /// 40).
        /// </summary>
        public static float FullDayTime
        {
            get
            {
                return IncreaseDifficultyInterval;
            }
        }

        /// <summary>
        /// Delay of the WaitThen nodes in the normal branch that raise difficulty and open bonus
        /// selection.
        /// </summary>
        public const float IncreaseDifficultyInterval = 120.0f;
        public const float BonusSelectInterval = 120.0f;

        /// <summary>
        /// Passed, together with NightLength, to the DayCycle node in normal play.
        /// </summary>
        public const float DayLength = 80.0f;
        public const float NightLength = 40.0f;
        /// <summary>
        /// Spawn cap. Initialize also uses it as the camera's starting height.
        /// </summary>
        public const float MaxEnemies = 100.0f;
        /// <summary>
        /// TrialExpiration compares this against GameTime.TotalGameTime in seconds, which counts
        /// from game start, so time spent in menus also counts towards the 360.
        /// </summary>
        public float TrialExpireTime = 6.0f * 60.0f;

        protected Camera camera;
        private Terrain terrain;
        public static BehaviorNode trialText;

        private SceneManager scene;
        private CollisionManager collisions;
        private DynamicsSimulationManager dynamics;
        /// <summary>
        /// Its TimeFactor is set to 0 by SetFreezeState and to 1 by SetNormalState.
        /// </summary>
        public SkinnedAnimationManager AnimationManager;

        /// <summary>
        /// Stays false until the first call of IsFirstTimeLoad sets it.
        /// </summary>
        private bool isFirstTimeLoad;


        /// <summary>
        /// Colour of the debug FPS text.
        /// </summary>
        public static Color IOColor = new Color(160, 0, 0);

        /// <summary>
        /// Font asset names passed to RenderableText.
        /// </summary>
        public static String IOFontBig = "BigFont";
        public static String IOFontNormal = "DefaultFont";
        public static String IOFontSmall = "SmallFont";
        public static String IOFontClear = "ClearFont";

        /// <summary>
        /// Null until LoadHighScores assigns it, and set back to null when opening or reading the
        /// container throws. RegisterHighScore only saves when it is not null.
        /// </summary>
        public HighcoreList HighScores;

        /// <summary>
        /// Creates the managers, parses the UI and mixed templates, and creates the camera,
        /// overlays and screens. It then assembles the root Behavior tree and the per-mode switch
        /// that the round loop runs.
        /// </summary>
        protected override void Initialize()
        {
            // Subscribed before any template is parsed or instanced below.
            EntityFactory.Instance.OnCreated += EntityCreated;
            

            // Frames use variable time steps.
            IsFixedTimeStep = false;

            // The collision, dynamics and animation managers become game components; the scene
            // manager is only handed to the RenderScene node.
            collisions = new CollisionManager(this);
            dynamics = new DynamicsSimulationManager(this);
            scene = new SceneManager(this, GraphicsManager);
            AnimationManager = new SkinnedAnimationManager(this);

            Components.Add(collisions);
            Components.Add(dynamics);
            Components.Add(AnimationManager);

            base.Initialize();

            #region templates and cameras, lights etc.
            
            // Both template sets must be parsed before the GetInstance calls below, which ask for
            // templates named "Camera", "Sun" and "White".
            XDocument xTemplates = Content.Load<XDocument>("mixed_templates");
            EntityFactory.Instance.ParseTemplates(xTemplates);
            XDocument xUITemplates = Content.Load<XDocument>("ui_templates");
            EntityFactory.Instance.ParseTemplates(xUITemplates);

            camera = EntityFactory.Instance.GetInstance<Camera>("Camera");
            camera.SetViewport(GraphicsManager.Viewport.Width, GraphicsManager.Viewport.Height);
            // Starts the camera 100 units up, the value of MaxEnemies, and 10 units along Z.
            camera.Position = new Vector3(0, MaxEnemies, 10);
            camera.Update(new Vector3(0, MaxEnemies, 10));
            GraphicsManager.ViewSource = camera;

            // Registers the shared settings under string names, next to the direct references the
            // tree nodes receive.
            SettingsManager.Instance.RegisterSetting("JoinedPlayers", JoinedPlayers);
            SettingsManager.Instance.RegisterSetting("Players", Players);
            SettingsManager.Instance.RegisterSetting("ActivePlayers", ActivePlayers);
            SettingsManager.Instance.RegisterSetting("EnemySpawnInterval", enemySpawnInterval);

            var highscoreScreen = new Behaviours.HighscoreScreen();
            var mainmenuScreen = new MainMenuScreen();

            // Full-screen splash that starts fully transparent; the first sequence fades it in and
            // out.
            var splash = new Sprite(800, 600, "Menu\\Splash") { SpriteState = { UseTextureSize=false,
                    Width = (uint)this.ScreenWidth, Height = this.ScreenHeight, Priority = 2000.0f }, Alpha = 0.0f };
            var sun = EntityFactory.Instance.GetInstance<ILightSource>("Sun");

            // Full-screen white sprite used as a fade overlay. Its alpha starts at 0, and
            // TransparencyInterpolate nodes drive it between 0 and 1.
            var white = EntityFactory.Instance.GetInstance<Sprite>("White");
            white.SpriteState.Width = (uint)ScreenWidth;
            white.SpriteState.Height = (uint)ScreenHeight;
            white.Position2D = Vector2.Zero;
            white.SpriteState.Color = new Color(255, 255, 255, 0);

            mainmenuScreen.Alpha = 0.0f;

            // One DrawSurviveTime instance, placed in several parallels so the same counter is
            // shown during play and during the fades.
            var surviveTime = new Behaviours.DrawSurviveTime();

            var soundtrack = new StartSound("soundtrack");
            // Stops the exact soundtrack node created above, before the round's gameplay starts.
            var stopsoundtrack = new StopSound(soundtrack);
            
            trialText = new Behaviours.UI.TrialOnly(new DrawText(new RenderableText("TRIAL MODE", Color.White, "DefaultFont", new Vector2(ScreenWidth * 0.80f, ScreenHeight * 0.1f))));

            #endregion

            // Appears twice in the sequence below: first alongside the fade back from white, then
            // on its own as the final step.
            var offerScreen =  new OfferScreen { QuitOnBack = true };

            // Run in TrialExpired mode. It restores normal time, fades to white over 3 while the
            // camera free-looks, unloads the game under the white overlay, then fades back over 2
            // with the offer screen showing.
            var trialExpiredSequence = new DirectSequence
            {
                new Action(SetNormalState),
                new Parallel(0)
                {
                    new TransparencyInterpolate(white, new PeriodInterpolate(0.0f, 1.0f, 3.0f)),
                    new FreeLookCamera(camera),
                    new RenderEntity(white),
                    surviveTime,
                },

                new Parallel(0)
                {
                    new Action(UnloadGame),
                    new RenderEntity(white)
                },

                new Parallel(0)
                {
                    new TransparencyInterpolate(white, new PeriodInterpolate(1.0f, 0.0f, 2.0f)),
                    new RenderEntity(white),
                    offerScreen,
                },

                offerScreen,
            };

            // Chooses the subtree for the current gameMode value. Changing the setting from any
            // leaf method switches the running branch.
            var gameModeSwitch = new Switch<GameMode>(gameMode)
            {
                {
                    GameMode.Normal,
                    new Sequence
                    {
                        new Watch(
                            AllPlayersDead,
                            new Parallel
                            {
                                new CameraHooverPlayers(camera, 130.0f, ActivePlayers)
                                    { Min = new Vector3(-130.0f, -1000.0f, -160.0f), Max = new Vector3(130.0f, 1000.0f, 160.0f) },
                                new PlayersGamepadControls(),
                                new PlayerKeyboardControls(),
                                new InputEventReactor(new GamePadButtonEvent(Buttons.Start, true), TogglePause),
                                new DayCycle(sun, Vector3.Forward, 1.2566371f, InevitableOutcome.DayLength, InevitableOutcome.NightLength),
                                new DynamicWaitThen(enemySpawnInterval, new Action(SpawnEnemy)),

                                new GameHUD(),

                                surviveTime,
                                new WaitThen(InevitableOutcome.BonusSelectInterval, new Action(ToggleBonusSelect)),
                                new WaitThen(InevitableOutcome.IncreaseDifficultyInterval, new Action(IncreaseDifficulty))
                            }
                        ),
                        new TransparencyInterpolate(white, new PeriodInterpolate(0.0f, 0.0f, 0.0f)),
                        soundtrack,
                        new Behaviours.UI.TrialOnly(new Action(ForceTrialExpire)),

                        new Parallel(0)
                        {
                            new Sequence
                            {
                                // After the play block watched by AllPlayersDead, the overlay is
                                // reset to transparent, the soundtrack starts, and in trial mode
                                // the expiry is forced. The camera is then pushed downward for 3
                                // before the white fade begins.
                                new Wait(3.0),

                                new TransparencyInterpolate(white, new PeriodInterpolate(0.0f, 1.0f, 3.0f)),
                            },

                            new ApplyLinearForce(camera, new Vector3(0, -5.0f, 0)),
                            new FreeLookCamera(camera),
                            new RenderEntity(white),
                            surviveTime,
                        }
                    }
                },
                {
                    GameMode.BonusSelect,
                    new Repeater(new Sequence
                    {
                        new BonusSelectScreens(),
                        new Action(ToggleBonusSelect)
                    })
                },
                {
                    GameMode.TrialExpired,
                    trialExpiredSequence
                },
                {
                    GameMode.Debug,
                    new Parallel
                    {
                        new DirectionalMovement(camera),
                        new DirectionalMovementGamePadTriggering(camera),
                        new DirectionalMovementKeyboardTriggering(camera),
                        new InputParameterEventReactor<VectorArgument>(new ThumbStickEvent(0), MouseRotateOnMouseMove),
                        new FreeLookCamera(camera),
                        new DampBody(camera, 0.991f),
                        new DrawText(new RenderableText(string.Empty, IOColor, "DefaultFont", new Vector2(ScreenWidth - 100, 20)), FPS),
                    }
                },

                {
                    GameMode.Pause,
                    new Parallel
                    {
                        new Repeater(new InputEventReactor(new GamePadButtonEvent(Buttons.Start, true), TogglePause))
                    }
                },

            };

            // Root tree: the soundtrack and the splash sequence come first, then a Repeater that
            // runs one full round per pass.
            Behavior = new Sequence
            {
                soundtrack,

                new Parallel(0)
                {
                    new Sequence
                    {
                        // Fades the splash in over 1. The storage device and high scores are then
                        // loaded alongside a 3 second wait.
                        new TransparencyInterpolate(splash, new PeriodInterpolate(0.0f, 1.0f, 1.0f)),
                        new ParallelAllOnce
                        {
                            new Wait(3.0),
                            new Sequence
                            {
                                new Action(InitializeStorageDevice),
                                new Action(LoadHighScores),
                            }
                        },

                        new Parallel(0)
                        {
                            new ParallelAllOnce
                            {
                                // Cross-fades the splash out and the main menu in over the same 1
                                // period.
                                new TransparencyInterpolate(splash, new PeriodInterpolate(1.0f, 0.0f, 1.0f)),
                                new TransparencyInterpolate(mainmenuScreen, new PeriodInterpolate(0.0f, 1.0f, 1.0f)),
                            },

                            mainmenuScreen
                        },
                    },

                    new SplashScreen(splash)
                },

                new Repeater(new Sequence
                {
                    new Parallel(0)
                    {
                        // Every round after the first begins directly at the main menu.
                        mainmenuScreen
                    },

                    new PlayersSelect(JoinedPlayers),

                    new Parallel(0)
                    {
                        new Watch(IsFirstTimeLoad,
                                    new DirectSequence
                                    {
                                        new ParseTemplates("particle_templates"),
                                        new ParseTemplates("weapon_templates"),
                                        new ParseTemplates("enemy_templates"),
                                        new ParseTemplates("pickup_templates"),
                                        new ParseEntities("level1")
                                    }),

                        new DrawText(new RenderableText("Loading...", Color.White, IOFontBig, new Vector2(ScreenWidth * 0.44f, ScreenHeight * 0.41f)))
                    },

                    stopsoundtrack,
                    new Action(LoadPlayers),
                    new StartSound("ticktack"),
                    new Action(SpawnFirstEnemies),

                    new Parallel(0)
                    {
                        gameModeSwitch,

                        new RenderScene(scene),

                        new GrenadeTerrainCollision(),
                        new TerrainAmmoCollision(),
                        new CharacterCollision(),
                        new AmmoEnemyCollision(),
                        new GrenadeEnemyCollision(),
                        new FlameBurnableCollision(),

                        new InputEventReactor(new KeyEvent(Keys.Tab, true), CaptureScreenshot),

                        new Behaviours.UI.TrialOnly(new Action(TrialExpiration))
                    },

                    new DirectSequence
                    {
                        new Action(RegisterHighScore),

                        new TransparencyInterpolate(highscoreScreen, new PeriodInterpolate(0.0f, 0.0f, 0.0f)),
                    },

                    new ParallelAny
                    {
                        new TransparencyInterpolate(white, new PeriodInterpolate(1.0f, 0.0f, 2.0f)),
                        new TransparencyInterpolate(highscoreScreen, new PeriodInterpolate(0.0f, 1.0f, 2.0f)),
                        new RenderEntity(white),
                        highscoreScreen
                    },

                    highscoreScreen,

                    new Action(UnloadGame),
                })
            };

            // Forces a collection once the large tree and the template data have been built.
            System.GC.Collect();
            

        }
        /// <summary>
        /// Keeps returning RUNNING so the node is ticked for the whole round. Once total game time
        /// passes TrialExpireTime, it sets TrialExpired again on every tick.
        /// </summary>
        private NodeStatus TrialExpiration(GameTime time)
        {
            if (time.TotalGameTime.TotalSeconds > TrialExpireTime)
                this.gameMode.SetValue(GameMode.TrialExpired);
            return NodeStatus.RUNNING;
        }
        /// <summary>
        /// Used in the normal branch after all players die, inside TrialOnly, to jump straight to
        /// the expiry sequence.
        /// </summary>
        private NodeStatus ForceTrialExpire(GameTime time)
        {
            this.gameMode.SetValue(GameMode.TrialExpired);
            return NodeStatus.RUNNING;
        }

        /// <summary>
        /// Places three enemies at fixed fractions of the heightmap, plus one more for each of
        /// player counts 2, 3 and 4, up to six in total. For example, a 200-wide map at X = -100
        /// puts the first enemy at X = -50. Reassigning enemy2 leaves the earlier instances at the
        /// positions they were already given.
        /// </summary>
        private NodeStatus SpawnFirstEnemies(GameTime gametime)
        {

            // Setting converts to its value, so this counts the players still in ActivePlayers.
            int players = ((List<IOPlayer>)ActivePlayers).Count;

            float width = terrain.Heightmap.Width;
            float height = terrain.Heightmap.Height;
            Vector3 heightmapPos = terrain.Heightmap.Position;

            IOEnemy enemy = GetNewEnemy();
            IOEnemy enemy2 = GetNewEnemy();
            IOEnemy enemy3 = GetNewEnemy();

            enemy.Position = new Vector3(heightmapPos.X + width * 0.25f, 0, heightmapPos.Z + height * 0.25f);
            enemy2.Position = new Vector3(heightmapPos.X + width * 0.9f, 0, heightmapPos.Z + height * 0.25f);
            enemy3.Position = new Vector3(heightmapPos.X + width * 0.1f, 0, heightmapPos.Z + height * 0.95f);

            if (players >= 2)
            {
                enemy2 = GetNewEnemy();
                enemy2.Position = new Vector3(heightmapPos.X + width * 0.75f, 0, heightmapPos.Z + height * 0.75f);
            }

            if (players >= 3)
            {
                enemy2 = GetNewEnemy();
                enemy2.Position = new Vector3(heightmapPos.X + width * 0.25f, 0, heightmapPos.Z + height * 0.75f);
            }

            if (players >= 4)
            {
                enemy2 = GetNewEnemy();
                enemy2.Position = new Vector3(heightmapPos.X + width * 0.75f, 0, heightmapPos.Z + height * 0.25f);
            }

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Refills each player's health to MaxHealth, raises AQUIRE_WEAPON for five weapons, and
        /// adds 10 grenades to the GrenadeThrowing behavior.
        /// </summary>
        private NodeStatus FullWeaponHealth(GameTime gametime)
        {

            List<IOPlayer> allPlayers = Players;

            foreach (var player in allPlayers)
            {
                player.Health = player.MaxHealth;
                EventManager.Instance.TriggerEvent<AquireWeaponArgs>("AQUIRE_WEAPON", new AquireWeaponArgs(player.ID, "Shotgun"));
                EventManager.Instance.TriggerEvent<AquireWeaponArgs>("AQUIRE_WEAPON", new AquireWeaponArgs(player.ID, "MP5"));
                EventManager.Instance.TriggerEvent<AquireWeaponArgs>("AQUIRE_WEAPON", new AquireWeaponArgs(player.ID, "PlasmaRifle"));
                EventManager.Instance.TriggerEvent<AquireWeaponArgs>("AQUIRE_WEAPON", new AquireWeaponArgs(player.ID, "FlameThrower"));
                EventManager.Instance.TriggerEvent<AquireWeaponArgs>("AQUIRE_WEAPON", new AquireWeaponArgs(player.ID, "Sniper"));

                var gren = player.Behavior.AccessBehavior<GrenadeThrowing>();
                gren.NumGrenades += 10;
            }

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Returns SUCCESS without loading when there is no connected device, and FAILED when the
        /// container path does not exist. An unreadable or empty file gives a fresh HighcoreList,
        /// and any other exception inside the container step leaves HighScores null.
        /// </summary>
        private NodeStatus LoadHighScores(GameTime gametime)
        {
            try
            {
                if (StorageDevice != null && StorageDevice.IsConnected)
                {
                    FileStream fileStream = null;
                    StorageContainer container = null;

                    try
                    {
                        container = StorageDevice.OpenContainer("InevitableOutcome");

                        DirectoryInfo containerInfo = new DirectoryInfo(container.Path);
                        if (!containerInfo.Exists)
                            return NodeStatus.FAILED;

                        string filename = Path.Combine(container.Path, "highscore.xml");

                        // OpenOrCreate makes an empty file on the first run. Deserializing that
                        // file throws, which falls through to the fresh list below.
                        fileStream = File.Open(filename, FileMode.OpenOrCreate);

                        XmlSerializer serializer = new XmlSerializer(typeof(HighcoreList));
                        try
                        {
                            HighScores = (HighcoreList)serializer.Deserialize(fileStream);
                        }
                        catch (Exception)
                        {
                            HighScores = new HighcoreList();
                        }
                    }
                    catch (Exception)
                    {
                        // Null marks the load as failed, which stops RegisterHighScore from
                        // overwriting the file.
                        HighScores = null;
                    }
                    finally
                    {
                        // The stream is closed and the container disposed whether the load
                        // succeeded or threw.
                        if (fileStream != null)
                            fileStream.Close();
                        if (container != null)
                            container.Dispose();
                    }
                }
            }
            catch
            {
            }

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Builds a high score entry from the players and the DayCycle survival time, adds it to
        /// HighScores, and rewrites the whole file. Any exception skips the save but still flags
        /// the score screen to highlight the latest entry.
        /// </summary>
        private NodeStatus RegisterHighScore(GameTime gametime)
        {
            // Both nodes are looked up in the running tree; a null daycycle makes the entry
            // constructor throw inside the guarded block, so nothing is saved.
            var daycycle = Behavior.AccessBehavior<DayCycle>();
            var highscoremenu = Behavior.AccessBehavior<HighscoreScreen>();
            
            List<IOPlayer> players = Players;

            try
            {
                if (StorageDevice != null && StorageDevice.IsConnected && HighScores != null)
                {
                    FileStream fileStream = null;
                    StorageContainer container = null;

                    try
                    {
                        container = StorageDevice.OpenContainer("InevitableOutcome");

                        DirectoryInfo containerInfo = new DirectoryInfo(container.Path);
                        if (!containerInfo.Exists)
                            return NodeStatus.FAILED;


                        string filename = Path.Combine(container.Path, "highscore.xml");

                        fileStream = File.Open(filename, FileMode.OpenOrCreate);

                        XmlSerializer serializer = new XmlSerializer(typeof(HighcoreList));

                        // Truncates the file first, so a shorter XML document leaves no trailing
                        // bytes from the old file.
                        fileStream.SetLength(0);

                        var entry = new HighcoreEntry(Players, daycycle.SurviveDays, (int)daycycle.SurviveHours, (int)daycycle.SurviveMinutes, daycycle.SurviveRealSeconds);
                        HighScores.Add(entry);

                        serializer.Serialize(fileStream, HighScores);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {

                        if (fileStream != null)
                            fileStream.Close();
                        if (container != null)
                            container.Dispose();
                    }

                }
            }
            catch
            {
            }

            if (highscoremenu != null)
                highscoremenu.HighlightLatest = true;

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Counts the players with health at or below zero and succeeds only when that count equals
        /// the size of Players, so an empty list succeeds at once.
        /// </summary>
        private NodeStatus AllPlayersDead(GameTime gametime)
        {
            int count = 0;
            List<IOPlayer> players = Players;
            foreach (var player in players)
            {
                if (player.Health <= 0)
                    count++;
            }
            if (count != players.Count)
                return NodeStatus.RUNNING;

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Removes the player from ActivePlayers only; Players keeps it, so the death check still
        /// includes it.
        /// </summary>
        protected NodeStatus PlayerInactive(IOPlayer player, GameTime time)
        {
            List<IOPlayer> activePlayers = ActivePlayers;
            activePlayers.Remove(player);
            return NodeStatus.SUCCESS;
        }


        /// <summary>
        /// Creates one IOPlayer per joined entry from the template "Player{Num}" and skips entries
        /// whose template gives null. It then scales spawning and enemy stats by player count. With
        /// 2 players the factor is 1.35, so the interval becomes 9 / 1.35 ≈ 6.67 and the health
        /// factor becomes 0.9 * 1.35 = 1.215.
        /// </summary>
        protected NodeStatus LoadPlayers(GameTime time)
        {

            List<IOPlayer> players = Players;
            List<IOPlayer> activePlayers = ActivePlayers;
            List<JoinedPlayer> joinedplayers = JoinedPlayers;

            // Fails before touching anything if either list value is null.
            if (players == null || joinedplayers == null)
                return NodeStatus.FAILED;

            foreach (var player in joinedplayers)
            {
                var instance = EntityFactory.Instance.GetInstance<IOPlayer>(string.Format("Player{0}", player.Num));
                if (instance != null)
                {
                    players.Add(instance);
                    activePlayers.Add(instance);

                    var inventory = instance.Behavior.AccessBehavior<WeaponInventory>();
                    // All six weapons are preloaded, but only the handgun is granted through
                    // OnAquireWeapon.
                    inventory.PreloadWeapon("Handgun");
                    inventory.PreloadWeapon("Shotgun");
                    inventory.PreloadWeapon("MP5");
                    inventory.PreloadWeapon("PlasmaRifle");
                    inventory.PreloadWeapon("Sniper");
                    inventory.PreloadWeapon("FlameThrower");

                    inventory.OnAquireWeapon(new AquireWeaponArgs(instance.ID, "Handgun"));

                    instance.PlayerIndex = player.PlayerIndex;
                    instance.PlayerNumber = player.Num;
                }
            }

            // Uses the count after adding, which relies on UnloadGame having emptied Players; with
            // no players loaded the factor is 0.65, which lengthens the interval.
            float decreaseSpawnIntervalFactor = (float)(players.Count - 1) * PlayerCountScaleFactor + 1.0f;
            float originalSpawn = (float)this.enemySpawnInterval;

            this.enemySpawnInterval.SetValue((1.0f / decreaseSpawnIntervalFactor) * originalSpawn);

            this.EnemyDamageFactor *= decreaseSpawnIntervalFactor;
            this.EnemyHealthFactor *= decreaseSpawnIntervalFactor;

            // Every round starts in Normal, whatever mode the previous round ended in.
            this.gameMode.SetValue(GameMode.Normal);
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Pushes a player back inside the camera frustum with a 5-unit margin. DotCoordinate gives
        /// the signed distance to each side plane, and any value above -5 moves the position along
        /// X for the right and left planes or along Z for the top and bottom planes. For example, f
        /// = 2 on the right plane shifts X by -7.
        /// </summary>
        public NodeStatus ClampPositionWithinCamera(IOPlayer player, GameTime time)
        {
            BoundingFrustum bSphere = camera.ViewPortState.Frustum;

            var pos = player.Position;

            float f;

            float margin = 5.0f;

            bSphere.Right.DotCoordinate(ref pos, out f);
            if (f > -margin)
            {
                pos.X -= (f+margin);
                player.Position = pos;
            }
            bSphere.Left.DotCoordinate(ref pos, out f);
            if (f > -margin)
            {
                pos.X += (f + margin);
                player.Position = pos;
            }


            bSphere.Top.DotCoordinate(ref pos, out f);
            if (f > -margin)
            {
                pos.Z += (f + margin);
                player.Position = pos;
            }
            bSphere.Bottom.DotCoordinate(ref pos, out f);
            if (f > -margin)
            {
                pos.Z -= (f + margin);
                player.Position = pos;
            }

            

            return NodeStatus.SUCCESS;
        }
        /// <summary>
        /// Picks one of three templates from a random value in [0, 3): up to 1 gives Slug, up to 2
        /// gives Slug2, otherwise Slug3. It then scales the template stats by the current factors,
        /// truncating to int, so 100 health at 0.9 becomes 90.
        /// </summary>
        private IOEnemy GetNewEnemy()
        {
            IOEnemy enemy = null;

            float rand = RandomHelper.Between(0.0f, 3.0f);

            if (rand <= 1.0f)
                enemy = EntityFactory.Instance.GetInstance<IOEnemy>("Slug");
            else if (rand <= 2.0f)
                enemy = EntityFactory.Instance.GetInstance<IOEnemy>("Slug2");
            else
                enemy = EntityFactory.Instance.GetInstance<IOEnemy>("Slug3");

            //adapt stats
            int maxHealth = enemy.MaxHealth;
            int health = enemy.Health;

            enemy.MaxHealth = (int)(maxHealth * EnemyHealthFactor);
            enemy.Health = (int)(health * EnemyHealthFactor);

            enemy.DamageFactor *= EnemyDamageFactor;

            return enemy;
        }

        /// <summary>
        /// Does nothing once ActiveEnemies reaches 100; otherwise it creates an enemy and places it
        /// on the map border.
        /// </summary>
        public NodeStatus SpawnEnemy(GameTime time)
        {
            if (ActiveEnemies.Count >= InevitableOutcome.MaxEnemies)
                return NodeStatus.SUCCESS;

            IOEnemy enemy = GetNewEnemy();
           

            RandomPosOnHeightmapBorder(enemy, time);
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Returns FAILED on the first call and flips the flag, then SUCCESS on every later call.
        /// The tree uses it as the Watch condition around template and level parsing.
        /// </summary>
        public NodeStatus IsFirstTimeLoad(GameTime time)
        {
            if (!isFirstTimeLoad)
            {
                isFirstTimeLoad = true;
                return NodeStatus.FAILED;
            }
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Each call, made every 120 of play, shortens the spawn interval by 11% and raises both
        /// enemy factors by 30%. With one player, 9 becomes 8.01 and health 0.9 becomes 1.17.
        /// </summary>
        public NodeStatus IncreaseDifficulty(GameTime time)
        {
            float spawnTime = (float)this.enemySpawnInterval;
            this.enemySpawnInterval.SetValue(spawnTime * EnemySpawnDecreaseFactor);

            this.EnemyDamageFactor *= 1.3f;
            this.EnemyHealthFactor *= 1.3f;

            return NodeStatus.SUCCESS;
        }


        /// <summary>
        /// Zero health for every player makes AllPlayersDead succeed on its next check.
        /// </summary>
        public NodeStatus KillPlayers(GameTime time)
        {
            List<IOPlayer> players = Players;
            foreach (var player in players)
            {
                player.Health = 0;
            }
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Tears down a round. For each player it stops rumble, clears the inventory, resets the
        /// behavior, destroys the instance and disables it. Enemies are reset and disabled, the
        /// lists are emptied, the camera and pools are reset, and difficulty goes back to its
        /// starting values.
        /// </summary>
        public NodeStatus UnloadGame(GameTime time)
        {
            List<JoinedPlayer> joinedPlayers = JoinedPlayers;
            List<IOPlayer> players = Players;
            List<IOPlayer> activePlayers = ActivePlayers;

            joinedPlayers.Clear();

            foreach (var player in players)
            {
                this.InputManager.SetRumbleState(0.0f, 0.0f, player.PlayerIndex);
                WeaponInventory.ClearInventory(player, time);
                player.Behavior.Reset();

                EntityFactory.Instance.DestroyInstance(player.ID);

                player.Enabled = false;
            }

            foreach (var enemy in ActiveEnemies)
            {
                enemy.Behavior.Reset();

                enemy.Enabled = false;
            }

            // The lists are cleared only after the loops, because changing a List during its
            // foreach throws InvalidOperationException.
            players.Clear();
            activePlayers.Clear();
            ActiveEnemies.Clear();

            camera.Reset();


            EntityFactory.Instance.ClearPoolables();
            (GraphicsManager as GraphicsManager).Cleanup();

            // Same values as the field initializers, so the next LoadPlayers scales from the
            // defaults and not from the last round's values.
            EnemyHealthFactor = 0.90f;
            EnemyDamageFactor = 0.85f;
            enemySpawnInterval.SetValue(9.0f);

            var daycycle = Behavior.AccessBehavior<DayCycle>();
            // The day cycle clock is reset only when that node is found in the tree.
            if (daycycle != null)
                daycycle.ClearTime();


            System.GC.Collect();
            return NodeStatus.SUCCESS;
        }


        /// <summary>
        /// Picks a side from the truncated random value: 0 left, 1 right, 2 top, 3 bottom. It then
        /// places the enemy at a random point along that edge with Y = 0. On a 200 by 200 map at
        /// (-100, -100), side 1 gives X = 100 and a Z between -100 and 100.
        /// </summary>
        public NodeStatus RandomPosOnHeightmapBorder(IOEnemy enemy, GameTime time)
        {
            Vector3 pos = new Vector3();

            float width = terrain.Heightmap.Width;
            float height = terrain.Heightmap.Height;
            Vector3 heightmapPos = terrain.Heightmap.Position;

            int side = (int)RandomHelper.Between(0.0f, 4.0f); //0 = left, 1 = right, 2 = top, 3 = bottom

            if (side == 0)
            {
                pos.X = terrain.Heightmap.Position.X;
                pos.Z = heightmapPos.Z + RandomHelper.Between(0.0f, height);
            }
            if (side == 1)
            {
                pos.X = terrain.Heightmap.Position.X + width;
                pos.Z = heightmapPos.Z + RandomHelper.Between(0.0f, height);
            }
            if (side == 2)
            {
                pos.X = heightmapPos.X + RandomHelper.Between(0.0f, width);
                pos.Z = heightmapPos.Z;
            }
            if (side == 3)
            {
                pos.X = heightmapPos.X + RandomHelper.Between(0.0f, width);
                pos.Z = heightmapPos.Z + height;
            }

            enemy.Position = pos;

            return NodeStatus.SUCCESS;
        }


        /// <summary>
        /// Moves the DayCycle clock forward by 20.
        /// </summary>
        public NodeStatus IncreaseTimeOfDay(GameTime time)
        {
            var dayCycle = Behavior.AccessBehavior<DayCycle>();
            dayCycle.ElapsedTime += 20.0f;
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Any mode other than BonusSelect freezes time and enters BonusSelect; BonusSelect
        /// restores normal time and returns to Normal. Called by the 120 timer in play and after
        /// each bonus screen pass.
        /// </summary>
        public NodeStatus ToggleBonusSelect(GameTime time)
        {
            var mode = (GameMode)this.gameMode;

            if (mode != GameMode.BonusSelect)
            {
                SetFreezeState(time);
                this.gameMode.SetValue(GameMode.BonusSelect);
                System.GC.Collect();
            }
            else
            {
                SetNormalState(time);
                this.gameMode.SetValue(GameMode.Normal);
            }
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Turns off the grayscale effect when it exists and sets the tree, physics and animation
        /// time factors back to 1.
        /// </summary>
        private NodeStatus SetNormalState(GameTime time)
        {
            var grayScaleState = GraphicsManager.AccessEffect("GrayScale");
            if (grayScaleState != null)
                grayScaleState.Enabled = false;

            BehaviorTreeManager.TimeFactor.SetValue(1.0f);
            dynamics.TimeFactor.SetValue(1.0f);
            this.AnimationManager.TimeFactor = 1.0f;

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Sets all three time factors to 0, which halts scaled tree time, physics and animation,
        /// and turns on grayscale when that effect exists.
        /// </summary>
        private NodeStatus SetFreezeState(GameTime time)
        {
            var grayScaleState = GraphicsManager.AccessEffect("GrayScale");
            if (grayScaleState != null)
                grayScaleState.Enabled = true;

            BehaviorTreeManager.TimeFactor.SetValue(0.0f);
            dynamics.TimeFactor.SetValue(0.0f);
            this.AnimationManager.TimeFactor = 0.0f;

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Toggles only between Normal and Pause; in any other mode the call changes nothing.
        /// </summary>
        public NodeStatus TogglePause(GameTime time)
        {
            var mode = (GameMode)this.gameMode;

            var grayScaleState = GraphicsManager.AccessEffect("GrayScale");

            switch (mode)
            {
                case GameMode.Normal:

                    SetFreezeState(time);
                    
                    this.gameMode.SetValue(GameMode.Pause);

                    System.GC.Collect();

                    break;
                case GameMode.Pause:
                    SetNormalState(time);

                    this.gameMode.SetValue(GameMode.Normal);
                    break;
            }
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Leaves bonus selection first, which sets Normal. Normal then switches to Debug with a
        /// 1000 far plane and G-buffer display; any other mode returns to Normal with a 200 far
        /// plane.
        /// </summary>
        public NodeStatus ToggleDebugMode(GameTime time)
        {

            if ((GameMode)this.gameMode == GameMode.BonusSelect)
                ToggleBonusSelect(time);

            var mode = (GameMode)this.gameMode;
            if (mode == GameMode.Normal)
            {
                this.gameMode.SetValue(GameMode.Debug);
                GraphicsManager.VisualizeGBuffer = true;
                camera.ViewPortState.Far = 1000.0f;
                // The projection is rebuilt after changing Far, so the new plane distance is
                // applied.
                camera.ViewPortState.RefreshProjection();
            }
            else
            {
                GraphicsManager.VisualizeGBuffer = false;
                this.gameMode.SetValue(GameMode.Normal);
                camera.ViewPortState.Far = 200.0f;
                camera.ViewPortState.RefreshProjection();
            }
            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Turns the camera around its up vector by -xDiff / 100 and around the side axis, the
        /// normalized cross of up and direction, by yDiff / 100. An xDiff of 50 gives -0.5.
        /// </summary>
        public NodeStatus MouseRotateOnMouseMove(VectorArgument argument, GameTime time)
        {
            var up = camera.Up;
            var direction = camera.Direction;
            Vector3 throttle;
            Vector3.Cross(ref up, ref direction, out throttle);
            throttle.Normalize();
            camera.Rotate(ref up, -argument.xDiff / 100.0f);
            camera.Rotate(ref throttle, argument.yDiff / 100.0f);
            return NodeStatus.SUCCESS;

        }
        /// <summary>
        /// Targets the nearest living player by squared distance, which gives the same ordering as
        /// distance without a square root. The target is null when nobody is alive.
        /// </summary>
        public NodeStatus UpdateEnemyTarget(IOEnemy e, GameTime time)
        {
            List<IOPlayer> players = Players;
            Vector3 pos = e.Position;

            IOPlayer targ = null;
            float minLen = float.PositiveInfinity;
            

            foreach (IOPlayer player in players)
            {
                if (player.Health > 0)
                {
                    Vector3 v = player.Position;
                    float len;
                    Vector3.DistanceSquared(ref v, ref pos, out len);
                    if (len < minLen)
                    {
                        minLen = len;
                        targ = player;
                    }
                }
            }

            e.Target = targ;

            return NodeStatus.SUCCESS;
        }

        public NodeStatus AddActiveEnemy(IOEnemy e, GameTime time)
        {
            ActiveEnemies.Add(e);
            return NodeStatus.SUCCESS;
        }

        public NodeStatus RemoveActiveEnemy(IOEnemy e, GameTime time)
        {
            ActiveEnemies.Remove(e);

            return NodeStatus.SUCCESS;
        }

        /// <summary>
        /// Stays RUNNING until the character's health reaches zero or below.
        /// </summary>
        public NodeStatus IsCharacterDead(IOCharacter character, GameTime time)
        {
            if (character.Health <= 0)
                return NodeStatus.SUCCESS;
            return NodeStatus.RUNNING;
        }

        /// <summary>
        /// Wraps a sphere mesh in a StaticActor scaled uniformly by radius and placed at (10, 20,
        /// 0).
        /// </summary>
        public StaticActor CreateSphereActor(Color color, float radius)
        {
            Mesh mesh = CreateSphereMesh(color, radius);

            StaticActor enemy = new StaticActor(mesh);
            enemy.BodyState.Scale = new Vector3(radius, radius, radius);
            enemy.Position = new Vector3(10.0f, 20.0f, 0.0f);




            return enemy;
        }

        /// <summary>
        /// Builds a 10 by 10 segment sphere with the default effect and adds a wireframe effect,
        /// after resolving its identifier through the graphics tools.
        /// </summary>
        public Mesh CreateSphereMesh(Color color, float radius)
        {
            EffectIdentifier effectIdentifier = EffectIdentifier.Default;
            EffectIdentifier effectIdentifierWF = new EffectIdentifier { Name = "Wireframe" };

            var sphere = Sphere.CreateDrawbleSphere(GraphicsManager as IGraphicsTools, 10, 10, color);
            MeshPart meshPart = new MeshPart(sphere, effectIdentifier);

            (GraphicsManager as IGraphicsTools).ResolveEffectIdentifier(ref effectIdentifierWF);
            meshPart.Effects.Add(effectIdentifierWF);

            Mesh mesh = new Mesh();
            mesh.Add(meshPart);

            return mesh;
        }

        protected override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
        }
    }
}
