/*
 * Main XNA game object: it builds the engine's managers, adds them as components and services, and
 * also acts as an entity in the behavior tree, so tree nodes can run game-wide tasks such as
 * choosing a storage device or taking a screenshot. Update stores the current GameTime before the
 * components run; Draw renders behavior-tree output through the graphics manager and then
 * publishes frame-rate and frame-time values. Screen size and frame rate are exposed as settings
 * registered by name.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;
using GameEngine.Audio;
using GameEngine.Behavior;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Input;

namespace GameEngine
{
    public partial class GameManager : Game, IHasBehavior
    {
        #region properties
        public AudioManager AudioManager { get; protected set; }
        public InputManager InputManager { get; protected set; }
        public GraphicsManager GraphicsManager { get; protected set; }
        public EventManager EventManager { get; protected set; }
        public ResourceManager ResourceManager { get; protected set; }
        public BehaviourTreeManager BehaviorTreeManager { get; protected set; }

        public static bool Pruchased = false;
        /// <summary>
        /// Read live from the Guide on each access.
        /// </summary>
        public static bool IsTrial
        {
            get
            {
                if (Guide.IsTrialMode)
                    return true;
                return false;
            }
        }
        public StorageDevice StorageDevice { get; protected set; }
        #endregion

        #region members

        #region game
        /// <summary>
        /// Root of the behavior tree run for the game itself, exposed through the Behavior property
        /// at the end of the class.
        /// </summary>
        protected BehaviorNode _Behavior = null;

        public Setting<uint> ScreenWidth;
        public Setting<uint> ScreenHeight;
        /// <summary>
        /// Frames counted during the last full second, written by Draw; it stays 0 until the first
        /// second has passed.
        /// </summary>
        public Setting<uint> FPS;
        public Setting<int> FrameTime;
        /// <summary>
        /// Milliseconds and frames gathered since the frame rate was last published.
        /// </summary>
        protected float frameTimer = 0;
        protected uint frameCounter = 0;
        /// <summary>
        /// Time of the current frame, stored at the start of Update for code that gets no GameTime
        /// argument.
        /// </summary>
        public GameTime GameTime;
        #endregion

        #region storage
        /// <summary>
        /// Seconds waited before the first storage prompt; it is never reset, so later prompts open
        /// without that wait.
        /// </summary>
        private float counter = 0.0f;
        /// <summary>
        /// Pending storage-selector request; null while nothing is being asked or after a pick
        /// returned no device.
        /// </summary>
        IAsyncResult result;
        #endregion

        #region behavior
        protected bool _Enabled;
        #endregion
        #endregion

        #region constructor
        public GameManager()
            : base()
        {
            ScreenWidth = new Setting<uint>(1280);
            ScreenHeight = new Setting<uint>(720);
            FPS = new Setting<uint>(0);
            FrameTime = new Setting<int>(0);
            _Enabled = true;

            // Registered by name so other code can look these settings up through SettingsManager.
            SettingsManager.Instance.RegisterSetting("ScreenWidth", ScreenWidth);
            SettingsManager.Instance.RegisterSetting("ScreenHeight", ScreenHeight);
            SettingsManager.Instance.RegisterSetting("FPS", FPS);

            // Input starts with the window's client size at construction time.
            InputManager = new InputManager(new Vector2(Window.ClientBounds.Width, Window.ClientBounds.Height), this);
            GraphicsManager = new GraphicsManager(this);
            EventManager = new EventManager(this);
            ResourceManager = new ResourceManager(this);
            BehaviorTreeManager = new BehaviourTreeManager(this);
            AudioManager = new AudioManager(this);

            Content.RootDirectory = "Content";

            Components.Add(GraphicsManager);
            Components.Add(InputManager);
            Components.Add(EventManager);
            Components.Add(BehaviorTreeManager);
            Components.Add(AudioManager);
            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));

            // Lets code holding only the service container find the graphics manager.
            Services.AddService(typeof(GraphicsManager), GraphicsManager);

            // Every behavior node reaches the game through this static field; the game then
            // registers itself so its own behavior tree is run.
            BehaviorNode.Game = this;
            BehaviorTreeManager.AddEntity(this);

            // An EXIT event ends the game.
            EventManager.RegisterListener("EXIT", Exit);
        }
        #endregion

        #region event handlers
        protected override void OnActivated(object sender, EventArgs args)
        {
            base.OnActivated(sender, args);

            // The mouse is held at the window center only while the window has focus and released
            // when focus is lost.
            InputManager.KeepMouseCentered = true;
        }
        protected override void OnDeactivated(object sender, EventArgs args)
        {
            base.OnDeactivated(sender, args);

            InputManager.KeepMouseCentered = false;
        }
        #endregion

        #region behavoir
        /// <summary>
        /// Behavior-tree task that returns Running until a storage device is chosen and Success
        /// from then on. It waits one second of gathered game time, with the Guide hidden, before
        /// opening the selector, then polls the request each frame; a pick that gives no device
        /// clears the request so the selector opens again. Example: at 60 frames per second the
        /// first prompt opens after about 60 calls.
        /// </summary>
        protected NodeStatus InitializeStorageDevice(GameTime gametime)
        {
            if (this.StorageDevice != null)
                return NodeStatus.Success;

            try
            {
                // no result, start asking
                if (result == null && !Guide.IsVisible)
                {
                    counter += (float)gametime.ElapsedGameTime.TotalSeconds;
                    if (counter >= 1)
                        result = Guide.BeginShowStorageDeviceSelector(null, null);
                }
                // A completed request with a null device means nothing was picked; the request is
                // dropped so a new one starts.
                if (result != null && result.IsCompleted)
                {
                    StorageDevice = Guide.EndShowStorageDeviceSelector(result);
                    if (result.IsCompleted && StorageDevice != null)
                    {
                        return NodeStatus.Success;
                    }
                    else
                    {
                        result = null;
                        return NodeStatus.Running;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the Guide calls clears the device, and the task still reports
                // Running.
                StorageDevice = null;
            }
            return NodeStatus.Running;
        }
        /// <summary>
        /// Callback form of the same selection: it keeps the request only when a device was
        /// obtained and clears it otherwise.
        /// </summary>
        private void StorageSelected(IAsyncResult result)
        {
            if (result.IsCompleted)
            {
                StorageDevice = Guide.EndShowStorageDeviceSelector(result);
                if (!result.IsCompleted || StorageDevice == null)
                    this.result = null;
                else
                    this.result = result;
            }
            else
                this.result = null;
        }
        #endregion

        #region XNA methods
        protected override void Initialize()
        {
            base.Initialize();
        }

        #region screenshot tasks and methods

        /// <summary>
        /// Behavior-tree task that asks the graphics manager for a screenshot and succeeds at once.
        /// </summary>
        public NodeStatus CaptureScreenshot(GameTime time)
        {
            GraphicsManager.CaptureScreenShot();
            return NodeStatus.Success;
        }

        #endregion

        protected override void LoadContent()
        {
        }
        protected override void UnloadContent()
        {
        }
        protected override void Update(GameTime gameTime)
        {
            // Stored before base.Update so the components updated there can read this frame's
            // time.
            GameTime = gameTime;

            base.Update(gameTime);
        }
        protected override void Draw(GameTime gameTime)
        {
            // draw last frame, since we draw-and-then-clear lists, the order of updating and drawing is important
            BehaviorTreeManager.Draw();
            GraphicsManager.Draw();

            // update FPS stuff
            if (frameTimer >= 1000)
            {
                // Once a full second of frame time has gathered, the frame count is published and
                // both counters restart; the publishing frame itself is neither counted nor timed.
                // Example: 60 frames of about 16.7 ms bring the timer to about 1000, and the 61st
                // frame publishes 60.
                FPS.SetValue(frameCounter);
                frameCounter = 0;
                frameTimer = 0;
            }
            else
            {
                frameCounter++;
                frameTimer += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            }

            // The elapsed game time of the last frame in milliseconds, truncated to a whole number.
            FrameTime.SetValue((int)gameTime.ElapsedGameTime.TotalMilliseconds);
            base.Draw(gameTime);
        }
        #endregion

        #region gamemanager entity
        public BehaviorNode Behavior { get { return _Behavior; } set { _Behavior = value; } }
        /// <summary>
        /// The game acts in the behavior tree as an entity with the fixed ID int.MaxValue; writes
        /// are ignored.
        /// </summary>
        public int ID { get { return int.MaxValue; } set { } }
        public bool Enabled { get { return _Enabled; } set { _Enabled = value; } }
        /// <summary>
        /// Fixed template name; writes are ignored.
        /// </summary>
        public string TemplateName { get { return "MainApplication"; } set { } }
        #endregion
    }
}
