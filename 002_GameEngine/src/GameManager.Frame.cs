/*
 * Runs one frame of the Game screen and draws it, and brings a map's Entity tiles to life as the
 * camera reaches them. UpdateGame reads the keyboard and gamepad into previous/current pairs and
 * ticks the timers that run whatever is showing. It then hands the frame to the first overlay that
 * is up, in a fixed order: stage clear, pause, cutscene, confirmation, slot machine, leaderboard,
 * dialogue, world map. Only when none of these is up does UpdateLevel run. Draw follows a similar
 * order on one colour-swap sprite batch. SpawnRow and SpawnColumn sweep a camera-sized strip of
 * tiles through SpawnTile, which skips any tile whose id is already in its handler's on-screen or
 * pending table.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Achievements;
using GameEngine.Artwork;
using GameEngine.Bestiary;
using GameEngine.Cutscenes;
using GameEngine.Dialogue;
using GameEngine.Enemies;
using GameEngine.Jukebox;
using GameEngine.Leaderboards;
using GameEngine.Particles;
using GameEngine.Physics;
using GameEngine.Powerups;
using GameEngine.SpecialEffects;
using GameEngine.Switches;
using GameEngine.WorldMap;

namespace GameEngine
{
    /// <summary>
    /// The 2D game's frame: what GameManager.UpdateGame and Draw route to, and the spawning of a
    /// map's entity tiles as the camera reaches them.
    /// </summary>
    public partial class GameManager
    {
        /// <summary>
        /// Previous and current keyboard states, shifted at the top of each UpdateGame; every press
        /// test here compares the two, so input is sampled once per frame.
        /// </summary>
        static KeyboardState previousKeyboard, currentKeyboard;
        /// <summary>
        /// The camera whose first screen has been spawned; UpdateLevel compares it with camera by
        /// reference to notice that a new camera came with a new level.
        /// </summary>
        static GameEngine.Camera spawnedCamera;
        /// <summary>
        /// The gamepad counterpart of the keyboard pair, read for playerIndex.
        /// </summary>
        static GamePadState previousGamePad, currentGamePad;

        /// <summary>
        /// Power-up tiles "powerups:N": N is the place in this list.
        /// </summary>
        static readonly Func<IPowerUp>[] PowerUpTiles =
        {
            () => new EnergyUnit(), () => new ExtraLife(), () => new DashSlide(), () => new DashBack(), () => new DashAir(),
            () => new DoubleJump(), () => new JetPack(), () => new ArcShot(), () => new ArcAim(), () => new UpgradeArmor(),
            () => new UpgradeDamage(), () => new Backlight(), () => new EnvSuit(), () => new HeathpackSmall()
        };

        /// <summary>
        /// One frame of the Game screen. The first overlay that is up takes the input; the level
        /// runs only when none is.
        /// </summary>
        public static void UpdateGame(GameTime gameTime)
        {
            // ElapsedGameTime.Milliseconds is the 0 to 999 millisecond component of the frame
            // time; every timer in this method advances by it.
            int ms = gameTime.ElapsedGameTime.Milliseconds;
            LastGameTime = gameTime;
            // Shift before reading, so previous holds last frame's state and Pressed sees a key
            // that went down between the two frames.
            previousKeyboard = currentKeyboard;
            currentKeyboard = Keyboard.GetState();
            previousGamePad = currentGamePad;
            currentGamePad = GamePad.GetState(playerIndex);
            // These four timers run on every frame whatever is showing, even at stage clear or
            // while paused: a story box, a shake or a palette fade keeps counting under the pause
            // menu.
            UpdatePalette(gameTime);
            UpdateShake(gameTime);
            UpdateStoryBox(gameTime);
            // Fade-in counts up to FadeInTimeTotal and stops there; ResetFadeIn sets it back to 0
            // to start a new 500 ms fade.
            fadeInTime = Math.Min(fadeInTime + ms, FadeInTimeTotal);
            // Both count down with no floor; the saving mark and the DRAIN! warning show only
            // while they are above zero.
            savingTime -= ms;
            drainHazardTime -= ms;

            // STAGE CLEAR holds everything else still, input, scheduler and level included, until
            // its 3000 ms are up.
            if (ShowingStageClear)
            {
                stageClearTime += ms;
                if (stageClearTime >= StageClearTimeTotal)
                {
                    ShowingStageClear = false;
                    // The callback is taken and cleared before it runs, so a callback that shows a
                    // new stage clear keeps the new callback instead of having it wiped
                    // afterwards.
                    Action done = onStageClearDone;
                    onStageClearDone = null;
                    if (done != null) done();
                }
                return;
            }
            // Button glyphs, achievements and the platform helper update on every frame past stage
            // clear, paused or not.
            GamePadButton.Update(gameTime);
            AchievementManager.Update(gameTime);
            SteamHelper.Update();
            // While paused only the pause menu runs; the scheduler and the scrap animations below
            // stand still.
            if (Paused)
            {
                UpdatePauseMenu(gameTime);
                return;
            }
            // Scheduled tasks and the four scrap animations advance under every overlay below,
            // cutscenes included.
            Scheduler.Update(gameTime);
            ScrapAnimationHelper1.Update(gameTime);
            ScrapAnimationHelper2.Update(gameTime);
            ScrapAnimationHelper3.Update(gameTime);
            ScrapAnimationHelper4.Update(gameTime);

            if (ShowingCutscene)
            {
                CutsceneManager.Update(previousKeyboard, currentKeyboard, previousGamePad, currentGamePad, gameTime);
                // A scene whose end handler did not move on (the level's opening scene) closes here.
                if (ShowingCutscene && CutsceneManager.CutsceneIsDone && !GameIsOver)
                {
                    ShowingCutscene = false;
                    CutsceneManager.Unload();
                    // ResetFadeIn starts a fade from the darkest colour, so the level appears
                    // gradually after the scene.
                    ResetFadeIn();
                }
                return;
            }
            // Each overlay from here on takes the frame alone: the first one that is up wins, and
            // the ones after it do not update.
            if (ConfirmationBox.IsActive)
            {
                ConfirmationBox.Update(gameTime, previousKeyboard, previousGamePad, currentGamePad);
                return;
            }
            if (ShowingSlotMachine)
            {
                SlotMachine.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
                return;
            }
            if (ShowingLeaderboard)
            {
                LeaderboardHandler.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
                return;
            }
            // Pausing is refused while a dialogue is up; the dialogue then updates as usual on
            // this frame.
            if (Pressed(KEY_PAUSE, GAMEPAD_PAUSE) && !DialogueHandler.ShowingDialogue)
            {
                PauseGame();
                return;
            }
            // Dialogue updates before the world map and the level, so either can have a
            // conversation over it; the world map stands still while one is up.
            DialogueHandler.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
            if (ShowingWorldMap)
            {
                if (!DialogueHandler.ShowingDialogue)
                    WorldMapHandler.Update(gameTime, currentKeyboard, previousKeyboard, currentGamePad, previousGamePad);
                return;
            }
            UpdateLevel(gameTime);
        }

        /// <summary>
        /// True on the frame a key or button goes from up to down on either device. Holding it
        /// gives true once: jump held for ten frames is pressed only on the first.
        /// </summary>
        static bool Pressed(Keys key, Buttons button)
        {
            return (previousKeyboard.IsKeyUp(key) && currentKeyboard.IsKeyDown(key)) || (previousGamePad.IsButtonUp(button) && currentGamePad.IsButtonDown(button));
        }

        /// <summary>
        /// Runs one frame of the level itself once UpdateGame found no overlay up. In-level panels
        /// go first, then the spawn of a new camera's first screen, the player, death handling, and
        /// the world's parts in a fixed order.
        /// </summary>
        static void UpdateLevel(GameTime gameTime)
        {
            int ms = gameTime.ElapsedGameTime.Milliseconds;
            // The jukebox updates before the check below, so it still gets input while it is
            // showing; while it or a dialogue is up, nothing else in the level moves.
            JukeboxHandler.Update(gameTime, previousGamePad, currentGamePad, previousKeyboard, currentKeyboard);
            if (DialogueHandler.ShowingDialogue || ShowingJukebox)
                return;
            if (ArtworkHandler.ShowingArtwork)
            {
                ArtworkHandler.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
                return;
            }
            if (ShowingBeastiary)
            {
                BestiaryHandler.Update(gameTime, previousGamePad, currentGamePad, previousKeyboard, currentKeyboard);
                return;
            }
            if (ShowingUpgradeBuyScreen)
            {
                UpgradeBuyScreen.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad, true);
                return;
            }
            // An info box freezes the level. It closes only on a jump press once 500 ms have
            // passed, so a press in its first half second is ignored: a press at 300 ms does
            // nothing, one at 600 ms closes it.
            if (infoBoxText != null)
            {
                infoBoxTime += ms;
                if (infoBoxTime >= 500 && Pressed(KEY_JUMP, GAMEPAD_JUMP))
                {
                    infoBoxText = null;
                    // The player's input is halted after the box closes, as UnpauseGame does after
                    // the pause menu.
                    player.HaltInput();
                }
                return;
            }
            QuickPowerupsScreen.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
            // The panel holds the level while it is up; in boss rush it never opens (its Update returns at once).
            if (QuickPowerupsScreen.IsVisible && !InBossRush)
                return;

            // Level timers tick only while the level runs, not under the panels above.
            UpdateLevelTimers(gameTime);
            // A new level comes with a new camera: its first screen comes to life at once.
            if (spawnedCamera != camera)
            {
                spawnedCamera = camera;
                // Rows from the camera's top tile to the one holding its bottom edge: with Y = 0
                // and 80-pixel tiles, rows 0 to 9. Each SpawnRow then covers 17 columns from the
                // camera's left tile.
                for (int row = (int)(camera.Position.Y / TileHeight); row <= (int)((camera.Position.Y + 720) / TileHeight); row++)
                    SpawnRow(row, gameTime);
            }
            // A Collision layer with a RepeatDirection makes the level auto-scroll, with a player
            // update of its own.
            if (MapHandler.CurrentMap.ContainsKey("Collision") && !string.IsNullOrEmpty(MapHandler.CurrentMap["Collision"].RepeatDirection))
                player.UpdateAutoScroll(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
            else
                player.Update(gameTime, previousKeyboard, currentKeyboard, previousGamePad, currentGamePad);
            if (player.IsDead)
            {
                // In boss rush the run is lost: DialogueHandler shows dialogue 104 and starts it again.
                if (InBossRush)
                {
                    DiedInBossRush = true;
                    return;
                }
                // A life is lost: the level starts again at its last checkpoint. With none left,
                // Lives -1 ends the game (the program shows its game-over menu).
                PlayerLives = player.Lives - 1;
                // Example: dying with Lives 2 gives PlayerLives 1 and a reload; dying with Lives 0
                // gives -1, the game-over mark.
                if (PlayerLives < 0)
                {
                    player.Lives = -1;
                    return;
                }
                // The frame ends after the reload: camera, physics and enemies wait for the next
                // frame.
                LoadLevel(MapHandler.MapName, true);
                return;
            }
            // The camera follows the player before the physics step; the rest of the world then
            // updates in this order on every frame.
            camera.Update(gameTime, ref player);
            // The physics step is capped at 1/30 s: a 100 ms hitch advances the world only about
            // 33 ms, so a slow frame slows the game down instead of making one large step.
            world.Step(Math.Min((float)gameTime.ElapsedGameTime.TotalSeconds, 1 / 30f));
            EnemyHandler.Update(gameTime);
            PowerUpHandler.Update(gameTime, ref player);
            foreach (ISwitch tileSwitch in SwitchHandler.OnScreenSwitches.Values)
                tileSwitch.Update(gameTime);
            SpecialEffectHandler.Update(gameTime);
            ParticleHandler.Update(gameTime);
            MapHandler.Update(gameTime);
            // Map tiles update last, once each per frame.
            foreach (Tile tile in MapHandler.MapTiles.Values)
                tile.Update(gameTime);
        }

        /// <summary>
        /// The pause menu's frame. The bestiary goes first, then a form opened from the menu, then
        /// the menu itself; only one of them takes the input.
        /// </summary>
        static void UpdatePauseMenu(GameTime gameTime)
        {
            if (ShowingBeastiary)
            {
                BestiaryHandler.Update(gameTime, previousGamePad, currentGamePad, previousKeyboard, currentKeyboard);
                // Focus goes back to the menu on the frame the bestiary closes, when
                // ShowingBeastiary turns false.
                PauseMenu.Focused = !ShowingBeastiary;
                return;
            }
            if (focusedForm != null)
            {
                focusedForm.HandleInput(previousKeyboard, currentKeyboard, previousGamePad, currentGamePad, gameTime);
                focusedForm.Update(gameTime);
                // Back-dash closes the form and gives focus back to the menu, unless IsBusy says
                // the form still needs the input.
                if (!focusedForm.IsBusy() && Pressed(KEY_BACKDASH, GAMEPAD_BACKDASH))
                {
                    focusedForm.Focused = false;
                    focusedForm = null;
                    PauseMenu.Focused = true;
                }
                // The volumes are read back from the option sliders on every frame a form is open,
                // whichever form it is: a slider at 80 gives 0.8. Music then stays at the lowered
                // pause level.
                MusicVolume = (int)PauseMenuOptionsForm.FindControl("MUSIC VOLUME").GetValue() / 100f;
                SoundVolume = (int)PauseMenuOptionsForm.FindControl("SOUND VOLUME").GetValue() / 100f;
                SetMusicVolumeLower();
                return;
            }
            // Pressing pause again resumes only from the menu itself, not from an open form or the
            // bestiary.
            if (Pressed(KEY_PAUSE, GAMEPAD_PAUSE))
            {
                UnpauseGame();
                return;
            }
            PauseMenu.HandleInput(previousKeyboard, currentKeyboard, previousGamePad, currentGamePad, gameTime);
            PauseMenu.Update(gameTime);
        }

        /// <summary>
        /// One column over the camera's height: 720 / TileHeight + 1 rows from the top tile, which
        /// is 10 rows at 80 pixels. The extra row covers a tile cut by a camera that is not on a
        /// tile boundary.
        /// </summary>
        static void SpawnColumn(int column, GameTime gameTime)
        {
            int firstRow = (int)(camera.Position.Y / TileHeight);
            for (int row = firstRow; row <= firstRow + 720 / TileHeight; row++)
                SpawnTile(column, row, gameTime);
        }

        /// <summary>
        /// One row across the camera's width: 1280 / TileWidth + 1 columns from the camera's left
        /// tile, which is 17 at 80 pixels.
        /// </summary>
        static void SpawnRow(int row, GameTime gameTime)
        {
            int firstColumn = (int)(camera.Position.X / TileWidth);
            for (int column = firstColumn; column <= firstColumn + 1280 / TileWidth; column++)
                SpawnTile(column, row, gameTime);
        }

        /// <summary>
        /// Brings the enemy, power-up, particle emitter or switch of one Entity tile to life, once
        /// while it is on screen (collected power-ups stay gone, switches stay once met).
        /// </summary>
        static void SpawnTile(int column, int row, GameTime gameTime)
        {
            // A map with no Entity layer spawns nothing.
            if (!MapHandler.CurrentMap.ContainsKey("Entity")) return;
            TileMap entities = MapHandler.CurrentMap["Entity"];
            // Tiles outside the layer and empty cells are skipped, so a camera sweep may pass any
            // column or row.
            if (column < 0 || row < 0 || column >= entities.ColumnCount || row >= entities.RowCount || string.IsNullOrEmpty(entities.Map[column, row])) return;
            // The tile's top-left corner in world pixels: column 3, row 2 is (240, 160).
            Vector2 position = new Vector2(column * TileWidth, row * TileHeight);
            // A cell with three '$' parts is a switch; any other cell goes on to the ':' form
            // below.
            string[] spec = entities.Map[column, row].Split('$');
            if (spec.Length == 3)
            {
                // "player:3$id$cells" destroys its cells, "player:4$..." and "player:14$..." build them.
                if (SwitchHandler.OnScreenSwitches.ContainsKey(spec[1])) return;
                // Only "player:3" and "player:4" are named here; any other first part gives a
                // TouchBuildSwitch.
                ISwitch tileSwitch = spec[0] == "player:3" ? new BoomSwitch() : spec[0] == "player:4" ? new BuildSwitch() : (ISwitch)new TouchBuildSwitch();
                // Destroy switches take their cells from AllSwitchSpecs, and both build kinds take
                // theirs from AllBuildSwitchSpecs; an id with no entry gets an empty cell list.
                Dictionary<string, List<Vector2>> specs = spec[0] == "player:3" ? MapHandler.AllSwitchSpecs : MapHandler.AllBuildSwitchSpecs;
                // spec[1] must be in a Guid format for the Guid constructor.
                tileSwitch.Initialize(new Guid(spec[1]), position, specs.ContainsKey(spec[1]) ? specs[spec[1]] : new List<Vector2>());
                // The switch is keyed by its id string, which the check above uses to skip it once
                // it is on screen.
                SwitchHandler.OnScreenSwitches.Add(spec[1], tileSwitch);
                return;
            }
            // Other entities read "type:number:id": "enemies:5:x" looks up roster key "enemies:5"
            // with id "x". Parts after the third are ignored.
            string[] parts = entities.Map[column, row].Split(':');
            if (parts.Length < 3) return;
            string key = parts[0] + ":" + parts[1];
            string id = parts[2];
            // The type is matched in upper case, but the roster key keeps the map's own case.
            switch (parts[0].ToUpper())
            {
                case "ENEMIES":
                    Guid guid = new Guid(id);
                    // Unknown roster keys are skipped, and so is an id already on screen or
                    // waiting to be added, so sweeping the same tile twice spawns nothing new.
                    if (!EnemyHandler.Roster.ContainsKey(key) || EnemyHandler.OnScreenEnemies.ContainsKey(guid) || EnemyHandler.OnScreenEnemiesToAdd.ContainsKey(guid)) return;
                    Enemy enemy = EnemyHandler.Roster[key].Clone();
                    enemy.ID = guid;
                    // The clone is added only if Initialize returns true; otherwise it is dropped,
                    // and the tile can spawn on a later sweep.
                    if (enemy.Initialize(world, position, gameTime, true))
                        EnemyHandler.OnScreenEnemiesToAdd.Add(guid, enemy);
                    break;
                case "POWERUPS":
                    int index;
                    // The number is a 1-based place in PowerUpTiles: "powerups:2:..." makes an
                    // ExtraLife, while 0, 15 or a non-number spawns nothing.
                    if (!int.TryParse(parts[1], out index) || index < 1 || index > PowerUpTiles.Length) return;
                    // A power-up whose id is on screen, pending, collected, or in EnergyUnitIDs
                    // does not come back.
                    if (PowerUpHandler.OnScreenPowerups.ContainsKey(id) || PowerUpHandler.NewOnScreenPowerups.ContainsKey(id) || PowerUpHandler.CollectedPowerupIDs.Contains(id) || EnergyUnitIDs.Contains(id)) return;
                    IPowerUp powerUp = PowerUpTiles[index - 1]();
                    // Placed at the tile corner plus the power-up's own spawn offset.
                    powerUp.Initialize(id, (int)position.X + powerUp.SpawnOffsetX, (int)position.Y + powerUp.SpawnOffsetY, TileWidth, TileHeight);
                    PowerUpHandler.NewOnScreenPowerups.Add(id, powerUp);
                    break;
                case "PARTICLES":
                    Guid emitterID = new Guid(id);
                    if (!ParticleHandler.Roster.ContainsKey(key) || ParticleHandler.OnScreenEmitters.ContainsKey(emitterID) || ParticleHandler.OnScreenEmittersToAdd.ContainsKey(emitterID)) return;
                    ParticleEngine emitter = ParticleHandler.Roster[key].Clone();
                    emitter.ID = emitterID;
                    // Emitters sit at the tile's centre: with 80-pixel tiles, 40 pixels right of
                    // and below its corner.
                    emitter.EmitterLocation = position + new Vector2(TileWidth / 2, TileHeight / 2);
                    emitter.IsAlive = true;
                    emitter.OnScreen = true;
                    ParticleHandler.OnScreenEmittersToAdd.Add(emitterID, emitter);
                    break;
            }
        }

        /// <summary>
        /// Called with the batch ended; returns with it ended.
        /// </summary>
        public static void Draw(GraphicsDevice graphics, GameTime gameTime, ref SpriteBatch spriteBatch, ref SpriteFont font)
        {
            // && binds before ||. A running cutscene draws alone, and a finished one keeps drawing
            // when the game is over, as UpdateGame then leaves it open.
            if (ShowingCutscene && !CutsceneManager.CutsceneIsDone || ShowingCutscene && GameIsOver)
            {
                CutsceneManager.Draw(graphics, spriteBatch, font);
                return;
            }
            if (ShowingSlotMachine)
            {
                // The slot machine draws with the batch passed by reference and returns before the
                // colour-swap batch is begun.
                SlotMachine.Draw(ref spriteBatch);
                return;
            }
            if (ShowingLeaderboard)
            {
                LeaderboardHandler.Draw(spriteBatch);
                spriteBatch.End();
                return;
            }

            // Everything below goes into one deferred batch with the colour-swap shader, so it is
            // drawn in call order and recoloured to the current palette.
            BeginColorSwap(spriteBatch);
            // With the world map down and a finished cutscene still flagged, neither map nor level
            // is drawn, only the overlays below.
            if (ShowingWorldMap)
            {
                graphics.Clear(new Color(CurrentColor4));
                WorldMapHandler.Draw(spriteBatch);
            }
            else if (!ShowingCutscene)
            {
                DrawLevel(graphics, gameTime, spriteBatch);
            }
            DialogueHandler.Draw(spriteBatch);
            if (ConfirmationBox.IsActive)
                ConfirmationBox.Draw(spriteBatch);
            // The pause menu is drawn over the level and the dialogue.
            if (Paused)
                DrawPauseMenu(spriteBatch);
            // Fade-in covers the screen with the darkest colour, fading away: at 250 of 500 ms the
            // cover has alpha 0.5.
            if (fadeInTime < FadeInTimeTotal)
                spriteBatch.Draw(Pixel1, new Rectangle(0, 0, 1280, 720), new Color(CurrentColor4) * (1f - (float)fadeInTime / FadeInTimeTotal));
            spriteBatch.End();
            // Achievements are drawn after End, with the batch passed by reference.
            AchievementManager.Draw(ref spriteBatch);
        }

        /// <summary>
        /// Point filtering keeps the 4x-scaled pixel art sharp, and clamping stops samples at a
        /// texture's edge from wrapping to the opposite side. Culling is off and depth uses the
        /// default state.
        /// </summary>
        static void BeginColorSwap(SpriteBatch spriteBatch)
        {
            SamplerState pointClamp = new SamplerState { Filter = TextureFilter.Point, AddressU = TextureAddressMode.Clamp, AddressV = TextureAddressMode.Clamp };
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, pointClamp, DepthStencilState.Default, RasterizerState.CullNone, ColorSwapEffect);
        }

        /// <summary>
        /// Draws back to front: the background colour, the parallax image, the back layers, the
        /// level's objects, the front layers, then the HUD and panels on top.
        /// </summary>
        static void DrawLevel(GraphicsDevice graphics, GameTime gameTime, SpriteBatch spriteBatch)
        {
            graphics.Clear(new Color(CurrentColor4));
            Vector2 view = camera.Position;
            if (MapHandler.CurrentParallaxImage != null)
                MapHandler.CurrentParallaxImage.Draw(ref spriteBatch, graphics, TileWidth);
            // Background2 is drawn only while ShowBackground2Layer is set; the layer names are the
            // map's own.
            foreach (string layer in new[] { "Paralax", "Background", "Background2", "Collision" })
                if (layer != "Background2" || ShowBackground2Layer)
                    Utilities.DrawLayer(layer, ref spriteBatch, false, view);
            // The Collision layer leaves out build-switch cells: the blocks a switch has built show here.
            foreach (KeyValuePair<string, List<DrawablePhysicsObject>> blocks in WorldHandler.SwitchObjects)
                if (MapHandler.AllBuildSwitchSpecs.ContainsKey(blocks.Key))
                    foreach (DrawablePhysicsObject block in blocks.Value)
                        if (block.Body.Enabled)
                            block.Draw(spriteBatch, view);
            // Switches, power-ups, enemies, player, effects and particles, each covering the ones
            // drawn before it.
            foreach (ISwitch tileSwitch in SwitchHandler.OnScreenSwitches.Values)
                tileSwitch.Draw(spriteBatch);
            PowerUpHandler.Draw(spriteBatch);
            EnemyHandler.Draw(ref spriteBatch, font);
            player.Draw(gameTime, spriteBatch, view);
            SpecialEffectHandler.Draw(spriteBatch);
            ParticleHandler.Draw(ref spriteBatch);
            // Front and Foreground cover the player and the enemies.
            Utilities.DrawLayer("Front", ref spriteBatch, false, view);
            Utilities.DrawLayer("Foreground", ref spriteBatch, false, view);
            // The HUD and panels come after every layer, so nothing in the level covers them.
            DrawHud(spriteBatch);
            QuickPowerupsScreen.Draw(spriteBatch);
            ArtworkHandler.Draw(spriteBatch);
            if (ShowingJukebox)
                JukeboxHandler.Draw(spriteBatch, 380, 200);
            if (ShowingBeastiary && !Paused)
                BestiaryHandler.Draw(spriteBatch, 380, 210);
            if (ShowingUpgradeBuyScreen)
                UpgradeBuyScreen.Draw(spriteBatch);
            if (ShowingStoryBox)
                DrawStoryBox(spriteBatch);
            if (infoBoxText != null)
            {
                // The info box image is drawn at four times its size, centred on (640, 360): a
                // 100×50 image spans 440 to 840 across and 260 to 460 down.
                spriteBatch.Draw(InfoBoxImage, new Rectangle(640 - InfoBoxImage.Width * 2, 360 - InfoBoxImage.Height * 2, InfoBoxImage.Width * 4, InfoBoxImage.Height * 4), MapHandler.Hue);
                spriteBatch.DrawString(font, infoBoxText, new Vector2(378, 260), new Color(CurrentColor1));
            }
            if (ShowingStageClear)
            {
                Vector2 size = fontBig.MeasureString("STAGE CLEAR!");
                // Centred on (640, 300) by subtracting half its measured size.
                spriteBatch.DrawString(fontBig, "STAGE CLEAR!", new Vector2(640, 300) - size / 2, new Color(CurrentColor1));
            }
        }

        /// <summary>
        /// Life bar, lives, scrap and jetpack fuel in the top left corner.
        /// </summary>
        static void DrawHud(SpriteBatch spriteBatch)
        {
            // The flash texture replaces the bar only on frames where both LifeBarFlashing and
            // LifeFlashOn are set.
            Texture2D bar = player.LifeBarFlashing && player.LifeFlashOn ? player.LifeBarFlash : player.LifeBarFull;
            Rectangle empty = new Rectangle(40, 40, player.LifeBarEmpty.Width * 4, player.LifeBarEmpty.Height * 4);
            spriteBatch.Draw(player.LifeBarEmpty, empty, Color.White);
            // Filled width in source pixels: 3 of 5 hit points on a 50-pixel bar gives 30, drawn
            // 120 wide. Negative hit points count as 0, and a zero maximum draws no fill.
            int full = player.MaxHitPoints > 0 ? bar.Width * Math.Max(0, player.HitPoints) / player.MaxHitPoints : 0;
            // The source rectangle crops the texture, so the bar is cut off rather than squeezed.
            spriteBatch.Draw(bar, new Rectangle(40, 40, full * 4, bar.Height * 4), new Rectangle(0, 0, full, bar.Height), Color.White);
            if (drainHazardTime > 0)
                spriteBatch.DrawString(font, "DRAIN!", new Vector2(empty.Right + 16, 40), new Color(CurrentColor1));
            spriteBatch.Draw(player.LivesImage, new Rectangle(40, empty.Bottom + 12, player.LivesImage.Width * 4, player.LivesImage.Height * 4), Color.White);
            // Lives below 0, the game-over mark, show as 0.
            spriteBatch.DrawString(font, "x " + Math.Max(0, player.Lives), new Vector2(48 + player.LivesImage.Width * 4, empty.Bottom + 16), new Color(CurrentColor1));
            spriteBatch.Draw(ScrapMetalIcon, new Rectangle(200, empty.Bottom + 12, ScrapMetalIcon.Width * 4, ScrapMetalIcon.Height * 4), Color.White);
            spriteBatch.DrawString(font, player.DisplayScrap.ToString(), new Vector2(208 + ScrapMetalIcon.Width * 4, empty.Bottom + 16), new Color(CurrentColor1));
            if (player.JetPackEnabled)
            {
                // Fuel crops the jetpack bar the same way the life bar is cropped.
                int fuel = player.JetPackFull.Width * player.JetpackFuel / player.MaxJetpackFuel;
                spriteBatch.Draw(player.JetPackEmpty, new Rectangle(40, empty.Bottom + 60, player.JetPackEmpty.Width * 4, player.JetPackEmpty.Height * 4), Color.White);
                spriteBatch.Draw(player.JetPackFull, new Rectangle(40, empty.Bottom + 60, fuel * 4, player.JetPackFull.Height * 4), new Rectangle(0, 0, fuel, player.JetPackFull.Height), Color.White);
            }
            if (InBossRush)
            {
                TimeSpan time = TimeSpan.FromMilliseconds(BossRushTime);
                // The boss rush clock shows minutes, seconds and hundredths: 83,450 ms shows
                // 01:23.45.
                spriteBatch.DrawString(font, time.ToString(@"mm\:ss\.ff"), new Vector2(1100, 40), new Color(CurrentColor1));
            }
        }

        static void DrawStoryBox(SpriteBatch spriteBatch)
        {
            // Bottom-aligned boxes sit at y 520 and end at 680; any other alignment, null
            // included, sits at y 40. The match ignores case.
            int y = storyAlign != null && storyAlign.ToLower() == "bottom" ? 520 : 40;
            spriteBatch.Draw(Pixel1, new Rectangle(80, y, 1120, 160), Color.White);
            int textX = 120;
            if (!string.IsNullOrEmpty(storyImage))
            {
                // ContentManager keeps the assets it has loaded, so loading the portrait on every
                // frame returns the same texture after the first load.
                Texture2D portrait = contentManager.Load<Texture2D>(storyImage);
                spriteBatch.Draw(portrait, new Rectangle(100, y + 16, 128, 128), Color.White);
                textX = 260;
            }
            spriteBatch.DrawString(font, storyTextShown, new Vector2(textX, y + 24), new Color(CurrentColor1));
            // Offsets of (0, 0) mean no button glyph; the five-argument TriggerStoryText passes
            // exactly those.
            if (storyButtonX != 0 || storyButtonY != 0)
                GamePadButton.Draw(storyButton, spriteBatch, 80 + storyButtonX, y + storyButtonY);
        }

        static void DrawPauseMenu(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(Pixel1, new Rectangle(80, 80, 1120, 560), Color.White);
            spriteBatch.Draw(PausePanelLogo, new Rectangle(120, 100, PausePanelLogo.Width * 4, PausePanelLogo.Height * 4), Color.White);
            // A local copy, since PauseMenu.Draw takes the font by reference; this way the call
            // cannot replace the font field.
            SpriteFont menuFont = font;
            PauseMenu.Draw(ref spriteBatch, ref menuFont, new Color(CurrentColor2), new Color(CurrentColor1), new Color(CurrentColor3));
            // While paused, the bestiary draws over the menu at (540, 220); DrawLevel skips its
            // own bestiary then.
            if (ShowingBeastiary)
                BestiaryHandler.Draw(spriteBatch, 540, 220);
            else if (focusedForm != null)
                focusedForm.Draw(spriteBatch, new Color(CurrentColor1), new Color(CurrentColor2));
        }
    }
}
