/*
 * Runs the game's top-level loop. It reads settings from an XML file next to the executable, sets
 * the graphics mode, and loads the shared textures, sounds and menus. Each frame, Update sends
 * input to the current screen (title, game, game over, credits or thank-you) and switches screens
 * when flags on the static GameManager change. Fields in this class hold timers for the loading
 * pause, logo sound, idle prologue, input cooldown, credit scroll and thank-you frames. Draw
 * renders the current screen either straight to the back buffer or into a fixed 1280x720 target
 * that is stretched into a letterboxed rectangle of the window. LoadSettings must finish before
 * the graphics mode is chosen, and LoadContent must finish before Update, because it builds the
 * menus and hands GameManager its content and sprite batch.
 */
#region Using Statements

using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using GameEngine;
using GameEngine.Cutscenes;
using GameEngine.Sounds;
using GameEngine.WorldMap;
using GameEngine.Enemies;
using GameEngine.PresetPalettes;

using System.Xml;

#endregion

namespace SuperRadRaygun
{
	/// <summary>
	/// Holds the screen state machine. State that lasts across screens lives either in these fields
	/// or in GameManager's statics, and Update, Draw and the menu delegates all read and write
	/// both.
	/// </summary>
	public class SuperRadRaygun : Game
	{
        /// <summary>
        /// The screen values that Update and Draw switch on. CurrentScreen starts at Title, and
        /// menu delegates or GameManager flags move it between the others.
        /// </summary>
        private enum Screen
        {
            ALDERIOLogo,
            Title,
            Game,
            GameOver,
            Credits,
            ThanksForPlaying
        }

        /// <summary>
        /// Equals π/2 rounded to float precision; it is the starting value of viewAngle.
        /// </summary>
        const float initialViewAngle = 1.5707964f;

        /// <summary>
        /// The GameTime from the latest Update, kept so DrawStuff can pass it on to
        /// GameManager.Draw, which has no GameTime of its own there.
        /// </summary>
        private GameTime lastGameTime;
        private GraphicsDeviceManager graphics;
		private SpriteBatch spriteBatch;
		/// <summary>
		/// Stays null until the first frame that takes Draw's scaled path. It is then created once
		/// at 1280x720 and reused on every later frame.
		/// </summary>
		private RenderTarget2D sceneRenderTarget;
        /// <summary>
        /// The four splash images of the thank-you screen. Draw picks one by thanksFrame: 0 shows
        /// the first field and 1 to 3 show the next three.
        /// </summary>
        private Texture2D thanksForPlaying01;
        private Texture2D thanksForPlaying02;
        private Texture2D thanksForPlaying03;
        private Texture2D thanksForPlaying04;
        private SpriteFont font;

        /// <summary>
        /// Counts how many times ToggleFullScreen has acted. Once it reaches 2, further toggle
        /// requests do nothing for the rest of the run.
        /// </summary>
        private int toggleCount = 0;
        private Texture2D CreditsBackground;
        private Texture2D GameOverScreen;

        /// <summary>
        /// Set on the first idle title frame, when the theme song starts and the title menu is
        /// first built. Nothing in this class resets it, so that first-time step happens once per
        /// run.
        /// </summary>
        private bool musicStarted = false;
        private string themeSongName;
        private string creditsSongName;

        /// <summary>
        /// A texture stretched into solid rectangles; the credits screen uses it for the bands
        /// above and below the scrolling text.
        /// </summary>
        private Texture2D pixel;
        private Texture2D awardPanel;
        private Texture2D loadingScreen;
        /// <summary>
        /// The requested window size. LoadSettings overwrites it from the settings file, and
        /// Initialize forces it to 1280x720 when fullscreen is asked for.
        /// </summary>
        private Vector2  WindowResolution = new Vector2(800, 600);
        /// <summary>
        /// The size of the rectangle that the 1280x720 scene is stretched into. In windowed mode it
        /// is set to the window width with a 16:9 height whenever the width differs from this
        /// value.
        /// </summary>
        private Vector2 GameResolution = new Vector2(1280, 720);
        /// <summary>
        /// Each frame Update shifts the current state into the previous one before reading a new
        /// one, so "up before, down now" means a press started this frame.
        /// </summary>
        private KeyboardState currentKeyState;
        private KeyboardState previousKeyState;

        private GamePadState currentGamepadState;
        private GamePadState previousGamePadState;
        private Texture2D TitleMenuMarker;
        private Texture2D WashingtonDC_Title;
        private Texture2D TitleBar;

        /// <summary>
        /// thanksTime counts milliseconds on one splash frame. Every 4000 ms thanksFrame advances,
        /// and after frame 3 the game returns to the title, so the sequence lasts about 16 seconds.
        /// </summary>
        private int thanksTime = 0;
        private int thanksTimeTotal = 4000;
        private int thanksFrame = 0;
        private Texture2D TitleScreenBackgroundDC;
        /// <summary>
        /// Moves the stretched picture down to centre it in a taller window. For example, an
        /// 800x600 window gives a picture of 800x450 (800*9/16) and an offset of (600-450)/2 = 75.
        /// </summary>
        private int DisplayOffsetY = 0;

        /// <summary>
        /// Read from the settings file and copied to GameManager.UsingGamepad in LoadContent.
        /// </summary>
        bool UsingGamepad = false;
        /// <summary>
        /// Every CreditTimeTotal milliseconds (50) the credits move up by CreditStep pixels (2),
        /// which is about 40 pixels per second. Starting a credits roll sets CreditsY to 570.
        /// </summary>
        private int CreditTimeTotal = 50;
        private int CreditTime = 0;
        List<string> credits = new List<string>();
        int CreditsY = 720;
        int CreditStep = 2;
        float MusicVolume = 0.8f;
        /// <summary>
        /// LoadContent fills this list with an eleven-step key sequence; cheatButtons holds the
        /// matching gamepad sequence, step for step.
        /// </summary>
        private List<Keys> cheatKeys = new List<Keys>();
        private int cheatKeyIndex = 0;
        private List<Buttons> cheatButtons = new List<Buttons>();

        /// <summary>
        /// prologueTime counts milliseconds of inactivity on the idle title. At 8000 the prologue
        /// cutscene starts, and showingPrologue stays true until it is skipped or finishes.
        /// </summary>
        private int prologueTime = 0;
        private int prologueTimeTotal = 8000;
        private bool showingPrologue = false;
        private SoundEffect alderioSound;
        /// <summary>
        /// After the prologue is skipped, menu input is ignored for inputTimeTotal milliseconds
        /// (1000). This keeps the press that skipped it from also choosing a menu item.
        /// </summary>
        private bool acceptingInput = true;
        private int inputTime = 0;
        private int inputTimeTotal = 1000;
        /// <summary>
        /// Makes GameManager.PreInitialize run only on the first Title update.
        /// </summary>
        private bool LoadedMaps = false;
        /// <summary>
        /// The loading image stays up for at least loadPauseTimeTotal milliseconds (2000) before
        /// GameManager.Initialize runs and the title intro starts.
        /// </summary>
        private bool atLoadingScreen = true;
        private bool assetsLoaded = false;
        private int loadPauseTime = 0;
        private int loadPauseTimeTotal = 2000;
        private Screen CurrentScreen = Screen.Title;
        /// <summary>
        /// The title menu's items are added by BuildTitleMenuItems. The game-over menu gets its two
        /// fixed items in LoadContent.
        /// </summary>
        private Menu mainMenu = new Menu();
        Menu GameOverMenu = new Menu();

        /// <summary>
        /// Taken from the settings file. It is cleared whenever the device does not come up at
        /// exactly 1280x720 after a fullscreen request.
        /// </summary>
        private bool IsFullScreen = false;

        private float viewAngle = initialViewAngle;
        private float ViewDistance = 750.0f;

        private bool PlayingOpeningSequence = false;

        private int alderioSoundTime = 0;
        private int alderioSoundTimeTotal = 1000;
        private bool playedAlderioSound = false;
        /// <summary>
        /// Prefix for the version text shown on the idle title screen. Initialize replaces it with
        /// "DEMO " in demo mode.
        /// </summary>
        private string BUILDDESCRIPTION = "version ";

        /// <summary>
        /// The GraphicsDeviceManager is created here so the graphics device exists by the time the
        /// framework calls Initialize.
        /// </summary>
        public SuperRadRaygun()
        {
            Window.Title = "Super Rad Raygun - TRU FUN Entertainment";
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
        }

        protected override void OnActivated(object sender, EventArgs args)
        {
            base.OnActivated(sender, args);
        }

        /// <summary>
        /// Pauses the game whenever the window loses focus, unless it is already paused, so
        /// PauseGame is not called twice. OnActivated does not resume it.
        /// </summary>
        protected override void OnDeactivated(object sender, EventArgs args)
        {
            if (!GameManager.Paused)
            {
                GameManager.PauseGame();
            }

            base.OnDeactivated(sender, args);
        }

        /// <summary>
        /// Settings load first because they decide demo mode, resolution and fullscreen. A
        /// fullscreen request always uses 1280x720, whatever width and height the file gives.
        /// base.Initialize comes last, and it is what leads the framework on to LoadContent.
        /// </summary>
        protected override void Initialize()
        {
            RemoveAppIDFile();

            LoadSettings();


            if (GameManager.IsDemoMode)
            {
                BUILDDESCRIPTION = "DEMO ";
            }

            if (IsFullScreen)
            {
                WindowResolution.X = 1280;
                WindowResolution.Y = 720;
            }

            Utilities.LogMessage("InitGraphicsMode(); start(((");
            InitGraphicsMode((int)WindowResolution.X,(int)WindowResolution.Y, IsFullScreen);

            // If the device did not end up at 1280x720, the code drops to windowed mode at
            // whatever size the viewport reports and records that fullscreen is off.
            if (GraphicsDevice.Viewport.Width != 1280 || GraphicsDevice.Viewport.Height != 720)
            {
                InitGraphicsMode(GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height, false);
                IsFullScreen = false;
            }
            if (!IsFullScreen)
            {
                // Letterbox setup: for example, a 1024x768 window gives GameResolution 1024x576
                // and DisplayOffsetY (768-576)/2 = 96. A window exactly 1280 wide leaves the
                // defaults alone.
                if (Window.ClientBounds.Width != GameResolution.X)
                {
                    GameResolution.X = Window.ClientBounds.Width;
                    GameResolution.Y = (int)(GameResolution.X * 9 / 16);

                    DisplayOffsetY = (int)(Window.ClientBounds.Height - GameResolution.Y) / 2;
                }
            }

            Utilities.LogMessage("InitGraphicsMode(); )))end");

            base.Initialize();
        }

        /// <summary>
        /// The windowed path applies the size directly. The fullscreen path applies it on the first
        /// pass over the adapter's supported modes, so false comes back only when that list is
        /// empty. No caller in this class reads the result.
        /// </summary>
        private bool InitGraphicsMode(int iWidth, int iHeight, bool bFullScreen)
        {
            if (bFullScreen == false)
            {
                graphics.PreferredBackBufferWidth = iWidth;
                graphics.PreferredBackBufferHeight = iHeight;
                graphics.IsFullScreen = bFullScreen;
                graphics.ApplyChanges();
                return (true);
            }
            else
            {
                foreach (DisplayMode dm in GraphicsAdapter.DefaultAdapter.SupportedDisplayModes)
                {

                        graphics.PreferredBackBufferWidth = iWidth;
                        graphics.PreferredBackBufferHeight = iHeight;
                        graphics.IsFullScreen = bFullScreen;
                        graphics.ApplyChanges();
                        return (true);
                }


            }
            return (false);
        }

        private void RemoveAppIDFile()
        {
        }

        /// <summary>
        /// Reads settings.config from the executable's folder. Every node listed here is required:
        /// a missing node makes SelectSingleNode return null and InnerText throw, and badly formed
        /// text makes the parse calls throw. Initialize does not catch either error.
        /// </summary>
        private void LoadSettings()
        {
            XmlDocument oDoc = new XmlDocument();
            oDoc.Load(Path.Combine(AssemblyDirectory, "settings.config"));

            GameManager.IsDemoMode = bool.Parse(oDoc.SelectSingleNode("settings/demomode").InnerText);
            UsingGamepad = bool.Parse(oDoc.SelectSingleNode("settings/usegamepad").InnerText);
            WindowResolution.X = int.Parse(oDoc.SelectSingleNode("settings/width").InnerText);
            WindowResolution.Y = int.Parse(oDoc.SelectSingleNode("settings/height").InnerText);
            IsFullScreen = bool.Parse(oDoc.SelectSingleNode("settings/fullscreen").InnerText);
            GameManager.LightingEffectsEnabled = bool.Parse(oDoc.SelectSingleNode("settings/lighting").InnerText);

            // Key bindings are stored as names and turned into Keys by GetKey, so "space", "SB"
            // and " " all bind to the space bar.
            GameManager.KEY_UP = GetKey(oDoc.SelectSingleNode("settings/keyup").InnerText);
            GameManager.KEY_DOWN = GetKey(oDoc.SelectSingleNode("settings/keydown").InnerText);
            GameManager.KEY_LEFT = GetKey(oDoc.SelectSingleNode("settings/keyleft").InnerText);
            GameManager.KEY_RIGHT = GetKey(oDoc.SelectSingleNode("settings/keyright").InnerText);
            GameManager.KEY_JUMP = GetKey(oDoc.SelectSingleNode("settings/keyjump").InnerText);
            GameManager.KEY_SHOOT = GetKey(oDoc.SelectSingleNode("settings/keyshoot").InnerText);
            GameManager.KEY_BACKDASH = GetKey(oDoc.SelectSingleNode("settings/keybackdash").InnerText);
            GameManager.KEY_ARCCANNON = GetKey(oDoc.SelectSingleNode("settings/keyarcshot").InnerText);
            GameManager.KEY_PAUSE = GetKey(oDoc.SelectSingleNode("settings/keypause").InnerText);
            GameManager.KEY_POWERUPS = GetKey(oDoc.SelectSingleNode("settings/keypowerups").InnerText);
            // The gamepad index must be a PlayerIndex member name such as "One". It is later used
            // for every GamePad.GetState call and as the creating player of both menus.
            GameManager.playerIndex = (PlayerIndex)Enum.Parse(typeof(PlayerIndex), oDoc.SelectSingleNode("settings/gamepadindex").InnerText);
        }

        /// <summary>
        /// Matches the listed names without regard to case, because the input is upper-cased first.
        /// For example, "leftshift" becomes "LEFTSHIFT" and maps to Keys.LeftShift. Any other text
        /// goes to Enum.Parse unchanged, which is case-sensitive: "Enter" works there, but "enter"
        /// throws.
        /// </summary>
        private static Keys GetKey(string key)
        {
            switch (key.ToUpper())
            {
                case "A":
                    return Keys.A;
                case "B":
                    return Keys.B;
                case "C":
                    return Keys.C;
                case "D":
                    return Keys.D;
                case "E":
                    return Keys.E;
                case "F":
                    return Keys.F;
                case "G":
                    return Keys.G;
                case "H":
                    return Keys.H;
                case "I":
                    return Keys.I;
                case "J":
                    return Keys.J;
                case "K":
                    return Keys.K;
                case "L":
                    return Keys.L;
                case "M":
                    return Keys.M;
                case "N":
                    return Keys.N;
                case "O":
                    return Keys.O;
                case "P":
                    return Keys.P;
                case "Q":
                    return Keys.Q;
                case "R":
                    return Keys.R;
                case "S":
                    return Keys.S;
                case "T":
                    return Keys.T;
                case "U":
                    return Keys.U;
                case "V":
                    return Keys.V;
                case "W":
                    return Keys.W;
                case "X":
                    return Keys.X;
                case "Y":
                    return Keys.Y;
                case "Z":
                    return Keys.Z;
                case " ":
                case "SB":
                case "SPACE":
                    return Keys.Space;
                case "UP":
                    return Keys.Up;
                case "DOWN":
                    return Keys.Down;
                case "LEFT":
                    return Keys.Left;
                case "RIGHT":
                    return Keys.Right;
                case "NUMPAD0":
                    return Keys.NumPad0;
                case "NUMPAD1":
                    return Keys.NumPad1;
                case "NUMPAD2":
                    return Keys.NumPad2;
                case "NUMPAD3":
                    return Keys.NumPad3;
                case "NUMPAD4":
                    return Keys.NumPad4;
                case "NUMPAD5":
                    return Keys.NumPad5;
                case "NUMPAD6":
                    return Keys.NumPad6;
                case "NUMPAD7":
                    return Keys.NumPad7;
                case "NUMPAD8":
                    return Keys.NumPad8;
                case "NUMPAD9":
                    return Keys.NumPad9;
                case "LEFTSHIFT":
                    return Keys.LeftShift;
                case "RIGHTSHIFT":
                    return Keys.RightShift;
                case "LEFTALT":
                    return Keys.LeftAlt;
                case "RIGHTALT":
                    return Keys.RightAlt;
                case "LEFTCONTROL":
                    return Keys.LeftControl;
                case "RIGHTCONTROL":
                    return Keys.RightControl;
                
                default:
                    return (Keys) Enum.Parse(typeof(Keys), key);
            }
            
        }

        /// <summary>
        /// Takes the executing assembly's CodeBase URI, unescapes its path (so %20 becomes a
        /// space), and returns the folder part. Both the settings file and GameManager use this
        /// folder.
        /// </summary>
        private static string AssemblyDirectory
        {
            get
            {
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }

        /// <summary>
        /// Shares the content manager, sprite batch and gamepad setting with GameManager, then
        /// loads this class's own assets and sets up both menus. The numbered log messages show how
        /// far loading got if a Content.Load call throws.
        /// </summary>
        protected override void LoadContent()
        {
            GameManager.AssemblyDirectory = AssemblyDirectory;
            GameManager.contentManager = Content;

            Utilities.LogMessage("LoadContent(); start(((");

            spriteBatch = new SpriteBatch(GraphicsDevice);
             Utilities.LogMessage("1");

            font = Content.Load<SpriteFont>("fontVisitor");
            Utilities.LogMessage("2");
            CreditsBackground = Content.Load<Texture2D>("creditsbackground");
            Utilities.LogMessage("3");
            thanksForPlaying01 = Content.Load<Texture2D>("ThankYou02");
             Utilities.LogMessage("4");
            thanksForPlaying02 = Content.Load<Texture2D>("ThankYou01");
            thanksForPlaying03 = Content.Load<Texture2D>("ThankYou03");
            thanksForPlaying04 = Content.Load<Texture2D>("ThankYou04");

            GameManager._spriteBatch = spriteBatch;
             Utilities.LogMessage("5");
            // TitleScreen is initialized here, but its intro only starts after the loading pause
            // in Update.
            TitleScreen.Initialize();
                         Utilities.LogMessage("6");

            // The credit lines are built once here. Each Draw path draws them 24 pixels apart and
            // right-aligned.
            credits = GameManager.BuildCredits();

            GameManager.DebugMode = false;



            GameManager.UsingGamepad = UsingGamepad;

            loadingScreen = Content.Load<Texture2D>("loading");

            TitleMenuMarker = Content.Load<Texture2D>("pausemenumarker");
            WashingtonDC_Title = Content.Load<Texture2D>("WashingtonDC_Title");
            TitleBar = Content.Load<Texture2D>("TitleBar");

            themeSongName = "tru_fun_game_theme";
            creditsSongName = "CreditsSong";

            pixel = Content.Load<Texture2D>("pixel");

            alderioSound = Content.Load<SoundEffect>("trufunsound");

            TitleScreenBackgroundDC = Content.Load<Texture2D>("DC_Title_Background");
            WashingtonDC_Title = Content.Load<Texture2D>("WashingtonDC_Title");
            TitleBar = Content.Load<Texture2D>("TitleBar");
            GameOverScreen = Content.Load<Texture2D>("GameOver");

            

            // The title menu starts with an empty item dictionary. Its items are added by
            // BuildTitleMenuItems on the first idle title frame.
            mainMenu.CreatedByPlayerIndex = GameManager.playerIndex;
            mainMenu.Initialize();
            mainMenu.Position = new Vector2(250, 502);
            mainMenu.ItemSpacing = 24;
            mainMenu.Width = 300;
            mainMenu.Visible = true;
            mainMenu.MenuItems = new Dictionary<string, MenuItem>();
            mainMenu.MarkerImage = TitleMenuMarker;
            mainMenu.Centered = false;

            GameOverMenu.CreatedByPlayerIndex = GameManager.playerIndex;
            GameOverMenu.Initialize();
            GameOverMenu.Position = new Vector2(395, 510);
            GameOverMenu.Width = 300;
            GameOverMenu.Visible = true;
            GameOverMenu.MenuItems = new Dictionary<string, MenuItem>();
            GameOverMenu.MarkerImage = TitleMenuMarker;
            GameOverMenu.Centered = false;
            // CONTINUE resumes play after a game over. It resets cutscenes, fade-in and the
            // battery count for the level, then starts the world map's unlock sequence with an
            // empty callback.
            GameOverMenu.MenuItems.Add("CONTINUE", new MenuItem("CONTINUE", true, new InvokeMenuItem(delegate()
            {
                GameManager.Continue();
                CurrentScreen = Screen.Game;
                GameManager.ResetCutscenes();
                GameManager.ResetFadeIn();
                GameManager.BatteriesCollectedThisLevel = 0;

                GameManager.ClearShowing();
                WorldMapHandler.ShowUnlockSequence(delegate()
                {
                }, 0);
                WorldMapHandler.ResetInput();
            })));
            // EXIT GAME resets lives to 2 on both the player object and GameManager, restores the
            // green palette, and returns to the title. Resetting prologueTime restarts the idle
            // count toward the prologue.
            GameOverMenu.MenuItems.Add("EXIT GAME", new MenuItem("EXIT GAME", true, new InvokeMenuItem(delegate()
            {
                prologueTime = 0;
                GameManager.SetColorPaletteImmediately(GameManager.greenColor1, GameManager.greenColor2, GameManager.greenColor3, GameManager.greenColor4);
                GameManager.GoBackToTitleScreen = true;
                GameManager.player.Lives = 2;
                GameManager.PlayerLives = 2;
                GameManager.BackToTitleScreen();
                CurrentScreen = Screen.Title;
                GameManager.PlaySong(themeSongName);

               
            })));

            // An eleven-step key sequence, with the same directions and order as cheatButtons
            // below.
            cheatKeys = new List<Keys>();
            cheatKeys.Add(Keys.Up);
            cheatKeys.Add(Keys.Up);
            cheatKeys.Add(Keys.Down);
            cheatKeys.Add(Keys.Down);
            cheatKeys.Add(Keys.Left);
            cheatKeys.Add(Keys.Right);
            cheatKeys.Add(Keys.Left);
            cheatKeys.Add(Keys.Right);
            cheatKeys.Add(Keys.B);
            cheatKeys.Add(Keys.A);
            cheatKeys.Add(Keys.Enter);

            cheatButtons.Add(Buttons.DPadUp);
            cheatButtons.Add(Buttons.DPadUp);
            cheatButtons.Add(Buttons.DPadDown);
            cheatButtons.Add(Buttons.DPadDown);
            cheatButtons.Add(Buttons.DPadLeft);
            cheatButtons.Add(Buttons.DPadRight);
            cheatButtons.Add(Buttons.DPadLeft);
            cheatButtons.Add(Buttons.DPadRight);
            cheatButtons.Add(Buttons.B);
            cheatButtons.Add(Buttons.A);
            cheatButtons.Add(Buttons.Start);

            Utilities.LogMessage("LoadContent(); )))end");

        }

		protected override void UnloadContent()
		{
		}

		/// <summary>
		/// The whole frame runs inside a try block: any exception is logged and the rest of that
		/// frame, including base.Update, is skipped instead of ending the game. A toggle request is
		/// handled first, then palette, alert and audio updates, then the new input snapshot that
		/// the screen branches compare against.
		/// </summary>
		protected override void Update(GameTime gameTime)
		{
		    try
		    {

                // Other code can request a toggle through this GameManager flag. It is cleared
                // before the toggle so the request is handled exactly once.
                if (GameManager.ToggleFullScreen)
                {
                    GameManager.ToggleFullScreen = false;
                    ToggleFullScreen();
                }
                PresetPaletteHandler.Update(gameTime);
                AlertHandler.Update(gameTime);

                GameManager.UpdateAudio();

                lastGameTime = gameTime;
                previousGamePadState = currentGamepadState;
                previousKeyState = currentKeyState;
                currentGamepadState = GamePad.GetState(GameManager.playerIndex);
                currentKeyState = Keyboard.GetState();

                // Ctrl+Q quits on any screen. Both keys are read from the live keyboard state, so
                // holding them is enough and no new press is needed.
                if (Keyboard.GetState().IsKeyDown(Keys.LeftControl) && Keyboard.GetState().IsKeyDown(Keys.Q))
                {
                    Exit();
                }
                // The Enter check is an edge test, so holding RightAlt+Enter toggles only once.
                // ToggleFullScreen itself ignores requests after two toggles.
                if ((Keyboard.GetState().IsKeyDown(Keys.RightAlt)) && (Keyboard.GetState().IsKeyDown(Keys.Enter)) && (previousKeyState.IsKeyUp(Keys.Enter)))
                {
                    ToggleFullScreen();
                }
                switch (CurrentScreen)
                {
                    case Screen.Title:
                        {
                            // On the first Title frame GameManager.PreInitialize runs. It gets
                            // doubleScale true only when the viewport is exactly 1280x720.
                            if (!LoadedMaps)
                            {
                                LoadedMaps = true;
                                bool doubleScale = true;
                                if (GraphicsDevice.Viewport.Width != 1280 || GraphicsDevice.Viewport.Height != 720)
                                {
                                    doubleScale = false;
                                }
                                GameManager.PreInitialize(GraphicsDevice, Content,true, doubleScale);
                            }

                            // Cutscenes are updated on every title frame, whatever the title
                            // state, so the prologue keeps running while it is shown.
                            CutsceneManager.Update(previousKeyState, currentKeyState, previousGamePadState, currentGamepadState, gameTime);
                            if (atLoadingScreen)
                            {
                                // Elapsed milliseconds add up until they reach 2000. Then
                                // GameManager is fully initialized, the green palette is set, the
                                // intro starts, and the loading screen is left.
                                loadPauseTime += gameTime.ElapsedGameTime.Milliseconds;
                                if (loadPauseTime >= loadPauseTimeTotal)
                                {
                                    if (!assetsLoaded)
                                    {
                                        assetsLoaded = true;
                                        TitleScreen.PlayIntro();
                                        GameManager.Initialize(GraphicsDevice, Content, false);
                                        GameManager.DebugMode = false;
                                        GameManager.SetColorPaletteImmediately(GameManager.greenColor1, GameManager.greenColor2, GameManager.greenColor3, GameManager.greenColor4);
                                        PlayingOpeningSequence = true;
                                        atLoadingScreen = false;
                                        
                                        
                                    }
                                }
                            }
                            else if (TitleScreen.CurrentState == "intro" || TitleScreen.CurrentState == "transition")
                            {
                                // The logo sound plays once, alderioSoundTimeTotal ms (1000)
                                // after the intro starts.
                                if (!playedAlderioSound)
                                {
                                    alderioSoundTime += gameTime.ElapsedGameTime.Milliseconds;
                                    if (alderioSoundTime >= alderioSoundTimeTotal)
                                    {
                                        alderioSound.Play();
                                        playedAlderioSound = true;
                                    }
                                }
                                TitleScreen.Update(gameTime, previousKeyState, Keyboard.GetState(), previousGamePadState, currentGamepadState);
                            }
                            else if (TitleScreen.CurrentState == "idle")
                            {
                                // The first idle frame starts the theme song and builds the title
                                // menu, which is why the menu has no items before the intro
                                // finishes.
                                if (!musicStarted)
                                {
                                    GameManager.PlaySong(themeSongName);

                                    musicStarted = true;

                                    BuildTitleMenuItems();
                                }
                                TitleScreen.Update(gameTime, previousKeyState, Keyboard.GetState(), previousGamePadState, currentGamepadState);

                                // The idle timer stops while a confirmation box is open, so the
                                // prologue never starts over a pending question.
                                if (!ConfirmationBox.IsActive)
                                {
                                    prologueTime += gameTime.ElapsedGameTime.Milliseconds;
                                }
                                
                                if (!showingPrologue && prologueTime >= prologueTimeTotal && !ConfirmationBox.IsActive)
                                {
                                    showingPrologue = true;
                                    CutsceneManager.Initialize("prologue", Content);
                                }
                                if (!acceptingInput)
                                {
                                    inputTime += gameTime.ElapsedGameTime.Milliseconds;
                                    if (inputTime >= inputTimeTotal)
                                    {
                                        acceptingInput = true;
                                    }
                                }
                                // The menu reads input only when no prologue is showing, the
                                // cooldown has passed and no box is open. A true result from
                                // HandleInput resets prologueTime, so menu activity restarts the
                                // 8-second count.
                                if (!showingPrologue && acceptingInput && !ConfirmationBox.IsActive)
                                {
                                    if (mainMenu.HandleInput(previousKeyState, currentKeyState, previousGamePadState, currentGamepadState, gameTime))
                                    {
                                        prologueTime = 0;
                                    }
                                    mainMenu.Update(gameTime);
                                }
                                else if (ConfirmationBox.IsActive)
                                {
                                    // While a confirmation box is open, it and the gamepad button
                                    // prompts get the updates instead of the menu.
                                    GamePadButton.Update(gameTime);
                                    ConfirmationBox.Update(gameTime, previousKeyState, previousGamePadState, currentGamepadState);
                                }

                                // Skips the prologue on a new press of the jump key, or of the
                                // gamepad jump or backdash button. It also starts the 1000 ms
                                // input cooldown so the same press is not read by the menu.
                                if (((previousKeyState.IsKeyUp(GameManager.KEY_JUMP) && (currentKeyState.IsKeyDown(GameManager.KEY_JUMP))) || (previousGamePadState.IsButtonUp(GameManager.GAMEPAD_JUMP) && currentGamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP) || (previousGamePadState.IsButtonUp(GameManager.GAMEPAD_BACKDASH) && currentGamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))) && showingPrologue)
                                {
                                    showingPrologue = false;
                                    prologueTime = 0;
                                    acceptingInput = false;
                                    inputTime = 0;
                                    CutsceneManager.Unload();
                                }
                                // When the prologue ends by itself, no cooldown is started, unlike
                                // the skip path above.
                                if (showingPrologue && CutsceneManager.CutsceneIsDone)
                                {
                                    showingPrologue = false;
                                    prologueTime = 0;
                                    CutsceneManager.Unload();
                                }
                            }
                            break;
                        }
                    case Screen.ThanksForPlaying:
                        {
                            // Example: frames 0 to 3 each show for 4000 ms. On the fourth timeout
                            // thanksFrame becomes 4, which is over 3, so the game goes back to the
                            // title. The return skips base.Update for that frame.
                            thanksTime += gameTime.ElapsedGameTime.Milliseconds;
                            if (thanksTime >= thanksTimeTotal)
                            {
                                thanksFrame++;
                                thanksTime = 0;
                                if (thanksFrame > 3)
                                {
                                    prologueTime = 0;
                                    GameManager.BackToTitleScreen();
                                    CurrentScreen = Screen.Title;
                                    GameManager.PlaySong(themeSongName);
                                    return;
                                }
                            }
                            break;
                        }
                    case Screen.GameOver:
                        {
                            // The game-over menu's own item delegates handle leaving this screen.
                            GameOverMenu.HandleInput(previousKeyState, currentKeyState, previousGamePadState, currentGamepadState, gameTime);
                            GameOverMenu.Update(gameTime);
                            break;
                        }
                    case Screen.Game:
                        {
                            // These checks run in order. The two flag checks return at once, while
                            // the credits and game-over switches still let UpdateGame run this
                            // frame. Lives equal to -1 counts as out of lives.
                            if (GameManager.GoBackToTitleScreen)
                            {
                            
                                    prologueTime = 0;
                                    GameManager.BackToTitleScreen();
                                    // The title menu is rebuilt on return so its items follow the
                                    // current save and completion state; for example, CONTINUE
                                    // appears once a save file exists.
                                    BuildTitleMenuItems();
                                    CurrentScreen = Screen.Title;
                                    GameManager.PlaySong(themeSongName);
                                    return;
                                
                            }
                            if (GameManager.GoToThankYouScreen)
                            {
                                thanksTime = 0;
                                thanksFrame = 0;
                                CurrentScreen = Screen.ThanksForPlaying;
                                return;
                            }
                            if (GameManager.GameIsOver && CutsceneManager.CutsceneIsDone)
                            {
                                CurrentScreen = Screen.Credits;
                                // Credits always start at y=570, the top edge of the lower mask
                                // band, so the first line scrolls up into view.
                                CreditsY = 570;
                                CreditTime = 0;
                            }
                            if (GameManager.player.Lives == -1)
                            {
                                CurrentScreen = Screen.GameOver;
                                GameManager.PlaySong(SoundHandler.BossSongName);
                            }
                            GameManager.UpdateGame(gameTime);
                            break;
                        }
                    case Screen.Credits:
                        {
                            // Leaves the credits on a new press of the gamepad jump or backdash
                            // button. The backdash key, by contrast, is read as held rather than
                            // as a new press.
                            if ((previousGamePadState.IsButtonUp(GameManager.GAMEPAD_JUMP)) && (currentGamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)) || (previousGamePadState.IsButtonUp(GameManager.GAMEPAD_BACKDASH)) && (currentGamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH)) || Keyboard.GetState().IsKeyDown(GameManager.KEY_BACKDASH))
                            {
                                CurrentScreen = Screen.Title;
                                prologueTime = 0;
                                GameManager.PlaySong(themeSongName);
                            }
                            // Example: with 40 credit lines the block is 960 pixels tall. Draw
                            // ends the roll once CreditsY + 960 < 150, which means CreditsY <
                            // -810. That takes 691 steps of 2 pixels, about 34.5 seconds at one
                            // step per 50 ms.
                            CreditTime += gameTime.ElapsedGameTime.Milliseconds;
                            if (CreditTime >= CreditTimeTotal)
                            {
                                CreditTime = 0;
                                CreditsY -= CreditStep;
                            }
                            break;
                        }

                    default:
                        break;
                }

                base.Update(gameTime);
            }
		    catch (Exception ex)
		    {
		        Utilities.LogMessage(ex.ToString());
		    }
		    }

	    /// <summary>
	    /// Always asks for 1280x720. It falls back to windowed mode at the reported viewport size
	    /// when the device does not match, just as Initialize does. It does nothing after two
	    /// successful toggles.
	    /// </summary>
	    private void ToggleFullScreen()
	    {
	        if (toggleCount < 2)
	        {
	            toggleCount++;
	            IsFullScreen = !IsFullScreen;
	            GameManager.IsFullscreen = IsFullScreen;
	            InitGraphicsMode(1280, 720, IsFullScreen);
	            if (GraphicsDevice.Viewport.Width != 1280 || GraphicsDevice.Viewport.Height != 720)
	            {
	                InitGraphicsMode(GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height, false);
	                IsFullScreen = false;
	            }

	            if (!IsFullScreen)
	            {
	                // The letterbox is recomputed only in windowed mode and only when the window
	                // width differs from the current picture width.
	                if (Window.ClientBounds.Width != GameResolution.X)
	                {
	                    GameResolution.X = Window.ClientBounds.Width;
	                    GameResolution.Y = (int)(GameResolution.X * 9 / 16);

	                    DisplayOffsetY = (int)(Window.ClientBounds.Height - GameResolution.Y) / 2;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Counts the inputs held in one gamepad state: face buttons, d-pad, shoulders and Start.
	    /// Each left-stick direction past 0.4 adds one more. For example, A held with the stick at
	    /// (0.5, -0.6) gives 3.
	    /// </summary>
	    private int GetButtonPressCount(GamePadState gamepadState)
	    {
	        int ButtonPressCount = 0;

	        if (gamepadState.Buttons.A == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.Buttons.B == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.Buttons.X == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.Buttons.Y == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.DPad.Up == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.DPad.Down == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.DPad.Left == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.DPad.Right == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.Buttons.LeftShoulder == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.Buttons.RightShoulder == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.Buttons.Start == ButtonState.Pressed)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.ThumbSticks.Left.X > .4)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.ThumbSticks.Left.X < -.4)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.ThumbSticks.Left.Y > .4)
	        {
	            ButtonPressCount++;
	        }
	        if (gamepadState.ThumbSticks.Left.Y < -.4)
	        {
	            ButtonPressCount++;
	        }
	        return ButtonPressCount;
	    }

	    /// <summary>
	    /// Draws the title, game, game-over and credits screens into whatever render target is
	    /// current, using one sprite batch that is opened here and closed at the end.
	    /// </summary>
	    private void DrawStuff()
	    {
			// Point filtering with clamped addressing keeps the pixel art sharp when stretched.
			// The batch also applies GameManager.ColorSwapEffect.
			SamplerState PointWrap = new SamplerState();
			PointWrap.Filter = TextureFilter.Point;
			PointWrap.AddressU = TextureAddressMode.Clamp;
			PointWrap.AddressV = TextureAddressMode.Clamp;
	        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	            RasterizerState.CullNone, GameManager.ColorSwapEffect);

	        if (CurrentScreen == Screen.Title)
	        {
	            GraphicsDevice.Clear(new Color(28, 40, 4));
                TitleScreen.Draw(ref spriteBatch);
	            if (TitleScreen.CurrentState == "idle" && !atLoadingScreen)
	            {
	                mainMenu.Draw(ref spriteBatch, ref font, new Color(GameManager.greenColor2), new Color(GameManager.greenColor1), new Color(GameManager.greenColor3));
	                if (ConfirmationBox.IsActive)
	                {
	                    GameManager.SetColorPaletteImmediately(GameManager.greenColor1, GameManager.greenColor2,
	                        GameManager.greenColor3, GameManager.greenColor4);
	                    ConfirmationBox.Draw(spriteBatch);
	                }
	                // The batch is restarted without the colour-swap effect so the version text is
	                // drawn in its own colour and not remapped by the palette.
	                spriteBatch.End();
				    spriteBatch.Begin(SpriteSortMode.Deferred,BlendState.AlphaBlend);
	                var text = BUILDDESCRIPTION+Assembly.GetExecutingAssembly().GetName().Version;

	                spriteBatch.DrawString(font, text, new Vector2(1000, 535), new Color(GameManager.greenColor1));
	            }

	            // The batch is closed so CutsceneManager can draw with its own state. It is then
	            // reopened so the End call at the bottom still has a matching Begin.
	            if (showingPrologue)
	            {
	                spriteBatch.End();
	                CutsceneManager.Draw(GraphicsDevice, spriteBatch, font);
					PointWrap = new SamplerState();
					PointWrap.Filter = TextureFilter.Point;
					PointWrap.AddressU = TextureAddressMode.Clamp;
					PointWrap.AddressV = TextureAddressMode.Clamp;
	                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	            RasterizerState.CullNone, GameManager.ColorSwapEffect);
	            }
	        }
	        else if (CurrentScreen == Screen.Game)
	        {
	            GameManager.Draw(GraphicsDevice, lastGameTime, ref spriteBatch, ref font);
	        }
	        else if (CurrentScreen == Screen.GameOver)
	        {
	            spriteBatch.Draw(GameOverScreen, new Rectangle(0, 0, 1280, 720), Color.White);
	            GameOverMenu.Draw(ref spriteBatch, ref font, new Color(GameManager.CurrentColor3), new Color(GameManager.CurrentColor1), new Color(GameManager.CurrentColor3));
	        }
	        else if (CurrentScreen == Screen.Credits)
	        {
	            GraphicsDevice.Clear(new Color(28, 40, 4));
	            spriteBatch.Draw(CreditsBackground, new Rectangle(0, 80, 1280, 480), Color.White);

	            int offset = 0;
	            foreach (string credit in credits)
	            {
	                string s = credit;
	                // Each line is right-aligned at x=1000 by subtracting its measured width.
	                spriteBatch.DrawString(font, s, new Vector2(1000 - font.MeasureString(s).X, CreditsY + offset),
	                    new Color(188, 208, 159));
	                offset += 24;
	            }

	            // Once the bottom of the credit block passes y=150 the roll ends: the watched flag
	            // is set, the screen returns to Title, and both music paths are stopped.
	            if (CreditsY + offset < 150)
	            {
                    prologueTime = 0;
	                GameManager.PlayerWatchedCredits = true;
	                CurrentScreen = Screen.Title;
	                Microsoft.Xna.Framework.Media.MediaPlayer.Stop();
	                GameManager.musicCategory.Stop(AudioStopOptions.Immediate);
	            }

	            // These bands cover rows 0 to 150 and 570 to 720, so credit text shows only
	            // between them.
	            spriteBatch.Draw(pixel, new Rectangle(0, 0, 1280, 150), new Color(GameManager.greenColor4));
	            spriteBatch.Draw(pixel, new Rectangle(0, 570, 1280, 150), new Color(GameManager.greenColor4));
	        }
	        spriteBatch.End();

	    }

	    /// <summary>
	    /// Two drawing paths cover the same screens. The scaled path renders into a 1280x720
	    /// target, adds a 10-pixel black frame and stretches the result into the window. The direct
	    /// path draws straight to the back buffer and can tile a grid overlay. Both clear the
	    /// screen per branch and draw alerts and preset palettes last.
	    /// </summary>
	    protected override void Draw(GameTime gameTime)
	    {
	        // Scaling path: runs when both width and height of the picture (GameResolution, 16:9 at
	        // the window's width) differ from the 1280x720 target. If only one axis differs, the
	        // else branch draws straight to the back buffer with no scaling.
	        if (GameResolution.X != 1280 && GameResolution.Y != 720)
	        {
	            base.Draw(gameTime);

	            // The scene is always drawn at 1280x720 into this target and then stretched onto
	            // the window. The target and its sprite batch are made on the first scaled frame
	            // and kept, so the frame size never follows the window size.
	            if (sceneRenderTarget == null)
	            {
	                // The scaled path gives the class a new sprite batch along with the render
	                // target, and uses it from then on.
	                spriteBatch = new SpriteBatch(GraphicsDevice);
	                sceneRenderTarget = new RenderTarget2D(GraphicsDevice, 1280, 720);
	            }
	            // Everything until SetRenderTarget(null) draws into the 1280x720 target, not the
	            // window.
	            GraphicsDevice.SetRenderTarget(sceneRenderTarget);

	            SamplerState PointWrap = new SamplerState();
	            PointWrap.Filter = TextureFilter.Point;
	            PointWrap.AddressU = TextureAddressMode.Clamp;
	            PointWrap.AddressV = TextureAddressMode.Clamp;
	            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	                RasterizerState.CullNone, GameManager.ColorSwapEffect);

	            if (CurrentScreen == Screen.Title)
	            {
	                GraphicsDevice.Clear(new Color(28, 40, 4));
	                // The loading image covers the whole frame until the loading pause in Update
	                // ends.
	                if (atLoadingScreen)
	                {
	                    spriteBatch.Draw(loadingScreen, new Rectangle(0, 0, 1280, 720), Color.White);
	                }
	                else
	                {
	                    TitleScreen.Draw(ref spriteBatch);
	                    if (TitleScreen.CurrentState == "idle")
	                    {
	                        mainMenu.Draw(ref spriteBatch, ref font, new Color(GameManager.greenColor2),
	                            new Color(GameManager.greenColor1), new Color(GameManager.greenColor3));
	                        if (ConfirmationBox.IsActive)
	                        {
	                            GameManager.SetColorPaletteImmediately(GameManager.greenColor1, GameManager.greenColor2,
	                                GameManager.greenColor3, GameManager.greenColor4);
	                            ConfirmationBox.Draw(spriteBatch);
	                        }

	                        // The batch is restarted without the colour-swap effect so the version
	                        // text keeps its own colour.
	                        spriteBatch.End();
				    spriteBatch.Begin(SpriteSortMode.Deferred,BlendState.AlphaBlend);
	                        var text = BUILDDESCRIPTION+Assembly.GetExecutingAssembly().GetName().Version;
	                        spriteBatch.DrawString(font, text, new Vector2(1000, 535),
	                            new Color(GameManager.greenColor1));
	                    }
	                }

	                // The batch is closed in both branches. CutsceneManager draws the prologue
	                // with its own batch calls.
	                if (showingPrologue)
	                {
	                    spriteBatch.End();
	                    CutsceneManager.Draw(GraphicsDevice, spriteBatch, font);
	                }
	                else
	                {
	                    spriteBatch.End();
	                }
	            }
	            else if (CurrentScreen == Screen.Game)
	            {
	                // GameManager.Draw is called with no batch open, so the one opened above is
	                // closed first.
	                spriteBatch.End();
	                GameManager.Draw(GraphicsDevice, gameTime, ref spriteBatch, ref font);
	            }
	            else if (CurrentScreen == Screen.GameOver)
	            {
	                spriteBatch.Draw(GameOverScreen, new Rectangle(0, 0, 1280, 720), Color.White);
	                GameOverMenu.Draw(ref spriteBatch, ref font, new Color(GameManager.CurrentColor3), new Color(GameManager.CurrentColor1), new Color(GameManager.CurrentColor3));
	                spriteBatch.End();
	            }
	            else if (CurrentScreen == Screen.ThanksForPlaying)
	            {
	                // thanksFrame runs from 0 to 3 here. Update leaves this screen in the same
	                // frame it would reach 4, so Draw never sees that value.
	                Texture2D oSplash = thanksForPlaying01;
	                switch (thanksFrame)
	                {
	                    case 1:
	                        oSplash = thanksForPlaying02;
	                        break;
	                    case 2:
	                        oSplash = thanksForPlaying03;
	                        break;
	                    case 3:
	                        oSplash = thanksForPlaying04;
	                        break;
	                }
	                spriteBatch.Draw(oSplash, new Rectangle(0, 0, 1280, 720), Color.White);
	                spriteBatch.End();
	            }
	            else if (CurrentScreen == Screen.Credits)
	            {
	                GraphicsDevice.Clear(new Color(28, 40, 4));
	                spriteBatch.Draw(CreditsBackground, new Rectangle(0, 80, 1280, 480), Color.White);

	                int offset = 0;
	                foreach (string credit in credits)
	                {
	                    string s = credit;
	                    // Here credit lines are right-aligned at x=1100.
	                    spriteBatch.DrawString(font, s, new Vector2(1100 - font.MeasureString(s).X, CreditsY + offset),
	                        new Color(188, 208, 159));
	                    offset += 24;
	                }

	                // Ending the roll inside Draw changes CurrentScreen, so the title branch of
	                // Update takes over on the next frame, with the theme song restarted.
	                if (CreditsY + offset < 150)
	                {
	                    prologueTime = 0;
	                    GameManager.PlayerWatchedCredits = true;
	                    CurrentScreen = Screen.Title;
	                    GameManager.PlaySong(themeSongName);
	                }

	                spriteBatch.Draw(pixel, new Rectangle(0, 0, 1280, 150), new Color(GameManager.greenColor4));
	                spriteBatch.Draw(pixel, new Rectangle(0, 570, 1280, 150), new Color(GameManager.greenColor4));
	                spriteBatch.End();
	            }


	            // The alert and preset-palette overlays are drawn after the screen's batch is
	            // closed and before the frame batch below opens.
	            AlertHandler.Draw(spriteBatch);
	            PresetPaletteHandler.Draw(spriteBatch);
	            PointWrap = new SamplerState();
	            PointWrap.Filter = TextureFilter.Point;
	            PointWrap.AddressU = TextureAddressMode.Clamp;
	            PointWrap.AddressV = TextureAddressMode.Clamp;
	            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	                RasterizerState.CullNone, GameManager.ColorSwapEffect);
	                
					// Four black strips frame the 1280x720 image with a 10-pixel border on every
					// edge.
					spriteBatch.Draw(GameManager.BlackPixel, new Rectangle(0, 0, 1280, 10), Color.White);
					spriteBatch.Draw(GameManager.BlackPixel, new Rectangle(0, 0, 10, 720), Color.White);
					spriteBatch.Draw(GameManager.BlackPixel, new Rectangle(1270, 0, 10, 720), Color.White);
					spriteBatch.Draw(GameManager.BlackPixel, new Rectangle(0, 710, 1280, 10), Color.White);
	            spriteBatch.End();

	            // Drawing goes back to the window, which is cleared to black so the letterbox bars
	            // around the stretched image are black.
	            GraphicsDevice.SetRenderTarget(null);
	            GraphicsDevice.Clear(Color.Black);
	            spriteBatch.Begin();
	            // The whole target is stretched into the letterbox rectangle; for example, an
	            // 800x600 window gets destination (0, 75, 800, 450).
	            spriteBatch.Draw(sceneRenderTarget,
	                new Rectangle(0, DisplayOffsetY, (int)GameResolution.X, (int)GameResolution.Y),
	                new Rectangle(0, 0, 1280, 720), Color.White);
	            spriteBatch.End();
	        }
	        else
	        {
	            // The direct path draws at 1280x720 coordinates straight to the back buffer. It
	            // places the version text at y=640 instead of 535 and draws no black frame.
	            base.Draw(gameTime);
				SamplerState PointWrap = new SamplerState();
	            PointWrap.Filter = TextureFilter.Point;
	            PointWrap.AddressU = TextureAddressMode.Clamp;
	            PointWrap.AddressV = TextureAddressMode.Clamp;
	            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	                RasterizerState.CullNone, GameManager.ColorSwapEffect);


	            if (CurrentScreen == Screen.Title)
	            {
	                GraphicsDevice.Clear(new Color(28, 40, 4));
	                if (atLoadingScreen)
	                {
	                    spriteBatch.Draw(loadingScreen, new Rectangle(0, 0, 1280, 720), Color.White);
	                }
	                else
	                {
	                    TitleScreen.Draw(ref spriteBatch);
	                    if (TitleScreen.CurrentState == "idle")
	                    {
	                        mainMenu.Draw(ref spriteBatch, ref font, new Color(GameManager.greenColor2),
	                            new Color(GameManager.greenColor1), new Color(GameManager.greenColor3));
	                        if (ConfirmationBox.IsActive)
	                        {
	                            GameManager.SetColorPaletteImmediately(GameManager.greenColor1, GameManager.greenColor2,
	                                GameManager.greenColor3, GameManager.greenColor4);
	                            ConfirmationBox.Draw(spriteBatch);
	                        }

	                        spriteBatch.End();
				    spriteBatch.Begin(SpriteSortMode.Deferred,BlendState.AlphaBlend);
                            var text = BUILDDESCRIPTION + Assembly.GetExecutingAssembly().GetName().Version;
	                        spriteBatch.DrawString(font, text, new Vector2(1000, 640),
	                            new Color(GameManager.greenColor1));
	                    }
	                }

	                if (showingPrologue)
	                {
	                    spriteBatch.End();
	                    CutsceneManager.Draw(GraphicsDevice, spriteBatch, font);
	                }
	                else
	                {
	                    spriteBatch.End();
	                }
	            }
	            else if (CurrentScreen == Screen.Game)
	            {
	                spriteBatch.End();
	                GameManager.Draw(GraphicsDevice, gameTime, ref spriteBatch, ref font);
	            }
	            else if (CurrentScreen == Screen.GameOver)
	            {
	                spriteBatch.Draw(GameOverScreen, new Rectangle(0, 0, 1280, 720), Color.White);
	                GameOverMenu.Draw(ref spriteBatch, ref font, new Color(GameManager.CurrentColor3), new Color(GameManager.CurrentColor1), new Color(GameManager.CurrentColor3));
	                spriteBatch.End();
	            }
	            else if (CurrentScreen == Screen.ThanksForPlaying)
	            {
	                Texture2D oSplash = thanksForPlaying01;
	                switch (thanksFrame)
	                {
	                    case 1:
	                        oSplash = thanksForPlaying02;
	                        break;
	                    case 2:
	                        oSplash = thanksForPlaying03;
	                        break;
	                    case 3:
	                        oSplash = thanksForPlaying04;
	                        break;
	                }
	                spriteBatch.Draw(oSplash, new Rectangle(0, 0, 1280, 720), Color.White);
	                spriteBatch.End();
	            }
	            else if (CurrentScreen == Screen.Credits)
	            {
	                GraphicsDevice.Clear(new Color(28, 40, 4));
	                spriteBatch.Draw(CreditsBackground, new Rectangle(0, 80, 1280, 480), Color.White);

	                int offset = 0;
	                foreach (string credit in credits)
	                {
	                    string s = credit;
	                    spriteBatch.DrawString(font, s, new Vector2(1100 - font.MeasureString(s).X, CreditsY + offset),
	                        new Color(188, 208, 159));
	                    offset += 24;
	                }

	                if (CreditsY + offset < 150)
	                {
	                    prologueTime = 0;
	                    GameManager.PlayerWatchedCredits = true;
	                    CurrentScreen = Screen.Title;
	                    GameManager.PlaySong(themeSongName);
	                }
	                spriteBatch.Draw(pixel, new Rectangle(0, 0, 1280, 150), new Color(GameManager.greenColor4));
	                spriteBatch.Draw(pixel, new Rectangle(0, 570, 1280, 150), new Color(GameManager.greenColor4));
	                spriteBatch.End();
	            }

	            AlertHandler.Draw(spriteBatch);
	            PresetPaletteHandler.Draw(spriteBatch);
	            // When an overlay texture is set, it is tiled in a 4x4 grid of 320x180 cells (x 0
	            // to 960, y 0 to 540), which covers the full 1280x720 frame.
	            if (GameManager.CurrentGridOverlay != null)
	            {
	                PointWrap = new SamplerState();
	                PointWrap.Filter = TextureFilter.Point;
	                PointWrap.AddressU = TextureAddressMode.Clamp;
	                PointWrap.AddressV = TextureAddressMode.Clamp;
	                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	                    RasterizerState.CullNone, GameManager.ColorSwapEffect);
	                try
	                {
	                    for (int x = 0; x <= 960; x += 320)
	                    {
	                        for (int y = 0; y <= 540; y += 180)
	                        {
	                            spriteBatch.Draw(GameManager.CurrentGridOverlay, new Rectangle(x, y, 320, 180), Color.White);
	                        }
	                    }
	                }
	                catch
	                {
	                }

	                spriteBatch.End();
	            }
	            else
	            {
	                PointWrap = new SamplerState();
	                PointWrap.Filter = TextureFilter.Point;
	                PointWrap.AddressU = TextureAddressMode.Clamp;
	                PointWrap.AddressV = TextureAddressMode.Clamp;
	                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, PointWrap, DepthStencilState.Default,
	                    RasterizerState.CullNone, GameManager.ColorSwapEffect);
	               
	                spriteBatch.End();
	            }

	        }
	    }
        /// <summary>
        /// Clears and refills the title menu from the current demo, save, completion and cheat
        /// state. Each item's action does not switch screens itself; it passes its work to
        /// TitleScreen.PlayTransition as a delegate.
        /// </summary>
        void BuildTitleMenuItems()
        {
            mainMenu.MenuItems.Clear();

            if (GameManager.IsDemoMode)
            {
                // Demo mode offers only this item plus CREDITS and EXIT GAME. It starts a fresh
                // game at demo level 1 with the opening cutscene and the first map loaded.
                mainMenu.MenuItems.Add("PLAY DEMO", new MenuItem("PLAY DEMO", true, new InvokeMenuItem(delegate
                {
                    TitleScreen.PlayTransition(new TitleScreenInvoke(delegate
                    {
                        GameManager.CreateNewGame();
                        GameManager.BackToTitleScreen();
                        CurrentScreen = Screen.Game;
                        GameManager.DemoLevel = 1;
                        EnemyHandler.OnScreenEnemies.Clear();
                        GameManager.ShowingCutscene = true;
                        CutsceneManager.Initialize("washingtondc", GameManager.contentManager);
                        MapHandler.MapName = "WASHINGTONDC";
                        MapHandler.TitleBar = GameManager.TitleBar;
                        GameManager.LoadWashingtonDC();
                        GameManager.ShowingWorldMap = false;
                        GameManager.PlayingUSAComplete = false;
                    }));
                })));
            }
            else
            {
                // CONTINUE is offered only when a save file exists at the time the menu is built.
                if (GameDataStorage.HasSaveFile)
                {
                    // Loads the saved state, clears the battery count for the level and any
                    // showing overlays, resets cutscenes and palettes, and opens the world map's
                    // unlock sequence.
                    mainMenu.MenuItems.Add("CONTINUE", new MenuItem("CONTINUE", true, new InvokeMenuItem(delegate
                    {
                        TitleScreen.PlayTransition(new TitleScreenInvoke(delegate
                        {
                            CurrentScreen = Screen.Game;
                            GameManager.BackToTitleScreen();
                            GameManager.ResetFadeIn();
                            GameManager.LoadGameState();
                            GameManager.BatteriesCollectedThisLevel = 0;

                            GameManager.ClearShowing();
                            GameManager.ResetCutscenes();
                            PresetPaletteHandler.Init();
                            WorldMapHandler.ShowUnlockSequence(delegate()
                            {
                            }, 0);
                            WorldMapHandler.ResetInput();
                        }));
                    })));
                }
                // With a save file, a confirmation box must be accepted before the new game
                // starts, because the old save data will be lost. Without a save file the
                // transition starts at once.
                mainMenu.MenuItems.Add("START NEW GAME", new MenuItem("START NEW GAME", true, new InvokeMenuItem(delegate
                {
                    if (GameDataStorage.HasSaveFile)
                    {
                        string question =
                            "Are you sure you want to\nstart a new game? All\nprevious save data will be\nlost! ";
                        ConfirmInvoke yesInvoke = new ConfirmInvoke(delegate
                        {
                            TitleScreen.PlayTransition(new TitleScreenInvoke(delegate
                            {
                                GameManager.CreateNewGame();
                                // When GameManager.PlayerCompletedDRYCode is set, the new game
                                // starts with its energy unit count and total both at 1.
                                if (GameManager.PlayerCompletedDRYCode)
                                {
                                    GameManager.PlayerCollectedEnergyUnitCount = 1;
                                    GameManager.TotalEnergyUnits = 1;
                                }
                                CurrentScreen = Screen.Game;
                                GameManager.BackToTitleScreen();
                                EnemyHandler.OnScreenEnemies.Clear();
                                GameManager.ShowingCutscene = true;
                                CutsceneManager.Initialize("washingtondc", GameManager.contentManager);
                                MapHandler.MapName = "WASHINGTONDC";
                                MapHandler.TitleBar = GameManager.TitleBar;
                                GameManager.LoadWashingtonDC();
                                GameManager.ShowingWorldMap = false;
                                GameManager.PlayingUSAComplete = false;
                            }));
                        });
                        ConfirmationBox.Initialize(question, yesInvoke);
                    }
                    else
                    {
                        TitleScreenInvoke invk = new TitleScreenInvoke(delegate
                        {
                            CurrentScreen = Screen.Game;
                            GameManager.BackToTitleScreen();
                            EnemyHandler.OnScreenEnemies.Clear();
                            GameManager.ShowingCutscene = true;

                            CutsceneManager.Initialize("washingtondc", GameManager.contentManager);
                            MapHandler.MapName = "WASHINGTONDC";
                            MapHandler.TitleBar = GameManager.TitleBar;
                            GameManager.LoadWashingtonDC();
                            GameManager.ShowingWorldMap = false;
                            GameManager.PlayingUSAComplete = false;
                        });
                        TitleScreen.PlayTransition(invk);
                    }
                })));
                // This item appears only once the game has been finished or the cheat code
                // entered, and only after the next rebuild of this list.
                if (GameManager.PlayerFinishedGame() || GameManager.EnteredBossRushCheatCode)
                {
                    mainMenu.MenuItems.Add("BOSS RUSH!!", new MenuItem("BOSS RUSH!!", true, new InvokeMenuItem(delegate
                    {
                        TitleScreen.PlayTransition(new TitleScreenInvoke(delegate
                        {

                            GameManager.ShowingCutscene = true;
                            CutsceneManager.Initialize("missing", GameManager.contentManager);
                            MapHandler.MapName = "BOSSRUSH";
                            MapHandler.TitleBar = GameManager.TitleBar;
                            CurrentScreen = Screen.Game;
                            GameManager.ResetFadeIn();
                            GameManager.LoadBossRush();
                        }));

                    })));
                }
            }
            // Credits are always offered. The roll starts at y=570 with its own song and a reset
            // step timer.
            mainMenu.MenuItems.Add("CREDITS", new MenuItem("CREDITS", true, new InvokeMenuItem(delegate
            {
                TitleScreen.PlayTransition(new TitleScreenInvoke(delegate
                {
                    CurrentScreen = Screen.Credits;
                    GameManager.PlaySong(creditsSongName);
                    CreditsY = 570;
                    CreditTime = 0;
                }));
            })));
            // Exit runs through the title transition as well, so the program closes only when the
            // transition delegate runs.
            mainMenu.MenuItems.Add("EXIT GAME", new MenuItem("EXIT GAME", true, new InvokeMenuItem(delegate
            {
                TitleScreen.PlayTransition(new TitleScreenInvoke(delegate
                {
                    Exit();
                }));
            })));
        }
    }
}
