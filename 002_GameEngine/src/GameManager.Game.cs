using System;
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's host: start-up, the frame loop, screens, audio, palettes, input and overlays.
    /// </summary>
    public partial class GameManager
    {
        public static string AssemblyDirectory;
        public static Texture2D AwardmentDetail;
        public static void BackToTitleScreen() { }
        public static Texture2D BlackPixel;
        public static List<string> BuildCredits() { throw new NotImplementedException(); }
        public static bool CanShowUpgradeBuyScreen;
        public static Texture2D CheckboxCheckedOff;
        public static Texture2D CheckboxCheckedOn;
        public static Texture2D CheckboxUncheckedOff;
        public static Texture2D CheckboxUncheckedOn;
        public static void ClearScreen() { }
        public static void ClearShowing() { }
        public static Effect ColorSwapEffect;
        public static void Continue() { }
        public static void CreateNewGame() { }
        public static Vector4 CurrentColor1;
        public static Vector4 CurrentColor2;
        public static Vector4 CurrentColor3;
        public static Vector4 CurrentColor4;
        public static Texture2D CurrentGridOverlay;
        public static int CurrentScrapAnimation;
        public static bool DebugMode;
        public static Texture2D DebugPixel;
        public static int DemoLevel;
        public static void Draw(GraphicsDevice g, GameTime t, ref SpriteBatch sb, ref SpriteFont f) { }
        public static void DrawSavingGameState(SpriteBatch a0, Color a1, Color a2) { }
        public static Texture2D EnergyCellIcon;
        public static void ExitDemo() { }
        public static void ExitGame() { }
        public static Buttons GAMEPAD_ARCCANNON;
        public static Buttons GAMEPAD_BACKDASH;
        public static Buttons GAMEPAD_JETPACK;
        public static Buttons GAMEPAD_JUMP;
        public static Buttons GAMEPAD_PAUSE;
        public static Buttons GAMEPAD_POWERUPS;
        public static Buttons GAMEPAD_SHOOT;
        public static bool GameIsOver;
        public static Texture2D GetButtonImage(Buttons b) { throw new NotImplementedException(); }
        public static string GetButtonLabel(Buttons b) { throw new NotImplementedException(); }
        public static bool GoBackToTitleScreen;
        public static bool GoToThankYouScreen;
        public static GraphicsDevice Graphics;
        public static Texture2D InfoBoxImage;
        public static void Initialize(GraphicsDevice g, ContentManager c, bool b) { }
        public static void InitializeInfoBox(string a0) { }
        public static bool IsCustomPalette() { throw new NotImplementedException(); }
        public static bool IsDemoMode;
        public static bool IsFullscreen;
        public static bool IsPlayingBossTheme;
        public static Keys KEY_ARCCANNON;
        public static Keys KEY_BACKDASH;
        public static Keys KEY_DOWN;
        public static Keys KEY_JETPACK;
        public static Keys KEY_JUMP;
        public static Keys KEY_LEFT;
        public static Keys KEY_PAUSE;
        public static Keys KEY_POWERUPS;
        public static Keys KEY_RIGHT;
        public static Keys KEY_SHOOT;
        public static Keys KEY_UP;
        public static GameTime LastGameTime;
        public static bool LightingEffectsEnabled;
        public static bool MapLoaded;
        public static Vector2 OldCameraPosition;
        public static Texture2D PaletteSwatch;
        public static Texture2D PaletteSwatchOn;
        public static Texture2D PaletteView;
        public static Texture2D PaletteViewOn;
        public static void PauseGame() { }
        public static GameEngine.Menu PauseMenu;
        public static Texture2D PauseMenuMarkerDark;
        public static GameEngine.Forms.Form PauseMenuOptionsForm;
        public static GameEngine.Forms.Form PauseMenuPowerupsForm;
        public static GameEngine.Forms.Form PauseMenuPresetPalettesForm;
        public static Texture2D PausePanelLogo;
        public static bool Paused;
        public static Texture2D Pixel1;
        public static Texture2D Pixel2;
        public static Texture2D Pixel3;
        public static void PlaySong(string a0) { }
        public static bool PlayerFinishedGame() { throw new NotImplementedException(); }
        public static Texture2D PowerupArrowLeft;
        public static Texture2D PowerupArrowRight;
        public static Texture2D PowerupCellEmpty;
        public static Texture2D PowerupCellFull;
        public static Texture2D PowerupCellMissing;
        public static bool PowerupsMenuEnabled;
        public static void PreInitialize(GraphicsDevice g, ContentManager c, bool b1, bool doubleScale) { }
        public static void PulseColorPalette(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4, int time) { }
        public static bool PulsingBits;
        public static GameEngine.AnimationHelper RadArcShotAnimationHelper;
        public static Texture2D RadArcShotSpritesheet;
        public static GameEngine.AnimationHelper RadShotAnimationHelper;
        public static Texture2D RadShotSpritesheet;
        public static int RandomDrYDialogueMax;
        public static int RandomDrYDialogueMin;
        public static Dictionary<string, Texture2D> RenderedLayers;
        public static void Reset() { }
        public static void ResetCutscenes() { }
        public static void ResetFadeIn() { }
        public static GameEngine.AnimationHelper ScrapAnimationHelper1;
        public static GameEngine.AnimationHelper ScrapAnimationHelper2;
        public static GameEngine.AnimationHelper ScrapAnimationHelper3;
        public static GameEngine.AnimationHelper ScrapAnimationHelper4;
        public static Texture2D ScrapHealthpack;
        public static Texture2D ScrapMetalIcon;
        public static Texture2D ScrapSpritesheet;
        public static Texture2D Scrollbar;
        public static Texture2D ScrollbarNotch;
        public static void SetColorPalette(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4, int time) { }
        public static void SetColorPaletteImmediately(Vector4 c1, Vector4 c2, Vector4 c3, Vector4 c4) { }
        public static void SetMusicVolume() { }
        public static void SetMusicVolumeLower() { }
        public static void ShakeScreen() { }
        public static void ShowDrainHazard() { }
        public static void ShowExhaustedPalette() { }
        public static void ShowLeaderboard() { }
        public static void ShowStageClear(Action onDone) { }
        public static void ShowStoryText(string tileName, string text, int percentTime, string align, bool playerTriggered) { }
        public static bool ShowingBeastiary;
        public static bool ShowingCutscene;
        public static bool ShowingJukebox;
        public static bool ShowingLeaderboard;
        public static bool ShowingSlotMachine;
        public static bool ShowingStageClear;
        public static bool ShowingStoryBox;
        public static bool ShowingUpgradeBuyScreen;
        public static bool ShowingWorldMap;
        public static Texture2D SlideBar;
        public static Texture2D SlideBarNotch;
        public static Texture2D SlideBarNotchOn;
        public static float SoundVolume;
        public static void SpawnStuffBottom(GameTime a0) { }
        public static void SpawnStuffLeft(GameTime a0) { }
        public static void SpawnStuffRight(GameTime a0) { }
        public static void SpawnStuffTop(GameTime a0) { }
        public static int SpriteScale;
        public static Texture2D Static;
        public static Dictionary<string, string> StoryText;
        public static Dictionary<string, string> StoryTextAlign;
        public static Dictionary<string, int> StoryTextPercentTime;
        public static Dictionary<string, bool> StoryTextPlayerTriggered;
        public static int TileHeight;
        public static Texture2D TileMarker;
        public static int TileWidth;
        public static Texture2D TitleBar;
        public static bool ToggleFullScreen;
        public static void TriggerStoryText(string image, string text, int percentTime, string align, Buttons button, int buttonX = 0, int buttonY = 0) { }
        public static void TriggerStoryTextFromPlayer() { }
        public static void UpdateGame(GameTime gameTime) { }
        public static void UpdateAudio() { }
        public static Texture2D UpgradeBuyScreenImage;
        public static bool UsingGamepad;
        public static SpriteBatch _spriteBatch;
        public static GameEngine.Camera camera;
        public static ContentManager contentManager;
        public static Color defaultColor1;
        public static Color defaultColor2;
        public static Color defaultColor3;
        public static Color defaultColor4;
        public static SpriteFont font;
        public static SpriteFont fontBig;
        public static Vector4 greenColor1;
        public static Vector4 greenColor2;
        public static Vector4 greenColor3;
        public static Vector4 greenColor4;
        public static AudioCategory musicCategory;
        public static GameEngine.Player player;
        public static PlayerIndex playerIndex;
        public static Random random;
        public static int shakeX;
        public static int shakeY;
        public static bool shakingScreen;
        public static SoundBank soundBank;
        public static World world;
        public static World worldPowerups;
    }
}
