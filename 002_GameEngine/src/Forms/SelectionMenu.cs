/*
 * Lets the player step through a list of entries with left and right and, after a jump press,
 * choose a value for the current entry from a grid of all entries, given either as text or as
 * Vector3 colours. Both constructors turn the entries into display labels, seed selectedValues
 * with one value per entry and lay the grid out in three or four columns. Outside the grid,
 * HandleInput moves currentIndex and puts the cursor on that entry's stored value. Inside it,
 * HandleInput moves the cursor, previews on vertical moves, commits on jump and reverts on
 * backdash. Draw renders the value line, the grid, the marks and a blinking cursor timed by
 * Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Forms
{
  public class SelectionMenu : IFormControl
  {
    bool blinking;
    int blinkTime, blinkTimeTotal;
    /// <summary>
    /// Display label for each entry; for a colour menu each label is the vector's components times
    /// 8, truncated to int and joined by commas, and the grid shows the labels in this order.
    /// </summary>
    List<string> selectableValues;
    /// <summary>
    /// One stored value per entry position, seeded with the entries themselves (strings, or the
    /// original Vector3s); the grid writes into the slot at currentIndex and GetValue reads it.
    /// </summary>
    List<object> selectedValues;
    string labelHL, descriptionHL;
    /// <summary>
    /// True while the grid is open; it switches HandleInput's mode and is what Busy reports.
    /// Opening goes through the selectingValue_Type setter so that a revert backup is taken first.
    /// </summary>
    bool selectingValue;
    /// <summary>
    /// Entry position being shown and edited, kept within 0 to Count - 1 with no wrap.
    /// </summary>
    int currentIndex;
    /// <summary>
    /// Grid cursor; it names entry pickIndexX + pickIndexY * numCols - buttonOffsetY.
    /// </summary>
    int pickIndexX, pickIndexY;
    int numRows, numCols;
    /// <summary>
    /// Both constructors set buttonOffsetY to 0, so the cell index reduces to pickIndexX +
    /// pickIndexY * numCols.
    /// </summary>
    int buttonOffsetY, numDots;
    /// <summary>
    /// Mode and value saved each time selectingValue_Type is assigned; backdash puts the value
    /// back.
    /// </summary>
    object _backupSelectedValues;
    bool _backupSelectingValue;

    #region IFormControl Members

    public string Label { get; set; }
    public string Description { get; set; }
    public bool Selected { get; set; }
    public bool Enabled { get; set; }
    public bool Busy
    {
      get
      {
        return selectingValue;
      }
      // The setter discards its value, so Busy always mirrors selectingValue.
      set { }
    }

    /// <summary>
    /// Text menu: labels and starting values are the same strings. swatches stays null here, and
    /// string values never enter the colour branches that use it.
    /// </summary>
    public SelectionMenu(string label, List<string> selectableValues, bool enabled)
    {
      blinking = false;
      blinkTime = 0;
      blinkTimeTotal = 100;
      currentIndex = 0;
      selectingValue = false;
      _backupSelectingValue = false;
      this.selectableValues = selectableValues;
      selectedValues = new List<object>();
      foreach (string str in selectableValues)
      {
        selectedValues.Add(str);
      }
      this.labelHL = label;
      pickIndexX = 0;
      pickIndexY = 0;
      Label = label;
      Enabled = enabled;
      // Three columns only for 19 to 35 entries; otherwise four. For 10 entries: 4 columns,
      // ceiling(10/4)=3 rows. The first entry takes the first cell, so no cells are skipped.
      if (selectableValues.Count > 18 && (selectableValues.Count / 3) < 12)
      {
        numCols = 3;
        numRows = (int)Math.Ceiling(selectableValues.Count / 3.0f);
        buttonOffsetY = 0;
      }
      else
      {
        numCols = 4;
        numRows = (int)Math.Ceiling(selectableValues.Count / 4.0f);
        buttonOffsetY = 0;
      }
    }

    /// <summary>
    /// Colour menu: keeps each Vector3 as its starting value and a scaled label for display, so
    /// (0.5, 1, 0.3) becomes "4,8,2"; the swatch cache gets one empty slot per entry.
    /// </summary>
    public SelectionMenu(string label, List<Vector3> selectableValues, bool enabled)
    {
      blinking = false;
      blinkTime = 0;
      blinkTimeTotal = 100;
      currentIndex = 0;
      selectingValue = false;
      _backupSelectingValue = false;
      this.selectableValues = new List<string>();
      selectedValues = new List<object>();
      foreach (Vector3 v3 in selectableValues)
      {
        this.selectableValues.Add(((int)(v3.X * 8)).ToString() + "," +
          ((int)(v3.Y * 8)).ToString() + "," + ((int)(v3.Z * 8)).ToString());
        selectedValues.Add(v3);
      }
      swatches = new Texture2D[selectableValues.Count];
      this.labelHL = label;
      pickIndexX = 0;
      pickIndexY = 0;
      Label = label;
      Enabled = enabled;
      if (selectableValues.Count > 18 && (selectableValues.Count / 3) < 12)
      {
        numCols = 3;
        numRows = (int)Math.Ceiling(selectableValues.Count / 3.0f);
        buttonOffsetY = 0;
      }
      else
      {
        numCols = 4;
        numRows = (int)Math.Ceiling(selectableValues.Count / 4.0f);
        buttonOffsetY = 0;
      }
    }

    /// <summary>
    /// Outside the grid, left and right move between entries and jump opens the grid. Inside it,
    /// directions move the cursor, backdash cancels and jump commits. Only vertical moves write a
    /// value at once; horizontal moves just place the cursor until the next vertical move or a
    /// confirm.
    /// </summary>
    public void HandleInput(KeyboardState prevKeyboard, KeyboardState keyboard,
      GamePadState prevGamepad, GamePadState gamepadState, GameTime gameTime)
    {
      if (!selectingValue)
      {
        if ((prevKeyboard.IsKeyUp(GameManager.KEY_RIGHT) && keyboard.IsKeyDown(GameManager.KEY_RIGHT)) ||
          (prevGamepad.ThumbSticks.Left.X < 0.4f && gamepadState.ThumbSticks.Left.X > 0.4f) ||
          (prevGamepad.DPad.Right == ButtonState.Released && gamepadState.DPad.Right == ButtonState.Pressed))
        {
          ScrollRight();
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_LEFT) && keyboard.IsKeyDown(GameManager.KEY_LEFT)) ||
          (prevGamepad.ThumbSticks.Left.X > -0.4f && gamepadState.ThumbSticks.Left.X < -0.4f) ||
          (prevGamepad.DPad.Left == ButtonState.Released && gamepadState.DPad.Left == ButtonState.Pressed))
        {
          ScrollLeft();
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP)) ||
          (prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) &&
          gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
        {
          // Assigning through the property saves the revert backup (mode off, current value)
          // before opening, and builds the preview texture for a colour value.
          selectingValue_Type = true;
          GameEngine.Sounds.SoundHandler.SoundEffects["menuChange"].Play
            (GameManager.SoundVolume, 0.0f, 0.0f);
        }
      }
      else
      {
        if ((prevKeyboard.IsKeyUp(GameManager.KEY_RIGHT) && keyboard.IsKeyDown(GameManager.KEY_RIGHT)) ||
          (prevGamepad.ThumbSticks.Left.X < 0.4f && gamepadState.ThumbSticks.Left.X > 0.4f) ||
          (prevGamepad.DPad.Right == ButtonState.Released && gamepadState.DPad.Right == ButtonState.Pressed))
        {
          pickIndexX++;
          // With 10 entries in 4 columns, moving right from entry 9 (row 2, column 1) gives index
          // 10, past the end, so the cursor returns to column 0 of that row.
          if (pickIndexX > (numCols - 1) ||
            (pickIndexX + (pickIndexY * numCols)) - buttonOffsetY >= selectableValues.Count)
            pickIndexX = 0;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_LEFT) && keyboard.IsKeyDown(GameManager.KEY_LEFT)) ||
          (prevGamepad.ThumbSticks.Left.X > -0.4f && gamepadState.ThumbSticks.Left.X < -0.4f) ||
          (prevGamepad.DPad.Left == ButtonState.Released && gamepadState.DPad.Left == ButtonState.Pressed))
        {
          // With 10 entries in 4 columns, moving left from column 0 of row 2 gives Math.Min(3, 9 -
          // 8) = 1, the cell that holds entry 9.
          pickIndexX--;
          // Wraps to the last column, or to the last entry on a last row that is not full.
          if (pickIndexX < 0)
            pickIndexX = Math.Min(numCols - 1,
              selectableValues.Count - 1 + buttonOffsetY - (pickIndexY * numCols));
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_DOWN) && keyboard.IsKeyDown(GameManager.KEY_DOWN)) || (prevGamepad.ThumbSticks.Left.Y > -0.4f && gamepadState.ThumbSticks.Left.Y < -0.4f) || (prevGamepad.DPad.Down == ButtonState.Released && gamepadState.DPad.Down == ButtonState.Pressed))
        {
          PickingScrollDown();
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_UP) && keyboard.IsKeyDown(GameManager.KEY_UP)) || (prevGamepad.ThumbSticks.Left.Y < 0.4f && gamepadState.ThumbSticks.Left.Y > 0.4f) || (prevGamepad.DPad.Up == ButtonState.Released && gamepadState.DPad.Up == ButtonState.Pressed))
        {
          PickingScrollUp();
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_BACKDASH) && keyboard.IsKeyDown(GameManager.KEY_BACKDASH)) ||
          (prevGamepad.IsButtonUp(GameManager.GAMEPAD_BACKDASH) &&
          gamepadState.IsButtonDown(GameManager.GAMEPAD_BACKDASH)))
        {
          //Revert
          selectingValue = false;
          // Puts back the value saved on opening, undoing any previews from vertical moves. When a
          // jump press opened the grid the saved mode is off, so the next assignment keeps the
          // grid closed and saves the restored value as the backup again.
          selectedValues[currentIndex] = _backupSelectedValues;
          selectingValue_Type = _backupSelectingValue;
        }
        else if ((prevKeyboard.IsKeyUp(GameManager.KEY_JUMP) && keyboard.IsKeyDown(GameManager.KEY_JUMP)) ||
          (prevGamepad.IsButtonUp(GameManager.GAMEPAD_JUMP) &&
          gamepadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
        {
          selectingValue = false;
          GameEngine.Sounds.SoundHandler.SoundEffects["menuSelect"].Play
            (GameManager.SoundVolume, 0.0f, 0.0f);
          // The mode comes from the stored value's type: a text menu stores the label string, and
          // a colour menu parses the label back into a Vector3.
          if (!selectingValue_Type)
          {
            selectedValues[currentIndex] = selectableValues[(pickIndexX +
            (pickIndexY * numCols)) - buttonOffsetY];
          }
          else
          {
            string[] s3d = selectableValues[(pickIndexX +
                (pickIndexY * numCols)) - buttonOffsetY].Split(',');
            // Parsing divides by 8, so committed components are multiples of 1/8; a component of
            // 0.3, labelled "2", comes back as 0.25.
            selectedValues[currentIndex] = new Vector3(
              (float)Convert.ToInt32(s3d[0]) / 8,
              (float)Convert.ToInt32(s3d[1]) / 8,
              (float)Convert.ToInt32(s3d[2]) / 8);
            // Refreshes the preview texture drawn beside the ok/no text.
            helper = CreateSwatch((Vector3)selectedValues[currentIndex]);
          }
        }
      }
    }

    /// <summary>
    /// Moves to the previous entry, staying put at 0, then puts the grid cursor on the label
    /// matching that entry's stored value, so the next opening starts there. If nothing matches,
    /// IndexOf returns -1, which gives pickIndexX -1 and pickIndexY 0.
    /// </summary>
    private void ScrollLeft()
    {
      if (currentIndex > 0)
        currentIndex--;
      if (!selectingValue_Type)
      {
        pickIndexX = selectableValues.IndexOf((string)selectedValues[currentIndex]) %
          numCols;
        pickIndexY = (selectableValues.IndexOf((string)(selectedValues[currentIndex])) +
          buttonOffsetY) / numCols;
      }
      else
      {
        // A colour value is turned back into its label with the same times-8 truncation the
        // constructor used, so IndexOf can find it.
        pickIndexX = selectableValues.IndexOf(((int)(((Vector3)(selectedValues[currentIndex])).X * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Y * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Z * 8)).ToString()) %
          numCols;
        pickIndexY = (selectableValues.IndexOf(((int)(((Vector3)(selectedValues[currentIndex])).X * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Y * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Z * 8)).ToString())
          + buttonOffsetY) / numCols;
        helper = CreateSwatch((Vector3)selectedValues[currentIndex]);
      }
    }

    /// <summary>
    /// Mirrors ScrollLeft but moves to the next entry, stopping at the last one.
    /// </summary>
    private void ScrollRight()
    {
      if (currentIndex < (selectableValues.Count - 1))
        currentIndex++;
      if (!selectingValue_Type)
      {
        pickIndexX = selectableValues.IndexOf((string)selectedValues[currentIndex]) %
          numCols;
        pickIndexY = (selectableValues.IndexOf((string)(selectedValues[currentIndex])) +
          buttonOffsetY) / numCols;
      }
      else
      {
        pickIndexX = selectableValues.IndexOf(((int)(((Vector3)(selectedValues[currentIndex])).X * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Y * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Z * 8)).ToString()) %
          numCols;
        pickIndexY = (selectableValues.IndexOf(((int)(((Vector3)(selectedValues[currentIndex])).X * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Y * 8)).ToString() + "," +
          ((int)(((Vector3)(selectedValues[currentIndex])).Z * 8)).ToString())
          + buttonOffsetY) / numCols;
        helper = CreateSwatch((Vector3)selectedValues[currentIndex]);
      }
    }

    /// <summary>
    /// Moves the cursor down and at once writes the entry under it into the current slot as a
    /// preview. With 10 entries in 4 columns at column 2, row 2 would be entry 10, so from row 1
    /// (entry 6) the cursor wraps to row 0 (entry 2).
    /// </summary>
    private void PickingScrollDown()
    {
      pickIndexY++;
      // Wraps from the bottom row, or from a blank cell past the last entry, back to row 0.
      if (pickIndexY > (numRows - 1) ||
        (pickIndexX + (pickIndexY * numCols)) - buttonOffsetY >= selectableValues.Count)
        pickIndexY = 0;
      if (!selectingValue_Type)
      {
        selectedValues[currentIndex] = selectableValues[(pickIndexX +
          (pickIndexY * numCols)) - buttonOffsetY];
      }
      else
      {
        string[] s3d = selectableValues[(pickIndexX +
          (pickIndexY * numCols)) - buttonOffsetY].Split(',');
        selectedValues[currentIndex] = new Vector3(
          (float)Convert.ToInt32(s3d[0]) / 8,
          (float)Convert.ToInt32(s3d[1]) / 8,
          (float)Convert.ToInt32(s3d[2]) / 8);
        helper = CreateSwatch((Vector3)selectedValues[currentIndex]);
      }
    }

    /// <summary>
    /// Moves up and previews as PickingScrollDown does. With 10 entries in 4 columns at column 3,
    /// row 0 wraps to row 2, where entry 11 does not exist, so the cursor steps back to row 1
    /// (entry 7).
    /// </summary>
    private void PickingScrollUp()
    {
      pickIndexY--;
      // Wraps from row 0 to the bottom row, or to the row above it where that cell is blank.
      if (pickIndexY < 0)
        pickIndexY = (numRows - 1);
      if ((pickIndexX + (pickIndexY * numCols)) - buttonOffsetY >= selectableValues.Count)
        pickIndexY--;
      if (!selectingValue_Type)
      {
        selectedValues[currentIndex] = selectableValues[(pickIndexX +
          (pickIndexY * numCols)) - buttonOffsetY];
      }
      else
      {
        string[] s3d = selectableValues[(pickIndexX +
            (pickIndexY * numCols)) - buttonOffsetY].Split(',');
        selectedValues[currentIndex] = new Vector3(
          (float)Convert.ToInt32(s3d[0]) / 8,
          (float)Convert.ToInt32(s3d[1]) / 8,
          (float)Convert.ToInt32(s3d[2]) / 8);
        helper = CreateSwatch((Vector3)selectedValues[currentIndex]);
      }
    }

    public void Update(GameTime gameTime)
    {
      // Flips blinking each time about 100 ms of frame time has built up; any excess is dropped
      // when the counter resets.
      blinkTime += gameTime.ElapsedGameTime.Milliseconds;
      if (blinkTime >= blinkTimeTotal)
      {
        blinkTime = 0;
        blinking = !blinking;
      }
    }

    /// <summary>
    /// Draws into the batch the caller has already begun. The label and the current entry's label
    /// always show; the neighbour strip, grid, marks and cursor show only while the grid is open.
    /// </summary>
    public void Draw(SpriteBatch sb, int x, int y, Color color1, Color color2)
    {
      sb.DrawString(GameManager.font,
        labelHL, new Vector2((float)x, (float)y), color1);
      sb.DrawString(GameManager.font,
        " < " + selectableValues[currentIndex] + " >",
        new Vector2((float)x, (float)y + 20), color2);

      if (selectingValue)
      {
        // For i from 1 to Count / 2 - 1, entry currentIndex + i goes left and currentIndex - i
        // goes right, both wrapping modulo Count. With 10 entries at index 0, entries 1 to 4 go
        // left and entries 9 down to 6 go right, each 20 pixels further out.
        for (int i = 1; i < selectableValues.Count / 2; i++)
        {
          sb.DrawString(GameManager.font, selectableValues[(currentIndex + i) % selectableValues.Count],
            new Vector2((float)x - 40 - (20 * (i - 1)) + 24, (float)y),
                color2);
          sb.DrawString(GameManager.font, selectableValues[((currentIndex - i) + selectableValues.Count) %
            selectableValues.Count],
            new Vector2((float)x + 300 + (20 * (i - 1)) + 24, (float)y), color2);
        }

        // Shifts the origin of the grid block; each cell sits at x + 70 + column * 100 and y + 17
        // + row * 34 from these shifted values.
        x -= 20;
        y += 10;
        sb.DrawString(GameManager.font, "ok \n no", new Vector2((float)x - 20 - 2,
          (float)y + 17 + 1), color2);

        textures[0] = GameManager.Static;

        // In colour mode the preview of the current value is drawn next to the ok/no text at twice
        // the Static texture's size.
        if (selectingValue_Type)
        {
          sb.Draw(helper,
            new Rectangle((int)x - 20 - 2,
            (int)y - 10 + 17 - 20 + 34, GameManager.Static.Width * 2,
            GameManager.Static.Height * 2),
            Color.White);
        }

        // Visits each entry once; its column is i % numCols and its row i / numCols.
        for (int i = -buttonOffsetY; i < selectableValues.Count; i++)
        {
          if (i < (selectableValues.Count - buttonOffsetY))
          {
            if (!selectingValue_Type)
            {
              sb.DrawString(GameManager.font, selectableValues[i],
                new Vector2((float)x + 70 + ((i % (numCols)) * 100),
                (float)y + 17 + ((i + buttonOffsetY) / numCols * 34)),
                color2);
            }
            else
            {
              string[] s3d = selectableValues[i].Split(',');
              // Colour cells are drawn as swatches at twice the Static texture's size, 31 pixels
              // higher and 2 pixels further left than the text position.
              swatch = new Vector3((float)Convert.ToInt32(s3d[0]) / 8,
                (float)Convert.ToInt32(s3d[1]) / 8,
                (float)Convert.ToInt32(s3d[2]) / 8);

              // Each colour cell's swatch texture is built on its first draw and then kept.
              Texture2D helper = swatches[i] ?? (swatches[i] = CreateSwatch(swatch));
              sb.Draw(helper,
                new Rectangle((int)x + 70 + ((i % (numCols)) * 100) - 2,
                (int)y + 17 + ((i + buttonOffsetY) / numCols * 34) - 20
                - 11, GameManager.Static.Width * 2,
                GameManager.Static.Height * 2),
                Color.White);
            }


            // Marks with an X in color1 the entry equal to the value stored for currentIndex;
            // colours compare by label, so any vector that truncates to the same times-8 label
            // matches.
            if (((selectedValues[currentIndex] is string) && (string)selectedValues[currentIndex] == selectableValues[i]) ||
              ((selectedValues[currentIndex] is Vector3) && ((int)(((Vector3)(selectedValues[currentIndex])).X * 8)).ToString() + "," +
              ((int)(((Vector3)(selectedValues[currentIndex])).Y * 8)).ToString() + "," +
              ((int)(((Vector3)(selectedValues[currentIndex])).Z * 8)).ToString() == selectableValues[i]))
            {
              sb.DrawString(GameManager.font, "X",
                new Vector2((float)x + 70 + ((i % (numCols)) * 100) +
                5, (float)y + 17 + ((i + buttonOffsetY) / numCols * 34)), color1);
            }
          }

          // The cell under the cursor is drawn again with a half-alpha black tint, and its
          // position is saved for the blinking X.
          if (pickIndexX == (i % numCols) && pickIndexY ==
            ((i + buttonOffsetY) / numCols))
          {
            if (i < (selectableValues.Count - buttonOffsetY))
            {
              if (!selectingValue_Type)
              {
                sb.DrawString(GameManager.font, selectableValues[i],
                  new Vector2((float)x + 70 + ((i % (numCols)) * 100),
                  (float)y + 17 + ((i + buttonOffsetY) / numCols * 34)),
                  Color.Lerp(Color.Black, Color.Transparent, .5f));
              }
              else
              {
                string[] s3d = selectableValues[i].Split(',');
                swatch = new Vector3((float)Convert.ToInt32(s3d[0]) / 8,
                  (float)Convert.ToInt32(s3d[1]) / 8,
                  (float)Convert.ToInt32(s3d[2]) / 8);

                Texture2D helper = swatches[i] ?? (swatches[i] = CreateSwatch(swatch));
                Color tint = Color.Lerp(Color.Black, Color.Transparent, .5f);
                sb.Draw(helper,
                  new Rectangle((int)x + 70 + ((i % (numCols)) * 100) - 2,
                  (int)y + 17 + ((i + buttonOffsetY) / numCols * 34) - 20
                  - 11, GameManager.Static.Width * 2,
                  GameManager.Static.Height * 2),
                  tint);
              }
            }

            // pickX and pickY are fields, so when no cell matches the cursor the X appears at the
            // last saved spot, or at (0, 0) before any.
            pickX = (int)x + 70 + ((i % (numCols)) * 100) + 5;
            pickY = (int)y + 17 + ((i + buttonOffsetY) / numCols * 34);
            pickXSet = true;
          }
        }

        // The cursor X shows only on alternate blink phases.
        if (blinking)
        {
          sb.DrawString(GameManager.font, "X",
          new Vector2((float)pickX, (float)pickY), Color.Lerp(Color.Black, Color.Transparent, .5f));
        }
      }
    }

    /// <summary>
    /// Returns the stored value for the current entry: a string for a text menu, a boxed Vector3
    /// for a colour menu.
    /// </summary>
    public object GetValue()
    {
      return selectedValues[currentIndex];
    }

    #endregion

    private Texture2D[] textures = new Texture2D[1];
    /// <summary>
    /// Builds a one-colour copy of GameManager.Static: each pixel other than Color.Transparent
    /// takes the given colour at full alpha, and transparent pixels stay. Each call allocates a new
    /// texture; the grid keeps its results per entry in swatches, while helper is rebuilt on every
    /// change.
    /// </summary>
    private Texture2D CreateSwatch(Vector3 color)
    {
      BasicEffect effect;
      effect = new BasicEffect(MapHandler.graphics);

      Color[] tempImageData =
        new Color[GameManager.Static.Width * GameManager.Static.Height];
      GameManager.Static.GetData(tempImageData);
      for (int i = 0; i < (GameManager.Static.Width * GameManager.Static.Height); i++)
      {
        if (tempImageData[i] != Color.Transparent)
        {
          Vector4 v4 = new Vector4(1.0f, 1.0f, 1.0f, 1.0f);
          tempImageData[i] = new Color(
            new Vector4(color, 1.0f) * v4);
        }
      }
      Texture2D fullReplacement = new Texture2D(MapHandler.graphics,
        GameManager.Static.Width, GameManager.Static.Height, false,
        SurfaceFormat.Color);
      fullReplacement.SetData(tempImageData);
      return fullReplacement;
    }

    /// <summary>
    /// Scratch vector holding the most recently parsed or previewed colour.
    /// </summary>
    Vector3 swatch;
    /// <summary>
    /// Preview texture of the current colour value, drawn beside ok/no; the local helper variables
    /// in the grid loop shadow this field.
    /// </summary>
    Texture2D helper;
    /// <summary>
    /// Per-entry swatch cache for colour menus, filled during Draw the first time each cell is
    /// shown.
    /// </summary>
    Texture2D[] swatches;

    /// <summary>
    /// Reads whether the current value is a colour (else a string). Any assignment first saves the
    /// current mode and value as the revert backup; turning the grid on also rebuilds the preview
    /// swatch for a colour value.
    /// </summary>
    public bool selectingValue_Type
    {
      get { return selectedValues[currentIndex] is Vector3; }
      set
      {
        _backupSelectingValue = selectingValue;
        _backupSelectedValues = selectedValues[currentIndex];
        selectingValue = value;
        if (!value)
          return;
        if (selectedValues[currentIndex] is Vector3)
        {
          swatch = (Vector3)selectedValues[currentIndex];
          helper = CreateSwatch(swatch);
        }
      }
    }

    /// <summary>
    /// Screen position of the blinking cursor X, saved while drawing the grid.
    /// </summary>
    int pickX, pickY;
    bool pickXSet = false;
  }
}
