/*
 * Animates a bubble that rises from where it was spawned. Initialize sets the shared
 * special-effects animation to its bubble state, and Update advances it, moves the bubble up 16
 * pixels per step of at least 50 ms and marks it dead once it is well above the view or the player
 * stops swimming. Draw places the current frame relative to the camera at four times size,
 * mirrored when Direction is 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;

namespace GameEngine.SpecialEffects
{
  public class Bubble : ISpecialEffect
  {
    #region declarations

    Vector2 _cameraPosition = Vector2.Zero;
    AnimationHelper animationHelper;

    #endregion

    #region ISpecialEffect Members

    public string ID { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
    public int Direction { get; set; }
    public bool IsDead { get; set; }

    public void Initialize(string id, int x, int y, int direction)
    {
      ID = id;
      X = x;
      Y = y;
      Direction = direction;
      animationHelper = SpecialEffectHandler.AnimationHelpers["SpecialEffects"].Clone();
      animationHelper.SetState("bubble");
    }

    public void Draw(SpriteBatch spriteBatch)
    {
      Draw(spriteBatch, GameManager.camera.Position);
    }

    public void Draw(SpriteBatch spriteBatch, Vector2 cameraPosition)
    {
      _cameraPosition = cameraPosition;
      AnimationFrame frame = animationHelper.GetCurrentFrame();
      SpriteEffects spriteEffect = SpriteEffects.None;
      int offsetX = frame.OffsetX;
      // Direction 1 mirrors both the frame and its horizontal offset, so a flipped bubble is
      // offset the other way.
      if (Direction == 1)
      {
        spriteEffect = SpriteEffects.FlipHorizontally;
        offsetX *= -1;
      }
      // The origin is the frame's centre, so the position worked out below is where the centre
      // lands; the frame is drawn at four times size and tinted with MapHandler.Hue.
      int originX = frame.SourceRect.Width / 2;
      int originY = frame.SourceRect.Height / 2;
      spriteBatch.Draw(SpecialEffectHandler.SpriteSheet, new Rectangle(
        X - (int)cameraPosition.X + offsetX,
        Y - (int)cameraPosition.Y + 2 + frame.OffsetY,
        frame.SourceRect.Width * 4, frame.SourceRect.Height * 4),
        frame.SourceRect,
        MapHandler.Hue, 0.0f, new Vector2(originX, originY), spriteEffect, 0.0f);
    }

    /// <summary>
    /// At most one 16-pixel step per Update; when the counter resets the excess is dropped, so at
    /// 16 ms frames the bubble moves once every 4 frames (64 ms).
    /// </summary>
    int StepY = -16;
    int moveTime = 0;
    int moveTimeTotal = 50;

    public void Update(GameTime gameTime)
    {
      animationHelper.Update(gameTime);
      moveTime += gameTime.ElapsedGameTime.Milliseconds;
      if (moveTime >= moveTimeTotal)
      {
        moveTime = 0;
        Y += StepY;
      }
      //Destroy if off screen
      if (((int)Y - (int)GameManager.camera.Position.Y) < (-8) ||
        !GameManager.player.Swimming)
      {
        // Dies once its screen Y (Y minus camera Y) is below -8, e.g. Y 100 with camera Y 120
        // gives -20, or as soon as the player stops swimming.
        IsDead = true;
      }
    }

    #endregion
  }
}
