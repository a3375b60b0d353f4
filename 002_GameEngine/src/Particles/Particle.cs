/*
 * A single particle that moves by its velocity each update and is drawn relative to the game
 * camera. It draws either as a rotated, tinted copy of its own texture or, for scrap bits, as the
 * current frame of one of three shared scrap animations. The bit constructor takes the next slot
 * from GameManager.CurrentScrapAnimation, cycling 1, 2, 3, so successive bits alternate
 * animations. Update counts TTL down and applies velocity, spin and gravity. Draw reads the camera
 * position and falls back to screen coordinates if that read ever throws.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine;

namespace GameEngine.Particles
{
    public class Particle
    {
        #region property values

        private Texture2D _texture;
        private Vector2 _position;
        /// <summary>
        /// Cleared for good the first time reading the camera position throws in Draw. From then on
        /// the particle draws without the camera offset.
        /// </summary>
        bool CameraExists = true;
        /// <summary>
        /// v is scratch space for Update. Velocity is a property returning a Vector2 copy, so its Y
        /// can't be changed in place; the vector is copied out, changed and assigned back.
        /// </summary>
        private Vector2 _velocity, v = new Vector2();
        private float _angle;
        private float _angularVelocity;
        private Color _color;
        private float _size;
        private int _ttl;
        private float _gravity;
        int cameraX = 0;
        int cameraY = 0;
        bool isBit = false;
        int bitAnimation = 0;
        #endregion //property values end

        #region facade
        public Texture2D Texture
        {
            get { return _texture; }
            set { _texture = value; }
        }

        public Vector2 Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public Vector2 Velocity
        {
            get { return _velocity; }
            set { _velocity = value; }
        }

        public float Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        public float AngularVelocity
        {
            get { return _angularVelocity; }
            set { _angularVelocity = value; }
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public float Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public int TTL
        {
            get { return _ttl; }
            set { _ttl = value; }
        }

        public float Gravity
        {
            get { return _gravity; }
            set { _gravity = value; }
        } 
        #endregion //facade end

        #region constructors

        public Particle(Texture2D texture, Vector2 position,
            Vector2 velocity, float angle, float angularVelocity,
            Color color, float size, int ttl, float gravity, bool cameraExists, bool isbit)
        {
            Texture = texture;
            Position = position;
            Velocity = velocity;
            Angle = angle;
            AngularVelocity = angularVelocity;
            Color = color;
            Size = size;
            TTL = ttl;
            Gravity = gravity;
            CameraExists = cameraExists;
            isBit = isbit;

            // Rotates the shared counter through 1 to 3. For example, a counter of 3 becomes 4 and
            // wraps to 1, so this bit uses helper 1.
            GameManager.CurrentScrapAnimation++;
            if (GameManager.CurrentScrapAnimation > 3)
            {
                GameManager.CurrentScrapAnimation = 1;
            }
            bitAnimation = GameManager.CurrentScrapAnimation;
        }

        /// <summary>
        /// Non-bit particle: isBit stays false and bitAnimation stays 0, so Draw uses the
        /// particle's own texture, color and angle.
        /// </summary>
        public Particle(Texture2D texture, Vector2 position,
            Vector2 velocity, float angle, float angularVelocity,
            Color color, float size, int ttl, float gravity, bool cameraExists)
        {
            Texture = texture;
            Position = position;
            Velocity = velocity;
            Angle = angle;
            AngularVelocity = angularVelocity;
            Color = color;
            Size = size;
            TTL = ttl;
            Gravity = gravity;
            CameraExists = cameraExists;
        }

        #endregion //constructors end

        #region methods

        public void Update()
        {
            // TTL is only decremented here; this class takes no action when it reaches zero.
            TTL--;

            // Position moves by the velocity from before gravity is added, so gravity first shows
            // in the next update.
            Position += Velocity;
            Angle += AngularVelocity;

            // Only positive gravity is applied; zero or negative values leave the velocity
            // unchanged.
            if (Gravity > 0)
            {
                v = Velocity;
                v.Y += Gravity;
                Velocity = v;
            }
        } 
        #endregion //methods end

        public void Draw(SpriteBatch spriteBatch)
        {
            cameraX = 0;
            cameraY = 0;

            if (CameraExists)
            {
                try
                {
                    cameraX = (int)(GameManager.camera.Position.X);
                    cameraY = (int)(GameManager.camera.Position.Y);
                }
                catch
                {
                    CameraExists = false;
                }
            }

            // Snaps the angle to multiples of 45 degrees, truncating toward zero. For example, 1.0
            // rad is about 57.3 degrees, and 57.3 / 45 = 1.27 becomes 1, so the sprite renders at
            // 45 degrees (about 0.785 rad). Likewise, -1.0 rad renders at -45 degrees.
            int thisAngle = (int)((Angle * 180 / Math.PI) / 45);
            float renderAngle = ((thisAngle * 45) * (float)((Math.PI) / 180));

            Rectangle mySourceRect = new Rectangle(0, 0, Texture.Width, Texture.Height);
            // The origin is the texture centre in source pixels, using integer division (a width
            // of 5 gives 2). With the 4x destination size, this centres the sprite on Position and
            // rotates it about that point.
            Vector2 origin = new Vector2((float)(Texture.Width / 2), (float)(Texture.Height / 2));

            if (isBit)
            {
                AnimationFrame a = new AnimationFrame();
                switch (bitAnimation)
                {
                    case 1:
                        a = GameManager.ScrapAnimationHelper1.GetCurrentFrame();
                        break;
                    case 2:
                        a = GameManager.ScrapAnimationHelper2.GetCurrentFrame();
                        break;
                    case 3:
                        a = GameManager.ScrapAnimationHelper3.GetCurrentFrame();
                        break;
                    default:
                        // Any other bitAnimation value falls back to the third helper.
                        a = GameManager.ScrapAnimationHelper3.GetCurrentFrame();
                        break;
                }
                SpriteEffects flip = SpriteEffects.None;
                int originx = a.SourceRect.Width / 2;
                int originy = a.SourceRect.Height / 2;
                // Bits ignore the particle's color and angle. They draw unrotated at 4x the frame
                // size, shifted by the frame's offsets and tinted with MapHandler.Hue.
                spriteBatch.Draw(GameManager.ScrapSpritesheet, new Microsoft.Xna.Framework.Rectangle((int)Position.X - cameraX + a.OffsetX, (int)Position.Y - cameraY + a.OffsetY, a.SourceRect.Width * 4, a.SourceRect.Height * 4),
                    a.SourceRect,
                    MapHandler.Hue, 0, new Vector2((float)originx, (float)originy), flip, 0.0f);
            }
            else
            {
                spriteBatch.Draw(Texture, new Rectangle((int)Position.X - cameraX, (int)Position.Y - cameraY, Texture.Width * 4, Texture.Height * 4),
                 mySourceRect, _color, renderAngle, origin, SpriteEffects.None, 0.0f);
            }
        }
    }
}
