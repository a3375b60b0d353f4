/*
 * Holds GameManager's game-wide state and its start-up, plus the services the frame code calls:
 * audio, palettes, pause, input glyphs, screen shake, spawning at the camera's edges, overlays and
 * story text. PreInitialize loads only the colour-swap shader and a pixel. Initialize then loads
 * the rest of the content, builds a new game's progress before the pause menu that reads it, and
 * starts the other handlers. The palette is one set of four current colours pushed into
 * ColorSwapEffect; fades, pulses and immediate sets all go through SetCurrentColors, and
 * UpdatePalette advances them once per frame. Overlay calls here only set flags and timers, which
 * UpdateGame and Draw act on.
 */
using System;
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Achievements;
using GameEngine.Artwork;
using GameEngine.Bestiary;
using GameEngine.Cutscenes;
using GameEngine.Dialogue;
using GameEngine.Enemies;
using GameEngine.Forms;
using GameEngine.Jukebox;
using GameEngine.Particles;
using GameEngine.Powerups;
using GameEngine.PresetPalettes;
using GameEngine.PresetPalettes.Conditions;
using GameEngine.Sounds;
using GameEngine.SpecialEffects;
using GameEngine.Switches;
using GameEngine.WorldMap;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's host: start-up, the frame loop, screens, audio, palettes, input and overlays.
    /// </summary>
    public partial class GameManager
    {
        #region Host, screens and flags
        public static string AssemblyDirectory;
        public static bool IsDemoMode;
        public static int DemoLevel;
        public static PlayerIndex playerIndex;
        public static bool UsingGamepad;
        public static bool LightingEffectsEnabled;
        public static bool DebugMode;
        /// <summary>
        /// Set by PreInitialize and Initialize; LoadSound and the story portrait load through it.
        /// </summary>
        public static ContentManager contentManager;
        public static SpriteBatch _spriteBatch;
        public static GraphicsDevice Graphics;
        public static bool ToggleFullScreen;
        public static bool IsFullscreen;
        public static bool GoBackToTitleScreen;
        public static bool GoToThankYouScreen;
        /// <summary>
        /// Keeps a finished cutscene on screen in UpdateGame and Draw; BackToTitleScreen and
        /// Continue clear it.
        /// </summary>
        public static bool GameIsOver;
        public static bool MapLoaded;
        /// <summary>
        /// The GameTime of the latest UpdateGame; it is an empty GameTime until the first frame.
        /// </summary>
        public static GameTime LastGameTime = new GameTime();
        public static bool Paused;

        public static GameEngine.Player player;
        public static GameEngine.Camera camera;
        /// <summary>
        /// Two physics worlds with the same gravity, both made in Initialize; UpdateLevel steps
        /// world.
        /// </summary>
        public static World world;
        public static World worldPowerups;
        public static Random random = new Random();
        public static SpriteFont font;
        public static SpriteFont fontBig;
        public static Effect ColorSwapEffect;
        /// <summary>
        /// Tiles are 80×80 screen pixels. With the 1280×720 view that the drawing and spawning code
        /// assume, one screen is 16 by 9 tiles.
        /// </summary>
        public static int TileWidth = 80;
        public static int TileHeight = 80;
        public static int SpriteScale = 4;
        public static Dictionary<string, Texture2D> RenderedLayers = new Dictionary<string, Texture2D>();
        public static Vector2 OldCameraPosition;
        /// <summary>
        /// Shake offsets, from -8 to 8 while shaking and 0 otherwise, set by UpdateShake.
        /// </summary>
        public static int shakeX;
        public static int shakeY;
        public static bool shakingScreen;
        public static Texture2D CurrentGridOverlay;
        #endregion

        #region Input bindings (KEY_* but KEY_JETPACK come from settings.config)
        public static Keys KEY_UP, KEY_DOWN, KEY_LEFT, KEY_RIGHT, KEY_JUMP, KEY_SHOOT, KEY_BACKDASH, KEY_ARCCANNON, KEY_PAUSE, KEY_POWERUPS;
        /// <summary>
        /// Falls back to KEY_JUMP in Initialize when left at Keys.None.
        /// </summary>
        public static Keys KEY_JETPACK;
        /// <summary>
        /// Gamepad defaults; the jetpack shares A with jump.
        /// </summary>
        public static Buttons GAMEPAD_JUMP = Buttons.A;
        public static Buttons GAMEPAD_SHOOT = Buttons.X;
        public static Buttons GAMEPAD_BACKDASH = Buttons.B;
        public static Buttons GAMEPAD_ARCCANNON = Buttons.Y;
        public static Buttons GAMEPAD_POWERUPS = Buttons.RightTrigger;
        public static Buttons GAMEPAD_PAUSE = Buttons.Start;
        public static Buttons GAMEPAD_JETPACK = Buttons.A;
        /// <summary>
        /// These are private, so the reflection loop in Initialize, which takes public fields only,
        /// skips them; Initialize loads them by name instead.
        /// </summary>
        static Texture2D ButtonFace, ButtonWide;
        #endregion

        #region Audio
        public static SoundBank soundBank;
        public static AudioCategory musicCategory;
        /// <summary>
        /// 0 to 1, set from the SOUND VOLUME slider; music has its own private volume below.
        /// </summary>
        public static float SoundVolume = 0.8f;
        public static bool IsPlayingBossTheme;
        static AudioEngine audioEngine;
        static WaveBank waveBank;
        /// <summary>
        /// The cue PlaySong last started, checked to keep a song that is already playing running.
        /// </summary>
        static Cue currentSong;
        /// <summary>
        /// 0 to 1; while paused, music plays at 30% of it.
        /// </summary>
        static float MusicVolume = 0.8f;
        #endregion

        #region Palettes
        /// <summary>
        /// Colour 1 is the lightest of the four, colour 4 the darkest. The art is drawn in the
        /// defaultColors, which ColorSwapEffect turns into the CurrentColors on screen; the
        /// greenColors are the palette the player picked.
        /// </summary>
        public static Color defaultColor1 = new Color(155, 188, 15);
        public static Color defaultColor2 = new Color(139, 172, 15);
        public static Color defaultColor3 = new Color(48, 98, 48);
        public static Color defaultColor4 = new Color(15, 56, 15);
        /// <summary>
        /// The greenColors start as the defaults; IsCustomPalette compares them with the defaults.
        /// </summary>
        public static Vector4 greenColor1 = defaultColor1.ToVector4();
        public static Vector4 greenColor2 = defaultColor2.ToVector4();
        public static Vector4 greenColor3 = defaultColor3.ToVector4();
        public static Vector4 greenColor4 = defaultColor4.ToVector4();
        /// <summary>
        /// The colours on screen now; every palette change writes them through SetCurrentColors.
        /// </summary>
        public static Vector4 CurrentColor1 = greenColor1;
        public static Vector4 CurrentColor2 = greenColor2;
        public static Vector4 CurrentColor3 = greenColor3;
        public static Vector4 CurrentColor4 = greenColor4;
        public static bool PulsingBits;
        /// <summary>
        /// fadeFrom and fadeTo hold the two ends of a fade, and pulseReturn the colours a pulse
        /// goes back to; each holds colours 1 to 4 in order.
        /// </summary>
        static Vector4[] fadeFrom = new Vector4[4], fadeTo = new Vector4[4], pulseReturn = new Vector4[4];
        /// <summary>
        /// Millisecond counters and their totals for the fade and the pulse.
        /// </summary>
        static int fadeTime, fadeTimeTotal, pulseTime, pulseTimeTotal;
        static bool fading, pulsing;
        #endregion

        #region UI textures (asset name = field name)
        /// <summary>
        /// Initialize loads each of these by its field name through reflection, so a new public
        /// static Texture2D field needs an asset of the same name; CurrentGridOverlay is left out.
        /// </summary>
        public static Texture2D AwardmentDetail, BlackPixel, CheckboxCheckedOff, CheckboxCheckedOn, CheckboxUncheckedOff, CheckboxUncheckedOn,
            DebugPixel, EnergyCellIcon, InfoBoxImage, PaletteSwatch, PaletteSwatchOn, PaletteView, PaletteViewOn, PauseMenuMarkerDark,
            PausePanelLogo, Pixel1, Pixel2, Pixel3, PowerupArrowLeft, PowerupArrowRight, PowerupCellEmpty, PowerupCellFull, PowerupCellMissing,
            RadShotSpritesheet, RadArcShotSpritesheet, ScrapSpritesheet, ScrapHealthpack, ScrapMetalIcon, Scrollbar, ScrollbarNotch,
            SlideBar, SlideBarNotch, SlideBarNotchOn, Static, TileMarker, TitleBar, UpgradeBuyScreenImage;
        /// <summary>
        /// The four scrap helpers share one sheet and differ only in state; UpdateGame advances
        /// each of them once per frame.
        /// </summary>
        public static GameEngine.AnimationHelper RadShotAnimationHelper, RadArcShotAnimationHelper,
            ScrapAnimationHelper1, ScrapAnimationHelper2, ScrapAnimationHelper3, ScrapAnimationHelper4;
        public static int CurrentScrapAnimation = 1;
        #endregion

        #region Pause menu and overlays
        public static GameEngine.Menu PauseMenu;
        public static GameEngine.Forms.Form PauseMenuPowerupsForm;
        public static GameEngine.Forms.Form PauseMenuOptionsForm;
        public static GameEngine.Forms.Form PauseMenuPresetPalettesForm;
        /// <summary>
        /// Flags for the screens and panels. UpdateGame and Draw check them in a fixed order, so
        /// when two are set, the one checked first wins.
        /// </summary>
        public static bool ShowingWorldMap, ShowingJukebox, ShowingCutscene, ShowingBeastiary, ShowingLeaderboard, ShowingSlotMachine,
            ShowingUpgradeBuyScreen, CanShowUpgradeBuyScreen, ShowingStageClear, ShowingStoryBox;
        public static bool PowerupsMenuEnabled;
        public static int RandomDrYDialogueMin = 1000;
        public static int RandomDrYDialogueMax = 1010;
        /// <summary>
        /// Keyed by the STORYTEXT tile name. No data fills them: a map must only use STORYTEXT
        /// tiles that are listed here.
        /// </summary>
        public static Dictionary<string, string> StoryText = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by tile name like StoryText: the percent of reading time, the alignment, and
        /// whether the player must act to see the text.
        /// </summary>
        public static Dictionary<string, int> StoryTextPercentTime = new Dictionary<string, int>();
        public static Dictionary<string, string> StoryTextAlign = new Dictionary<string, string>();
        public static Dictionary<string, bool> StoryTextPlayerTriggered = new Dictionary<string, bool>();

        /// <summary>
        /// The pause form that has the input, or null when the menu itself has it.
        /// </summary>
        static Form focusedForm;
        /// <summary>
        /// Runs once when STAGE CLEAR ends; ClearShowing drops it.
        /// </summary>
        static Action onStageClearDone;
        static int stageClearTime;
        const int StageClearTimeTotal = 3000;
        /// <summary>
        /// Non-null while an info box is up; UpdateLevel and DrawLevel both key on it.
        /// </summary>
        static string infoBoxText;
        static int infoBoxTime;
        /// <summary>
        /// pendingStoryTile is a player-triggered tile waiting for the player to act.
        /// </summary>
        static string storyImage, storyTextShown, storyAlign, pendingStoryTile;
        static Buttons storyButton;
        static int storyButtonX, storyButtonY, storyTime, storyTimeTotal;
        /// <summary>
        /// Tiles already shown this level; ClearLevel empties the list.
        /// </summary>
        static readonly List<string> storyTilesShown = new List<string>();
        /// <summary>
        /// Starts at the total, so nothing fades in until ResetFadeIn.
        /// </summary>
        static int fadeInTime = FadeInTimeTotal;
        const int FadeInTimeTotal = 500;
        static int shakeTime;
        /// <summary>
        /// Countdowns in ms for the saving mark and the DRAIN! warning.
        /// </summary>
        static int savingTime, drainHazardTime;
        const int ShakeTimeTotal = 500;
        #endregion

        #region Lifecycle
        /// <summary>
        /// First Title frame: just what the loading screen and the frame border need.
        /// </summary>
        public static void PreInitialize(GraphicsDevice graphics, ContentManager content, bool firstRun, bool doubleScale)
        {
            Graphics = graphics;
            contentManager = content;
            BlackPixel = content.Load<Texture2D>("BlackPixel");
            ColorSwapEffect = content.Load<Effect>("ColorSwapEffect");
            // The source colours are set once to the four colours the art is drawn in; later
            // palette changes set only Color1 to Color4.
            ColorSwapEffect.Parameters["SourceColor1"].SetValue(defaultColor1.ToVector4());
            ColorSwapEffect.Parameters["SourceColor2"].SetValue(defaultColor2.ToVector4());
            ColorSwapEffect.Parameters["SourceColor3"].SetValue(defaultColor3.ToVector4());
            ColorSwapEffect.Parameters["SourceColor4"].SetValue(defaultColor4.ToVector4());
            // Starts on the green palette with fades and pulses off.
            SetColorPaletteImmediately(greenColor1, greenColor2, greenColor3, greenColor4);
        }

        /// <summary>
        /// The order matters here. Content and sounds load first. CreateNewGame runs next, since
        /// BuildPauseMenu reads the progress and UnlockedPalettes it sets. The handlers start after
        /// that, then the sounds named in their rosters, and the player is made last.
        /// </summary>
        public static void Initialize(GraphicsDevice graphics, ContentManager content, bool reinitialize)
        {
            Graphics = graphics;
            contentManager = content;
            random = new Random();
            // Gravity of 20 along +Y, straight down on screen, in both worlds.
            world = new World(new Vector2(0, 20f));
            worldPowerups = new World(new Vector2(0, 20f));
            camera = new GameEngine.Camera(Vector2.Zero);

            font = content.Load<SpriteFont>("fontVisitor");
            fontBig = content.Load<SpriteFont>("fontVisitorBig");
            // Loads every public static Texture2D field of GameManager under its own name.
            foreach (var field in typeof(GameManager).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                if (field.FieldType == typeof(Texture2D) && field.Name != "CurrentGridOverlay")
                    field.SetValue(null, content.Load<Texture2D>(field.Name));
            ButtonFace = content.Load<Texture2D>("ButtonFace");
            ButtonWide = content.Load<Texture2D>("ButtonWide");
            RadShotAnimationHelper = new GameEngine.AnimationHelper("animations/radshotanimations.xml", "RadShotSpritesheet");
            RadArcShotAnimationHelper = new GameEngine.AnimationHelper("animations/radarcshotanimations.xml", "RadArcShotSpritesheet");
            // Four helpers on one animation file, each fixed to one state.
            ScrapAnimationHelper1 = ScrapAnimation("scrap1");
            ScrapAnimationHelper2 = ScrapAnimation("scrap2");
            ScrapAnimationHelper3 = ScrapAnimation("scrap3");
            ScrapAnimationHelper4 = ScrapAnimation("scrap4");
            PowerUpHandler.SpriteSheet = content.Load<Texture2D>("PowerupSpritesheet");
            PowerUpHandler.animationHelper = new GameEngine.AnimationHelper("animations/powerupanimations.xml", "PowerupSpritesheet");
            SpecialEffectHandler.SpriteSheet = content.Load<Texture2D>("SpecialEffectsSpritesheet");
            SpecialEffectHandler.AnimationHelpers["SpecialEffects"] = new GameEngine.AnimationHelper("animations/specialeffectsanimations.xml", "SpecialEffectsSpritesheet");
            SpecialEffectHandler.DebrisExplosionSpriteSheet = content.Load<Texture2D>("DebrisExplosionSpritesheet");
            SpecialEffectHandler.AnimationHelpers["DebrisExplosion"] = new GameEngine.AnimationHelper("animations/debrisexplosionanimations.xml", "DebrisExplosionSpritesheet");
            foreach (string name in new[] { "BuildSwitch", "DestroySwitch" })
            {
                SwitchHandler.SwitchGraphics[name] = content.Load<Texture2D>(name);
                SwitchHandler.AnimationHelpers[name] = new GameEngine.AnimationHelper("animations/" + name + "animations.xml", name);
            }

            // The engine, wave bank and sound bank of XACT audio: songs play as cues from the
            // sound bank, effects as SoundEffects through LoadSound.
            audioEngine = new AudioEngine("Content/SuperRadRaygun.xgs");
            waveBank = new WaveBank(audioEngine, "Content/SuperRadRaygun.xwb");
            soundBank = new SoundBank(audioEngine, "Content/SuperRadRaygun.xsb");
            // The Music category is what PlaySong stops and what the volume calls scale.
            musicCategory = audioEngine.GetCategory("Music");
            SoundHandler.BossSongName = "Alderio_boss_song";
            SoundHandler.MapSongName = "tru_fun_song_1";
            CutsceneManager.MainSongName = "tru_fun_game_theme";
            CutsceneManager.EndingSongName = "CreditsSong";
            // Fixed effect names; LoadSound keys each one by its asset name.
            foreach (string key in new[] { "menuSelect", "beep3", "menuChange", "energyunit", "beep4", "beep2", "extra life", "deflect", "bigShoot",
                "balloon pop", "oilsplatv2", "damageAlternate", "dryfirev2", "award", "damage", "text1", "text3", "small power up", "bigDeath" })
                LoadSound(key);
            // Enemies get the menuSelect effect under the same key.
            EnemyHandler.EnemySounds["menuSelect"] = SoundHandler.SoundEffects["menuSelect"];

            if (KEY_JETPACK == Keys.None) KEY_JETPACK = KEY_JUMP;
            // BuildPauseMenu reads PowerupsMenuEnabled, the power-up levels and UnlockedPalettes
            // as CreateNewGame has just left them.
            CreateNewGame();
            BuildPauseMenu();

            AlertHandler.Init();
            ArtworkHandler.Init(graphics);
            DialogueHandler.Initialize(content);
            EnemyHandler.Initialize(graphics, "enemies/roster.xml");
            JukeboxHandler.Init();
            ParticleHandler.Initialize(graphics);
            QuickPowerupsScreen.Initialize();
            SteamHelper.Init();
            AchievementManager.Initialize(content);
            GameDataStorage.Initialize(playerIndex);
            PresetPaletteHandler.Init();
            // Sounds named by the enemy and particle data join the fixed ones above.
            foreach (Enemy enemy in EnemyHandler.Roster.Values)
            {
                // LoadSound skips empty names, NONE and repeats, so a name shared by several
                // enemies loads once.
                LoadSound(enemy.DamageSound);
                LoadSound(enemy.DeathSound);
                foreach (EnemyMode mode in enemy.Modes)
                {
                    LoadSound(mode.OnModeStartSound);
                    LoadSound(mode.SpawnAfterXMillisecondsSound);
                }
            }
            // Emitter sounds are loaded from the particle roster the same way.
            foreach (ParticleEngine emitter in ParticleHandler.Roster.Values)
                LoadSound(emitter.PlaySound);

            // The player is made in world, the level's physics world, at the origin.
            player = new GameEngine.Player(world, Vector2.Zero, 1f, content);
            BestiaryHandler.Init(graphics);
        }

        /// <summary>
        /// A helper on the scrap sheet, set to one state such as "scrap2".
        /// </summary>
        static GameEngine.AnimationHelper ScrapAnimation(string state)
        {
            GameEngine.AnimationHelper helper = new GameEngine.AnimationHelper("animations/scrapanimations.xml", "ScrapSpritesheet");
            helper.SetState(state);
            return helper;
        }

        /// <summary>
        /// Adds one effect to SoundHandler.SoundEffects, loaded under the same name. Null, empty,
        /// "NONE" in any case, and names already present are skipped: two enemies with DeathSound
        /// "bigDeath" load it once.
        /// </summary>
        static void LoadSound(string key)
        {
            if (!string.IsNullOrEmpty(key) && key.ToUpper() != "NONE" && !SoundHandler.SoundEffects.ContainsKey(key))
                SoundHandler.SoundEffects.Add(key, contentManager.Load<SoundEffect>(key));
        }

        /// <summary>
        /// Left: the tabs; right: the form of the chosen tab. EnergyUnit enables POWERUPS when the
        /// first battery is found.
        /// </summary>
        static void BuildPauseMenu()
        {
            PauseMenu = new GameEngine.Menu();
            PauseMenu.Initialize();
            // The menu sits at (120, 200) with one item every 40 pixels; items are keyed by label,
            // which SetItemEnabled uses.
            PauseMenu.Position = new Vector2(120, 200);
            PauseMenu.ItemSpacing = 40;
            PauseMenu.Width = 300;
            PauseMenu.Visible = true;
            PauseMenu.MarkerImage = PauseMenuMarkerDark;
            PauseMenu.MenuItems.Add("RESUME", new MenuItem("RESUME", true, delegate { UnpauseGame(); }));
            // POWERUPS takes its enabled state from the flag now; PauseGame sets it again on every
            // pause.
            PauseMenu.MenuItems.Add("POWERUPS", new MenuItem("POWERUPS", PowerupsMenuEnabled, delegate { FocusForm(PauseMenuPowerupsForm); }));
            // The bestiary takes the input instead of the menu; UpdatePauseMenu gives focus back
            // when it closes.
            PauseMenu.MenuItems.Add("BEASTIARY", new MenuItem("BEASTIARY", true, delegate { BestiaryHandler.Reset(); ShowingBeastiary = true; PauseMenu.Focused = false; }));
            PauseMenu.MenuItems.Add("OPTIONS", new MenuItem("OPTIONS", true, delegate { FocusForm(PauseMenuOptionsForm); }));
            PauseMenu.MenuItems.Add("PALETTES", new MenuItem("PALETTES", true, delegate { FocusForm(PauseMenuPresetPalettesForm); }));
            PauseMenu.MenuItems.Add("EXIT GAME", new MenuItem("EXIT GAME", true, delegate { UnpauseGame(); GoBackToTitleScreen = true; }));

            // Shows four controls at a time, 48 pixels apart; each takes the matching
            // PowerupAllocatedLevel_ and PowerupLevel_ values.
            PauseMenuPowerupsForm = new Form { X = 480, Y = 90, IsPowerupLayout = true, ControlSpaceY = 48, ControlsToShow = 4 };
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("DAMAGEBOOST", "DAMAGE BOOST", "More damage per shot.", PowerupAllocatedLevel_DamageBoost, PowerupLevel_DamageBoost, EnergyCellIcon, true, true));
            // For arc damage, backlight, protective case and arc shot, the last argument is a
            // player flag; for the rest it is true. Each value is taken as it stands when the menu
            // is built.
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("ARCDMGBOOST", "ARC DMG BOOST", "More damage per Arc Shot.", PowerupAllocatedLevel_ArcDamageBoost, PowerupLevel_ArcDamageBoost, EnergyCellIcon, true, PlayerArcShotEnabled));
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("POWERARMOR", "POWER ARMOR", "More hit points.", PowerupAllocatedLevel_PowerArmor, PowerupLevel_PowerArmor, EnergyCellIcon, true, true));
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("ENERGYREGEN", "ENERGY REGEN", "Energy comes back faster.", PowerupAllocatedLevel_EnergyRegen, PowerupLevel_EnergyRegen, EnergyCellIcon, true, true));
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("DASHBATTERY", "DASH BATTERY", "Dashes cost less energy.", PowerupAllocatedLevel_DashBattery, PowerupLevel_DashBattery, EnergyCellIcon, true, true));
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("BACKLIGHT", "BACKLIGHT", "Light in the dark.", PowerupAllocatedLevel_Backlight, PowerupLevel_Backlight, EnergyCellIcon, true, PlayerHasBacklight));
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("PROTECTIVECASE", "PRTCTV CASE", "Protection against the elements.", PowerupAllocatedLevel_ProtectiveCase, PowerupLevel_ProtectiveCase, EnergyCellIcon, true, PlayerIsWaterproof));
            PauseMenuPowerupsForm.Controls.Add(new PowerupDistributor("ARCSHOT", "ARC SHOT", "Arc Shot energy.", 0, 0, EnergyCellIcon, true, PlayerArcShotEnabled));

            PauseMenuOptionsForm = new Form { X = 480, Y = 136, IsControlsLayout = true, ControlSpaceY = 40 };
            PauseMenuOptionsForm.Controls.Add(new Checkbox("FULL SCREEN", IsFullscreen, delegate { ToggleFullScreen = true; }));
            // Sliders start at the volume times 100, so 0.8 gives 80; UpdatePauseMenu reads them
            // back and divides by 100.
            PauseMenuOptionsForm.Controls.Add(new SlideBar("MUSIC VOLUME", 0, 100, 10, (int)(MusicVolume * 100), true));
            PauseMenuOptionsForm.Controls.Add(new SlideBar("SOUND VOLUME", 0, 100, 10, (int)(SoundVolume * 100), true));
            // The four direction pickers take a key only; the others also take a gamepad button.
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("UP", KEY_UP));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("DOWN", KEY_DOWN));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("LEFT", KEY_LEFT));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("RIGHT", KEY_RIGHT));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("JUMP", KEY_JUMP, GAMEPAD_JUMP));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("SHOOT", KEY_SHOOT, GAMEPAD_SHOOT));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("BACKDASH", KEY_BACKDASH, GAMEPAD_BACKDASH));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("ARCSHOT", KEY_ARCCANNON, GAMEPAD_ARCCANNON));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("POWERUPS", KEY_POWERUPS, GAMEPAD_POWERUPS));
            PauseMenuOptionsForm.Controls.Add(new KeyPicker("PAUSE", KEY_PAUSE, GAMEPAD_PAUSE));

            PauseMenuPresetPalettesForm = new Form { X = 480, Y = 160, ControlSpaceY = 30 };
            // Palette pickers: four colours each, lightest first, with the condition that earns
            // them.
            PauseMenuPresetPalettesForm.Controls.Add(Palette("CLASSIC", defaultColor1, defaultColor2, defaultColor3, defaultColor4, new AlwaysEnabled()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("WASHINGTON DC", new Color(255, 255, 255), new Color(170, 190, 230), new Color(180, 40, 50), new Color(20, 30, 80), new FinishedWashingtonDC()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("USA", new Color(250, 250, 240), new Color(90, 130, 220), new Color(200, 40, 40), new Color(10, 20, 60), new FinishedUSA()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("NICARAGUA", new Color(240, 250, 255), new Color(80, 160, 230), new Color(30, 90, 160), new Color(10, 30, 60), new FinishedNicaragua()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("CAPE TOWN", new Color(255, 240, 200), new Color(240, 180, 60), new Color(40, 120, 70), new Color(20, 30, 20), new FinishedCapetown()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("TRIPOLI", new Color(255, 245, 220), new Color(230, 190, 120), new Color(150, 100, 50), new Color(50, 30, 10), new FinishedTripoli()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("WARSAW", new Color(255, 255, 255), new Color(230, 150, 160), new Color(200, 30, 50), new Color(40, 10, 20), new FinishedWarsaw()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("INDIA", new Color(255, 240, 210), new Color(255, 160, 60), new Color(30, 130, 60), new Color(20, 20, 80), new FinishedIndia()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("CHERNOBYL", new Color(230, 255, 200), new Color(190, 220, 40), new Color(90, 110, 30), new Color(20, 25, 10), new FinishedChernobyl()));
            PauseMenuPresetPalettesForm.Controls.Add(Palette("VOLCANO", new Color(255, 230, 160), new Color(250, 130, 30), new Color(170, 30, 10), new Color(30, 5, 5), new FinishedVolcano()));
            // The five code palettes share one grey ramp and the TitleCode condition.
            foreach (string code in new[] { "Game Attack", "Rooster Teeth", "ScrewAttack", "Achievement Hunter", "FunHaus" })
                PauseMenuPresetPalettesForm.Controls.Add(Palette(code, new Color(240, 240, 240), new Color(170, 170, 170), new Color(90, 90, 90), new Color(20, 20, 20), new TitleCode()));
        }

        /// <summary>
        /// A picker starts enabled when its label is CLASSIC or is in UnlockedPalettes, so
        /// UnlockedPalettes must be non-null here; CreateNewGame makes sure of that.
        /// </summary>
        static PresetPalettePicker Palette(string label, Color c1, Color c2, Color c3, Color c4, IPresetPaletteCondition condition)
        {
            return new PresetPalettePicker(label, c1, c2, c3, c4, condition, label == "CLASSIC" || UnlockedPalettes.Contains(label));
        }

        /// <summary>
        /// The palettes of the title-screen codes: earned only by the code (PresetPaletteHandler.UnlockPalette).
        /// </summary>
        class TitleCode : IPresetPaletteCondition
        {
            /// <summary>
            /// Never earned through play; only the unlock list enables these pickers.
            /// </summary>
            public bool Earned() { return false; }
        }

        /// <summary>
        /// Progress as a new game starts it, and the world map as a first start shows it. Called
        /// before the first menu and by "START NEW GAME".
        /// </summary>
        public static void CreateNewGame()
        {
            // Two lives, the same number Continue gives.
            PlayerLives = 2;
            TotalScrap = TotalEnergyUnits = LevelScrap = LevelExtraLives = BatteriesCollectedThisLevel = 0;
            PlayerLuftballoonPopCount = PlayerSavedPWSAnimalCount = PlayerCollectedEnergyUnitCount = DrainDeathCount = 0;
            PlayerBulletKillCount = PlayerBombKillCount = BossRushTime = 0;
            HitPointsPerLevel = 5;
            PlayerDashAirEnabled = PlayerDashBackEnabled = PlayerArcShotEnabled = PlayerJetPackEnabled = false;
            PlayerIsWaterproof = PlayerHasBacklight = PowerupsMenuEnabled = false;
            ExplainedDrY = ExplainedBits = ExplainedPowerups = ExplainedHowToSlide = ExplainedBatteries = ExplainedLowEnergy = ExplainedProtectiveCase = false;
            CompletedAgilityUpgrade = CompletedArcShotUpgrade = PlayedUSAComplete = PlayedGorbaOpen = false;
            PlayerFinishedWashingtonDC = PlayerFinishedMoscow = PlayerFinishedTripoli = PlayerFinishedGrenada = PlayerFinishedMir = PlayerFinishedTehran =
                PlayerFinishedAfghan = PlayerFinishedFalklands = PlayerFinishedFalklandsDead = PlayerFinishedFlorida = PlayerFinishedIndia =
                PlayerFinishedChernobyl = PlayerFinishedSiberia = PlayerFinishedStHelens = PlayerFinishedNicaragua = PlayerFinishedNYC =
                PlayerFinishedValdez = PlayerFinishedFloridaClosed = PlayerFinishedGorba = PlayerFinishedChina = PlayerFinishedWarsaw =
                PlayerFinishedCapetown = PlayerFinishedPWS = PlayerFinishedVolcano = PlayerFinishedBerlin = PlayerFinishedNicaraguaClosed =
                PlayerFinishedChallenger = false;
            PlayerKilledCivilian = PlayerKilledCivilianKid = PlayerIsNotAWarCriminal = false;
            // Four upgrades start at level 1 and the other four at 0; nothing is allocated yet.
            PowerupLevel_DamageBoost = PowerupLevel_PowerArmor = PowerupLevel_EnergyRegen = PowerupLevel_DashBattery = 1;
            PowerupLevel_ArcDamageBoost = PowerupLevel_RaygunBattery = PowerupLevel_Backlight = PowerupLevel_ProtectiveCase = 0;
            PowerupAllocatedLevel_DamageBoost = PowerupAllocatedLevel_ArcDamageBoost = PowerupAllocatedLevel_PowerArmor = PowerupAllocatedLevel_EnergyRegen =
                PowerupAllocatedLevel_DashBattery = PowerupAllocatedLevel_RaygunBattery = PowerupAllocatedLevel_Backlight = PowerupAllocatedLevel_ProtectiveCase = 0;
            EarnedAchievements = new List<string>();
            KilledEnemies = new List<string>();
            EnergyUnitIDs = new List<string>();
            DefeatedBosses = new List<string>();
            // UnlockedPalettes survives a new game; a list is made only when none exists.
            if (UnlockedPalettes == null) UnlockedPalettes = new List<string>();
            PowerUpHandler.Reset();
            EnemyHandler.EnemiesKilled.Clear();
            DialogueHandler.ResetAllDialogues();
            WorldMapHandler.Initialize(contentManager);
            // On a later new game the player already exists, and its lives, scrap and energy cells
            // take the reset values.
            if (player != null)
            {
                player.Lives = PlayerLives;
                player.TotalScrap = player.DisplayScrap = 0;
                player.EnergyCellCount = 0;
            }
        }

        /// <summary>
        /// Drops the run's screens and level so the title (or a freshly loaded game) starts clean.
        /// Progress is left as it is.
        /// </summary>
        public static void BackToTitleScreen()
        {
            // All four flags go false, including the ones that brought the game here.
            GoBackToTitleScreen = GoToThankYouScreen = GameIsOver = Paused = false;
            ClearShowing();
            ShowingCutscene = false;
            ConfirmationBox.IsActive = false;
            InBossRush = InTimeAttack = BossClockStarted = BossRushComplete = false;
            // Pending scheduled tasks are dropped, so none of them runs in the next run.
            Scheduler.Tasks.Clear();
            ClearLevel();
            DialogueHandler.Reset();
            focusedForm = null;
            // A key held since before the game took over (the one that picked the menu item) is no new press.
            currentKeyboard = Keyboard.GetState();
            currentGamePad = GamePad.GetState(playerIndex);
            // The player's own palette comes back at once, whatever a map had faded to.
            SetColorPaletteImmediately(greenColor1, greenColor2, greenColor3, greenColor4);
        }

        /// <summary>
        /// Empties the level's live objects and its shown story tiles, and stops any shake;
        /// progress and flags stay as they are.
        /// </summary>
        static void ClearLevel()
        {
            // On-screen enemies get Destroy before the table is emptied; pending ones are only
            // dropped.
            foreach (Enemy enemy in EnemyHandler.OnScreenEnemies.Values) enemy.Destroy();
            EnemyHandler.OnScreenEnemies.Clear();
            EnemyHandler.OnScreenEnemiesToAdd.Clear();
            EnemyHandler.ClearAllScrap();
            PowerUpHandler.OnScreenPowerups.Clear();
            PowerUpHandler.NewOnScreenPowerups.Clear();
            SpecialEffectHandler.Reset();
            ParticleHandler.Reset();
            QuickPowerupsScreen.Reset();
            JukeboxHandler.Reset();
            MapHandler.Reset();
            storyTilesShown.Clear();
            shakeX = shakeY = 0;
            shakingScreen = false;
        }

        /// <summary>
        /// Game over, CONTINUE: the run goes on from the world map with the lives of a new game.
        /// </summary>
        public static void Continue()
        {
            // Back to two lives; progress stays as it is.
            PlayerLives = 2;
            player.Lives = PlayerLives;
            player.Reset();
            GameIsOver = Paused = false;
            ClearLevel();
        }

        /// <summary>
        /// Turns off every overlay flag except ShowingCutscene and Paused, and closes the info box.
        /// A pending stage-clear callback is dropped and does not run.
        /// </summary>
        public static void ClearShowing()
        {
            ShowingWorldMap = ShowingJukebox = ShowingBeastiary = ShowingLeaderboard = ShowingSlotMachine = false;
            ShowingUpgradeBuyScreen = CanShowUpgradeBuyScreen = ShowingStageClear = ShowingStoryBox = false;
            ArtworkHandler.ShowingArtwork = false;
            infoBoxText = null;
            onStageClearDone = null;
        }

        public static void ResetCutscenes()
        {
            ShowingCutscene = false;
            // The done handler is dropped along with the scene.
            CutsceneManager.OnCutsceneDone = null;
            CutsceneManager.Unload();
        }

        public static void ResetFadeIn()
        {
            // Starts the 500 ms fade from the darkest colour.
            fadeInTime = 0;
        }

        /// <summary>
        /// End of a map with no finish of its own: back to the world map.
        /// </summary>
        public static void Reset()
        {
            ClearLevel();
            player.Reset();
            // Shows the world map's unlock sequence with an empty callback after it.
            WorldMapHandler.ShowUnlockSequence(delegate { }, 0);
        }

        /// <summary>
        /// Leaving the boss rush leaderboard ends the boss rush.
        /// </summary>
        public static void ExitGame()
        {
            ShowingLeaderboard = false;
            InBossRush = false;
            GoBackToTitleScreen = true;
        }

        public static void ExitDemo()
        {
            GoToThankYouScreen = true;
        }

        public static List<string> BuildCredits()
        {
            return new List<string>
            {
                "CREDITS", "", "PLACEHOLDER LINE", "", "PLACEHOLDER LINE", "", "", "THANK YOU FOR PLAYING!"
            };
        }

        public static bool PlayerFinishedGame()
        {
            // Only PlayerFinishedChallenger counts as finishing the game.
            return PlayerFinishedChallenger;
        }

        public static void PauseGame()
        {
            // No pause before the player exists or during a cutscene.
            if (player == null || ShowingCutscene) return;
            Paused = true;
            focusedForm = null;
            ShowingBeastiary = false;
            // The menu is reset and focused on every pause, with any form and the bestiary closed.
            PauseMenu.Initialize();
            PauseMenu.Focused = true;
            PauseMenu.SetItemEnabled("POWERUPS", PowerupsMenuEnabled);
            // Music drops to 30% of its volume: 0.8 gives 0.24.
            SetMusicVolumeLower();
        }

        static void UnpauseGame()
        {
            Paused = false;
            focusedForm = null;
            ShowingBeastiary = false;
            // The player's input is halted before play resumes.
            player.HaltInput();
            // Music goes back to its full volume.
            SetMusicVolume();
        }

        /// <summary>
        /// Gives a pause form the input; UpdatePauseMenu hands it back to the menu on back-dash.
        /// </summary>
        static void FocusForm(Form form)
        {
            focusedForm = form;
            form.Initialize();
            form.Focused = true;
            PauseMenu.Focused = false;
        }
        #endregion

        #region Audio
        public static void UpdateAudio()
        {
            // XACT needs AudioEngine.Update called regularly; before Initialize this does nothing.
            if (audioEngine != null) audioEngine.Update();
        }

        /// <summary>
        /// Switches the music to the named XACT cue; the song already playing goes on.
        /// </summary>
        public static void PlaySong(string cueName)
        {
            if (soundBank == null || string.IsNullOrEmpty(cueName)) return;
            // The same cue still playing is left alone, so asking for it again does not restart
            // it; a cue that has stopped starts anew.
            if (currentSong != null && currentSong.Name == cueName && currentSong.IsPlaying) return;
            // Stops every cue in the Music category at once, not only currentSong, so the old song
            // does not play under the new one.
            musicCategory.Stop(AudioStopOptions.Immediate);
            currentSong = soundBank.GetCue(cueName);
            currentSong.Play();
            SetMusicVolume();
        }

        public static void SetMusicVolume()
        {
            // Does nothing before the audio engine exists.
            if (audioEngine != null) musicCategory.SetVolume(MusicVolume);
        }

        public static void SetMusicVolumeLower()
        {
            if (audioEngine != null) musicCategory.SetVolume(MusicVolume * 0.3f);
        }
        #endregion

        #region Palettes
        public static void SetColorPaletteImmediately(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4)
        {
            // Cancels any fade or pulse, so UpdatePalette does not overwrite these colours on the
            // next frame.
            fading = pulsing = false;
            SetCurrentColors(c1, c2, c3, c4);
        }

        /// <summary>
        /// Fades from the colours on screen to these over time ms. Asking again for the target of
        /// the running fade leaves it running.
        /// </summary>
        public static void SetColorPalette(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4, int time)
        {
            if (fading && fadeTo[0] == c1 && fadeTo[1] == c2 && fadeTo[2] == c3 && fadeTo[3] == c4) return;
            // The fade starts from what is on screen, so a new fade begun in the middle of another
            // carries on from the colours shown.
            fadeFrom = new[] { CurrentColor1, CurrentColor2, CurrentColor3, CurrentColor4 };
            fadeTo = new[] { c1, c2, c3, c4 };
            fadeTime = 0;
            // At least 1 ms, so a time of 0 divides by 1 instead of zero and jumps to the target
            // on the next frame.
            fadeTimeTotal = Math.Max(1, time);
            fading = true;
        }

        /// <summary>
        /// Shows these colours for time ms, then the ones shown before the first pulse come back.
        /// </summary>
        public static void PulseColorPalette(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4, int time)
        {
            // pulseReturn is taken only on the first of overlapping pulses, so a second pulse
            // still returns to the colours from before the first.
            if (!pulsing) pulseReturn = new[] { CurrentColor1, CurrentColor2, CurrentColor3, CurrentColor4 };
            pulsing = true;
            pulseTime = 0;
            // Each pulse restarts the timer with its own length.
            pulseTimeTotal = time;
            SetCurrentColors(c1, c2, c3, c4);
        }

        /// <summary>
        /// A palette the player picked himself; map palettes leave it alone.
        /// </summary>
        public static bool IsCustomPalette()
        {
            // Any of the four picked colours differing from the art colours makes the palette
            // custom.
            return greenColor1 != defaultColor1.ToVector4() || greenColor2 != defaultColor2.ToVector4()
                || greenColor3 != defaultColor3.ToVector4() || greenColor4 != defaultColor4.ToVector4();
        }

        /// <summary>
        /// Out of energy: the screen flashes dark.
        /// </summary>
        public static void ShowExhaustedPalette()
        {
            // Each colour moves toward the dark end: colour 1 shows as colour 3 and the rest as
            // colour 4, for 250 ms.
            PulseColorPalette(CurrentColor3, CurrentColor4, CurrentColor4, CurrentColor4, 250);
        }

        /// <summary>
        /// A draining hazard: a warning shows by the life bar for a second.
        /// </summary>
        public static void ShowDrainHazard()
        {
            drainHazardTime = 1000;
        }

        static void UpdatePalette(GameTime gameTime)
        {
            if (pulsing)
            {
                pulseTime += gameTime.ElapsedGameTime.Milliseconds;
                // While a pulse runs, a fade waits and its timer does not advance.
                if (pulseTime < pulseTimeTotal) return;
                pulsing = false;
                // When the pulse ends, the saved colours come back; a fade still running then
                // continues from its own start in the same frame.
                SetCurrentColors(pulseReturn[0], pulseReturn[1], pulseReturn[2], pulseReturn[3]);
            }
            if (fading)
            {
                // Example: a 1000 ms fade at 16 ms frames is at amount 0.016 after one frame. The
                // last frame clamps to 1000, lands exactly on the target and ends the fade.
                fadeTime = Math.Min(fadeTime + gameTime.ElapsedGameTime.Milliseconds, fadeTimeTotal);
                float amount = (float)fadeTime / fadeTimeTotal;
                SetCurrentColors(Vector4.Lerp(fadeFrom[0], fadeTo[0], amount), Vector4.Lerp(fadeFrom[1], fadeTo[1], amount),
                    Vector4.Lerp(fadeFrom[2], fadeTo[2], amount), Vector4.Lerp(fadeFrom[3], fadeTo[3], amount));
                fading = fadeTime < fadeTimeTotal;
            }
        }

        static void SetCurrentColors(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4)
        {
            CurrentColor1 = c1;
            CurrentColor2 = c2;
            CurrentColor3 = c3;
            CurrentColor4 = c4;
            // Before PreInitialize has loaded the shader, the colours are still kept; only the
            // shader parameters wait.
            if (ColorSwapEffect != null)
            {
                ColorSwapEffect.Parameters["Color1"].SetValue(c1);
                ColorSwapEffect.Parameters["Color2"].SetValue(c2);
                ColorSwapEffect.Parameters["Color3"].SetValue(c3);
                ColorSwapEffect.Parameters["Color4"].SetValue(c4);
            }
        }
        #endregion

        #region Input glyphs
        public static Texture2D GetButtonImage(Buttons button)
        {
            // One-letter labels such as A take the square face; longer ones such as LB or START
            // take the wide one.
            return GetButtonLabel(button).Length == 1 ? ButtonFace : ButtonWide;
        }

        public static string GetButtonLabel(Buttons button)
        {
            switch (button)
            {
                case Buttons.LeftShoulder: return "LB";
                case Buttons.RightShoulder: return "RB";
                case Buttons.LeftTrigger: return "LT";
                case Buttons.RightTrigger: return "RT";
                case Buttons.DPadUp: return "UP";
                case Buttons.DPadDown: return "DOWN";
                case Buttons.DPadLeft: return "LEFT";
                case Buttons.DPadRight: return "RIGHT";
                // Other buttons use their enum name in upper case: Start gives START.
                default: return button.ToString().ToUpper();
            }
        }
        #endregion

        #region Camera and screen
        public static void ShakeScreen()
        {
            // Restarts a 500 ms shake, even if one is already running.
            shakingScreen = true;
            shakeTime = 0;
        }

        static void UpdateShake(GameTime gameTime)
        {
            if (!shakingScreen) return;
            shakeTime += gameTime.ElapsedGameTime.Milliseconds;
            shakingScreen = shakeTime < ShakeTimeTotal;
            // Next(-8, 9) gives -8 to 8; the frame that ends the shake sets both offsets back to
            // 0.
            shakeX = shakingScreen ? random.Next(-8, 9) : 0;
            shakeY = shakingScreen ? random.Next(-8, 9) : 0;
        }

        /// <summary>
        /// The camera moves on to the next screen: the old screen's enemies go.
        /// </summary>
        public static void ClearScreen()
        {
            EnemyHandler.KillAllOnscreenEnemiesFromCameraPan();
        }

        public static void SpawnStuffLeft(GameTime gameTime)
        {
            // The column at the camera's left edge: X 800 gives column 10.
            SpawnColumn((int)(camera.Position.X / TileWidth), gameTime);
        }

        public static void SpawnStuffRight(GameTime gameTime)
        {
            // The column just past the right edge: X 800 gives (800 + 1280) / 80 = 26.
            SpawnColumn((int)((camera.Position.X + 1280) / TileWidth), gameTime);
        }

        public static void SpawnStuffTop(GameTime gameTime)
        {
            // The row at the camera's top edge: Y 160 gives row 2.
            SpawnRow((int)(camera.Position.Y / TileHeight), gameTime);
        }

        public static void SpawnStuffBottom(GameTime gameTime)
        {
            // The row just past the bottom edge: Y 160 gives (160 + 720) / 80 = 11.
            SpawnRow((int)((camera.Position.Y + 720) / TileHeight), gameTime);
        }
        #endregion

        #region Overlays and story text
        /// <summary>
        /// STAGE CLEAR stays up for StageClearTimeTotal ms, the level held still; then onDone runs.
        /// </summary>
        public static void ShowStageClear(Action onDone)
        {
            // A second call while the banner is up is ignored, so the first callback stays.
            if (ShowingStageClear) return;
            ShowingStageClear = true;
            stageClearTime = 0;
            onStageClearDone = onDone;
            IsPlayingBossTheme = false;
            // Plays the award effect at the sound volume, with no pitch or pan change, if it was
            // loaded.
            if (SoundHandler.SoundEffects.ContainsKey("award")) SoundHandler.SoundEffects["award"].Play(SoundVolume, 0, 0);
        }

        /// <summary>
        /// A pick-up's text, held until the player presses jump.
        /// </summary>
        public static void InitializeInfoBox(string text)
        {
            infoBoxText = text;
            // Restarts the 500 ms wait before jump can close the box.
            infoBoxTime = 0;
        }

        public static void ShowLeaderboard()
        {
            ShowingLeaderboard = true;
            // The leaderboard fades in like a new level.
            ResetFadeIn();
        }

        /// <summary>
        /// The player stands on a STORYTEXT tile: shown at once, or on Up if player-triggered;
        /// each tile once per level.
        /// </summary>
        public static void ShowStoryText(string tileName, string text, int percentTime, string align, bool playerTriggered)
        {
            // Ignored while a story box is up; the tile is not marked, so it can still show later.
            if (storyTilesShown.Contains(tileName) || ShowingStoryBox) return;
            if (playerTriggered)
            {
                // Only one tile waits at a time, and a newer one replaces it; the text is looked
                // up again when the player triggers it.
                pendingStoryTile = tileName;
                player.ShowingStoryTrigger = true;
                return;
            }
            storyTilesShown.Add(tileName);
            TriggerStoryText(null, text, percentTime, align, Buttons.A);
        }

        public static void TriggerStoryTextFromPlayer()
        {
            if (string.IsNullOrEmpty(pendingStoryTile)) return;
            // Cleared before showing, so a second trigger does nothing.
            string tile = pendingStoryTile;
            pendingStoryTile = null;
            storyTilesShown.Add(tile);
            TriggerStoryText(null, StoryText[tile], StoryTextPercentTime[tile], StoryTextAlign[tile], Buttons.A);
        }

        public static void TriggerStoryText(string image, string text, int percentTime, string align, Buttons button)
        {
            // No button glyph: offsets of (0, 0) make DrawStoryBox skip it.
            TriggerStoryText(image, text, percentTime, align, button, 0, 0);
        }

        /// <summary>
        /// A story box at the top or bottom of the screen, with an optional portrait and button
        /// glyph (at buttonX, buttonY inside the box). It stays up percentTime percent of the time
        /// its text takes to read (60 ms a letter, at least 2 s).
        /// </summary>
        public static void TriggerStoryText(string image, string text, int percentTime, string align, Buttons button, int buttonX, int buttonY)
        {
            storyImage = image;
            storyTextShown = text;
            storyAlign = align;
            storyButton = button;
            storyButtonX = buttonX;
            storyButtonY = buttonY;
            storyTime = 0;
            // Example: 50 letters give max(2000, 3000) = 3000 ms, so at percentTime 50 the box
            // stays 1500 ms; ten letters give the 2000 ms floor. Multiplying before dividing keeps
            // the percent exact to the millisecond.
            storyTimeTotal = Math.Max(2000, text.Length * 60) * percentTime / 100;
            ShowingStoryBox = true;
        }

        /// <summary>
        /// Runs from the top of UpdateGame, so a story box counts down even while paused or at
        /// stage clear.
        /// </summary>
        static void UpdateStoryBox(GameTime gameTime)
        {
            if (!ShowingStoryBox) return;
            storyTime += gameTime.ElapsedGameTime.Milliseconds;
            if (storyTime >= storyTimeTotal) ShowingStoryBox = false;
        }

        /// <summary>
        /// SaveGameState calls this: the "saving" mark shows for the next second.
        /// </summary>
        internal static void ShowSavingGameState()
        {
            // UpdateGame counts this down, and the mark shows while it is above zero.
            savingTime = 1000;
        }

        /// <summary>
        /// The "saving" mark on the world map after a save.
        /// </summary>
        public static void DrawSavingGameState(SpriteBatch spriteBatch, Color color1, Color color2)
        {
            if (savingTime <= 0) return;
            // A shadow in color2, four pixels down and right, then the text in color1 over it.
            spriteBatch.DrawString(font, "SAVING...", new Vector2(1084, 664), color2);
            spriteBatch.DrawString(font, "SAVING...", new Vector2(1080, 660), color1);
        }
        #endregion
    }
}
