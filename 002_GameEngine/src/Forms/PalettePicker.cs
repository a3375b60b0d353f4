/*
 * Lets the player recolour one of four palette slots from a fixed 6 by 8 grid of colours. Two
 * modes are held in pickingColor. While it is off, left and right choose the slot and a jump press
 * opens the grid. While it is on, the directions move a wrapping cursor, backdash closes the grid
 * and jump writes the chosen colour to the slot's GameManager field and palette. Update flips a
 * blink flag that Draw uses to flash the slot highlight and the cursor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Forms
{
  public class PalettePicker : IFormControl
  {
    /// <summary>
    /// Choosable colours, 6 rows by 8 columns, always read as palette[pickIndexY, pickIndexX], so
    /// the row runs 0 to 5 and the column 0 to 7.
    /// </summary>
    Color[,] palette;
    bool blinking;
    /// <summary>
    /// blinkTime counts milliseconds toward blinkTimeTotal, which is 100; each time it gets there
    /// the blinking flag flips, giving a full on-off cycle of about 200 ms.
    /// </summary>
    int blinkTime, blinkTimeTotal;
    /// <summary>
    /// Slot being edited, 0 to 3, matched to greenColor1 to greenColor4 and to the highlight
    /// position in Draw.
    /// </summary>
    int currentColor;
    /// <summary>
    /// True while the colour grid is open; it picks which half of HandleInput runs and is what Busy
    /// reports.
    /// </summary>
    bool pickingColor;
    int pickIndexX, pickIndexY;

    #region IFormControl Members

    public string Label { get; set; }
    public string Description { get; set; }
    public bool Selected { get; set; }
    public bool Enabled { get; set; }
    /// <summary>
    /// The setter discards its value, so Busy always mirrors pickingColor.
    /// </summary>
    public bool Busy
    {
      get
      {
        return pickingColor;
      }
      set { }
    }

    public PalettePicker(string label, bool enabled)
    {
      palette = new Color[6, 8]
      {
        { new Color(218, 226, 169), new Color(218, 226, 169), new Color(154, 162, 100), new Color(154, 162, 100), new Color(70, 81, 20), new Color(70, 71, 20), new Color(28, 40, 4), new Color(28, 40, 4) },
        { new Color(255, 255, 255), new Color(187, 187, 187), new Color(153, 153, 153), new Color(128, 128, 128), new Color(103, 103, 103), new Color(83, 83, 83), new Color(54, 54, 54), new Color(15, 15, 15) },
        { new Color(243, 107, 100), new Color(252, 177, 93), new Color(255, 247, 105), new Color(59, 183, 120), new Color(0, 181, 243), new Color(85, 116, 185), new Color(112, 91, 165), new Color(242, 110, 170) },
        { new Color(238, 27, 37), new Color(249, 149, 27), new Color(255, 248, 0), new Color(0, 169, 78), new Color(0, 172, 229), new Color(0, 85, 169), new Color(146, 38, 145), new Color(238, 0, 141) },
        { new Color(159, 10, 14), new Color(165, 97, 9), new Color(173, 161, 0), new Color(0, 113, 54), new Color(0, 118, 164), new Color(0, 53, 106), new Color(99, 4, 95), new Color(160, 0, 93) },
        { new Color(121, 0, 0), new Color(125, 72, 0), new Color(132, 124, 0), new Color(0, 91, 34), new Color(0, 87, 131), new Color(0, 33, 85), new Color(75, 0, 73), new Color(121, 0, 70) }
      };
      blinking = false;
      blinkTime = 0;
      blinkTimeTotal = 100;
      currentColor = 0;
      pickingColor = false;
      pickIndexX = 0;
      pickIndexY = 0;
      Label = label;
      Enabled = enabled;
    }

    /// <summary>
    /// Handles at most one action per call, since the tests form an else-if chain; when several
    /// inputs rise in the same frame the earliest test wins, so right beats left and a direction
    /// beats jump.
    /// </summary>
    public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard,
      GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
    {
      if (!pickingColor)
      {
        // Each input fires only on the frame it changes: a key or button going from up to down, or
        // the left stick crossing 0.4 (or -0.4) that way, so holding an input does not repeat it.
        if ((prevKeyboard.IsKeyUp(GameManager.KEY_RIGHT) && keyboard.IsKeyDown(GameManager.KEY_RIGHT)) ||
          (prevGamepad.ThumbSticks.Left.X < 0.4f && gamepadState.ThumbSticks.Left.X > 0.4f) ||
          (prevGamepad.DPad.Right == ButtonState.Released && gamepadState.DPad.Right == ButtonState.Pressed))
        {
          currentColor++;
          // Slot choice wraps: right from 3 goes to 0, left from 0 goes to 3.
          if (currentColor > 3)
            currentColor = 0;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_LEFT) && keyboard.IsKeyDown(GameManager.KEY_LEFT)) ||
          (prevGamepad.ThumbSticks.Left.X > -0.4f && gamepadState.ThumbSticks.Left.X < -0.4f) ||
          (prevGamepad.DPad.Left == ButtonState.Released && gamepadState.DPad.Left == ButtonState.Pressed))
        {
          currentColor--;
          if (currentColor < 0)
            currentColor = 3;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP)) ||
          (prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) &&
          gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
        {
          // Opening the grid keeps the cursor where it was last left; it is not moved to the
          // slot's current colour.
          pickingColor = true;
          GameEngine.Sounds.SoundHandler.SoundEffects["menuChange"].Play
            (GameManager.SoundVolume, 0.0f, 0.0f);
        }
      }
      else
      {
        // The cursor wraps at every edge: right from column 7 goes to column 0, down from row 5
        // goes to row 0, and the same the other way.
        if ((prevKeyboard.IsKeyUp(GameManager.KEY_RIGHT) && keyboard.IsKeyDown(GameManager.KEY_RIGHT)) ||
          (prevGamepad.ThumbSticks.Left.X < 0.4f && gamepadState.ThumbSticks.Left.X > 0.4f) ||
          (prevGamepad.DPad.Right == ButtonState.Released && gamepadState.DPad.Right == ButtonState.Pressed))
        {
          pickIndexX++;
          if (pickIndexX > 7)
            pickIndexX = 0;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_LEFT) && keyboard.IsKeyDown(GameManager.KEY_LEFT)) ||
          (prevGamepad.ThumbSticks.Left.X > -0.4f && gamepadState.ThumbSticks.Left.X < -0.4f) ||
          (prevGamepad.DPad.Left == ButtonState.Released && gamepadState.DPad.Left == ButtonState.Pressed))
        {
          pickIndexX--;
          if (pickIndexX < 0)
            pickIndexX = 7;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_DOWN) && keyboard.IsKeyDown(GameManager.KEY_DOWN)) || (prevGamepad.ThumbSticks.Left.Y > -0.4f && gamepadState.ThumbSticks.Left.Y < -0.4f) || (prevGamepad.DPad.Down == ButtonState.Released && gamepadState.DPad.Down == ButtonState.Pressed))
        {
          pickIndexY++;
          if (pickIndexY > 5)
            pickIndexY = 0;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_UP) && keyboard.IsKeyDown(GameManager.KEY_UP)) || (prevGamepad.ThumbSticks.Left.Y < 0.4f && gamepadState.ThumbSticks.Left.Y > 0.4f) || (prevGamepad.DPad.Up == ButtonState.Released && gamepadState.DPad.Up == ButtonState.Pressed))
        {
          pickIndexY--;
          if (pickIndexY < 0)
            pickIndexY = 5;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_BACKDASH) && keyboard.IsKeyDown(GameManager.KEY_BACKDASH)) ||
          (prevGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH) &&
          gamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))
        {
          // Closes the grid without touching any colour; the cursor position is kept for the next
          // opening.
          pickingColor = false;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP)) ||
          (prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) &&
          gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
        {
          pickingColor = false;
          GameEngine.Sounds.SoundHandler.SoundEffects["menuSelect"].Play
            (GameManager.SoundVolume, 0.0f, 0.0f);
          // Each case writes its slot's GameManager field, then calls SetColorPaletteImmediately
          // with the new colour in that slot's argument and the CurrentColor values in the other
          // three; currentColor 3 falls to the default case, which handles greenColor4.
          switch (currentColor)
          {
            case 0:
              GameManager.greenColor1 = palette[pickIndexY, pickIndexX].ToVector4();
              GameManager.SetColorPaletteImmediately(palette[pickIndexY, pickIndexX].ToVector4(),
                GameManager.CurrentColor2, GameManager.CurrentColor3, GameManager.CurrentColor4);
              break;
            case 1:
              GameManager.greenColor2 = palette[pickIndexY, pickIndexX].ToVector4();
              GameManager.SetColorPaletteImmediately(GameManager.CurrentColor1,
                palette[pickIndexY, pickIndexX].ToVector4(), GameManager.CurrentColor3,
                GameManager.CurrentColor4);
              break;
            case 2:
              GameManager.greenColor3 = palette[pickIndexY, pickIndexX].ToVector4();
              GameManager.SetColorPaletteImmediately(GameManager.CurrentColor1,
                GameManager.CurrentColor2, palette[pickIndexY, pickIndexX].ToVector4(),
                GameManager.CurrentColor4);
              break;
            default:
              GameManager.greenColor4 = palette[pickIndexY, pickIndexX].ToVector4();
              GameManager.SetColorPaletteImmediately(GameManager.CurrentColor1,
                GameManager.CurrentColor2, GameManager.CurrentColor3, palette[pickIndexY, pickIndexX].ToVector4());
              break;
          }
        }
      }
    }

    public void Update(GameTime gameTime)
    {
      // Adds the Milliseconds part of the frame's elapsed time; on reaching the threshold the
      // counter restarts at zero, dropping any excess, so at 16 ms frames the flag flips every 7
      // frames, about 112 ms.
      blinkTime += gameTime.ElapsedGameTime.Milliseconds;
      if (blinkTime >= blinkTimeTotal)
      {
        blinkTime = 0;
        blinking = !blinking;
      }
    }

    public void Draw(SpriteBatch spriteBatch, int x, int y, Color color1, Color color2)
    {
      SamplerState samplerstate = new SamplerState();
      samplerstate.Filter = TextureFilter.Point;
      samplerstate.AddressU = TextureAddressMode.Clamp;
      samplerstate.AddressV = TextureAddressMode.Clamp;
      // Ends the batch the caller opened and reopens a plain alpha-blended one for the label, then
      // switches to a point-sampled, clamped batch using GameManager.ColorSwapEffect for the
      // palette art; that last batch is still open when Draw returns, for the caller to end.
      spriteBatch.End();
      spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
      spriteBatch.DrawString(GameManager.font,
        Label, new Vector2((float)x, (float)y), color1);
      spriteBatch.End();
      spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend,
        samplerstate, DepthStencilState.Default, RasterizerState.CullNone,
        GameManager.ColorSwapEffect);
      y += 48;
      // The slot strip is drawn 48 pixels below the label at four times its texture size; the same
      // factor drives every offset below.
      spriteBatch.Draw(GameManager.PaletteView, new Rectangle(x, y,
        GameManager.PaletteView.Width * 4, GameManager.PaletteView.Height * 4),
        Color.White);
      //Draw on
      if (Selected && blinking ||
        pickingColor)
      {
        // Shown on blink-on phases while the control is selected, or steadily whenever the grid is
        // open, since && binds before ||. It moves one scaled highlight width per slot, so slot 2
        // starts two highlight widths right of x.
        spriteBatch.Draw(GameManager.PaletteViewOn, new Rectangle(
          x + GameManager.PaletteViewOn.Width * 4 * currentColor, y,
          GameManager.PaletteViewOn.Width * 4, GameManager.PaletteViewOn.Height * 4),
          Color.White);
      }
      // The colour grid appears 40 pixels below the strip only when the control is both selected
      // and open.
      if (Selected && pickingColor)
      {
        spriteBatch.Draw(GameManager.PaletteSwatch, new Rectangle(
          x, y + 40, GameManager.PaletteSwatch.Width * 4, GameManager.PaletteSwatch.Height * 4),
          Color.White);
        if (blinking)
        {
          // The cursor starts 4 pixels in from the grid's corner and steps by four times its
          // texture width minus 4 per column (height minus 4 per row), so neighbouring cursor
          // positions overlap by 4 pixels.
          spriteBatch.Draw(GameManager.PaletteSwatchOn, new Rectangle(
            x + 4 + GameManager.PaletteSwatchOn.Width * 4 * pickIndexX - 4 * pickIndexX, 
            y + 44 + GameManager.PaletteSwatchOn.Height * 4 * pickIndexY - (4 * pickIndexY), 
            GameManager.PaletteSwatchOn.Width * 4,
            GameManager.PaletteSwatchOn.Height * 4), Color.White);
        }
      }
    }

    public object GetValue()
    {
      return "asdf";
    }

    #endregion
  }
}
