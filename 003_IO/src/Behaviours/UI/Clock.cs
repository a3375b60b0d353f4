/*
 * Shows an analog clock: a ring sprite with an hour hand and a minute hand, sized from the screen
 * height and ClockScale, with the hands turned from the public Hour and Minute fields. Callers set
 * Position, Hour and Minute. Update then places both hands at the ring's position and rotates
 * them, and Draw queues the three sprites. The Size, Alpha, Color and Priority setters push one
 * value to all three sprites, and setting ClockScale resizes them again from the screen height,
 * replacing any earlier Size.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Graphics;
using GameEngine.Entities.Scene;

namespace IO.Behaviours.UI
{
    public class Clock : BehaviorNode
    {
        /// <summary>
        /// Any float is accepted. Update wraps it modulo 12, and fractions leave the hand between
        /// hour marks.
        /// </summary>
        public float Hour;

        /// <summary>
        /// Wrapped modulo 60 by Update.
        /// </summary>
        public float Minute;

        private Sprite clockRing;

        /// <summary>
        /// Both hands come from the same ClockArrow template and differ only in size.
        /// </summary>
        private Sprite clockArrowHours;

        private Sprite clockArrowMinutes;

        private float screenWidth;

        private float screenHeight;

        private Vector2 halfClockRingSize;

        /// <summary>
        /// Setting this resizes all three sprites at once through ResizeSprites.
        /// </summary>
        public float ClockScale
        {
            get
            {
                return _ClockScale;
            }
            set
            {
                _ClockScale = value;
                ResizeSprites();
            }
        }

        /// <summary>
        /// Copied to the ring, and through it to both hands, on every Update.
        /// </summary>
        public Vector2 Position = Vector2.Zero;

        public Vector2 Size
        {
            get
            {
                return new Vector2(clockRing.SpriteState.Width, clockRing.SpriteState.Height);
            }
            // Sizes the hands from the given ring size: the hour hand is 40% of the height and 20%
            // of the width, the minute hand 20% and 10%. A later ClockScale change overwrites
            // these with screen-based sizes.
            set
            {
                float height = value.Y;
                float width = value.X;

                halfClockRingSize = new Vector2(width / 2.0f, height / 2.0f);
                clockRing.SpriteState.Width = width;
                clockRing.SpriteState.Height = height;
                clockRing.SpriteState.Center = new Vector3(width / 2.0f, height / 2.0f, 0.0f);
                float arrowHeight = height * 0.4f;
                float arrowWidth = width * 0.2f;
                clockArrowHours.SpriteState.Width = arrowWidth;
                clockArrowHours.SpriteState.Height = arrowHeight;
                // Putting the center at the middle of the bottom edge makes each hand turn about
                // its base.
                clockArrowHours.SpriteState.Center = new Vector3(arrowWidth / 2.0f, arrowHeight, 0.0f);

                arrowHeight = height * 0.2f;
                arrowWidth = width * 0.1f;
                clockArrowMinutes.SpriteState.Width = arrowWidth;
                clockArrowMinutes.SpriteState.Height = arrowHeight;
                clockArrowMinutes.SpriteState.Center = new Vector3(arrowWidth / 2.0f, arrowHeight, 0.0f);
            }
        }

        public float Alpha
        {
            // Each sprite is clamped to a maximum captured from the template at construction, so
            // fading up never exceeds the template alpha; the minute hand uses the hour hand's
            // maximum.
            set
            {
                clockRing.Alpha = MathHelper.Clamp(value, 0.0f, maxRingAlpha);
                clockArrowHours.Alpha = MathHelper.Clamp(value, 0.0f, maxArrowAlpha);
                clockArrowMinutes.Alpha = MathHelper.Clamp(value, 0.0f, maxArrowAlpha);
            }
        }

        float maxRingAlpha = 1.0f;

        float maxArrowAlpha = 1.0f;

        public Color Color
        {
            set
            {
                clockRing.SpriteState.Color = value;
                clockArrowHours.SpriteState.Color = value;
                clockArrowMinutes.SpriteState.Color = value;
            }
        }

        public int Priority
        {
            // All three sprites share one priority.
            set
            {
                clockRing.SpriteState.Priority = value;
                clockArrowMinutes.SpriteState.Priority = value;
                clockArrowHours.SpriteState.Priority = value;
            }
        }

        float _OffsetRotation;

        /// <summary>
        /// Rotates the ring itself and is added to both hands' angles in Update, so the whole face
        /// turns together.
        /// </summary>
        public float OffsetRotation
        {
            get
            {
                return _OffsetRotation;
            }
            set
            {
                _OffsetRotation = value;
                clockRing.SpriteState.Rotation = value;
            }
        }


        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor's
        /// ResizeSprites uses 0.8.
        /// </summary>
        float _ClockScale = 0.8f;


        public Clock()
            : base()
        {
            // The uint settings are stored as floats for the size arithmetic.
            screenWidth = GameEngine.Core.SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            screenHeight = GameEngine.Core.SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            clockRing = GameEngine.Core.EntityFactory.Instance.GetInstance<Sprite>("ClockRing");
            clockArrowHours = GameEngine.Core.EntityFactory.Instance.GetInstance<Sprite>("ClockArrow");
            clockArrowMinutes = GameEngine.Core.EntityFactory.Instance.GetInstance<Sprite>("ClockArrow");

            // The alpha limits come from the factory sprites before any Alpha value is set.
            maxRingAlpha = clockRing.Alpha;
            maxArrowAlpha = clockArrowHours.Alpha;

            ResizeSprites();
        }

        /// <summary>
        /// Resizes the clock sprites based on the ClockScale property.
        /// </summary>
        private void ResizeSprites()
        {
            // Each sprite keeps its texture's aspect ratio; casting the height to float avoids
            // integer division.
            float aspect = clockRing.SpriteState.Texture.Rectangle.Width / (float)clockRing.SpriteState.Texture.Rectangle.Height;
            // Heights are fractions of the screen height times the scale. At a height of 720 and a
            // scale of 0.8, the ring is 69.12 high, the hour hand 23.04 and the minute hand
            // 27.648.
            float height = screenHeight * 0.12f * _ClockScale;
            float width = height * aspect;
            clockRing.SpriteState.Width = width;
            clockRing.SpriteState.Height = height;
            clockRing.SpriteState.Center = new Vector3(width / 2.0f, height / 2.0f, 0.0f);

            aspect = clockArrowHours.SpriteState.Texture.Rectangle.Width / (float)clockArrowHours.SpriteState.Texture.Rectangle.Height;
            height = screenHeight * 0.04f * _ClockScale;
            width = height * aspect;
            clockArrowHours.SpriteState.Width = width;
            clockArrowHours.SpriteState.Height = height;
            clockArrowHours.SpriteState.Center = new Vector3(width / 2.0f, height , 0.0f);

            aspect = clockArrowMinutes.SpriteState.Texture.Rectangle.Width / (float)clockArrowMinutes.SpriteState.Texture.Rectangle.Height;
            height = screenHeight * 0.05f * _ClockScale;
            width = height * aspect;
            clockArrowMinutes.SpriteState.Width = width;
            clockArrowMinutes.SpriteState.Height = height;
            clockArrowMinutes.SpriteState.Center = new Vector3(width / 2.0f, height, 0.0f);

            halfClockRingSize = new Vector2(clockRing.SpriteState.Width / 2.0f, clockRing.SpriteState.Height / 2.0f);
        }


        public override NodeStatus Update(GameTime time)
        {
            clockRing.Position2D = Position;

            // A full turn is 12 hours or 60 minutes. Hour 15 gives t = 0.25, a quarter turn (π/2)
            // plus the offset, and Minute 45 gives 0.75. The C# remainder keeps the sign, so Hour
            // -3 gives -π/2, the same position as 9.
            float t = (Hour % 12.0f) / 12.0f;

            clockArrowHours.SpriteState.Rotation = MathHelper.Pi * 2.0f * t +_OffsetRotation;
            clockArrowHours.Position2D = clockRing.Position2D;

            t = (Minute % 60.0f) / 60.0f;
            clockArrowMinutes.SpriteState.Rotation = MathHelper.Pi * 2.0f * t +_OffsetRotation;
            clockArrowMinutes.Position2D = clockRing.Position2D;

            return GameEngine.Core.NodeStatus.Succeeded;
        }


        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(clockArrowMinutes);
            Game.GraphicsManager.AddRenderable(clockArrowHours);
            Game.GraphicsManager.AddRenderable(clockRing);

            base.Draw();
        }
    }
}
