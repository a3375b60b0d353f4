/*
 * A battery pickup that raises the player's energy cell count when touched. Initialize prepares
 * the cloned animation and 100x100 hit box, and it must run before Update or Draw. Update advances
 * the animation and tests overlap each frame. On a hit it records the ID in two lists, increments
 * the counters and sets IsCollected. The first battery ever collected also unlocks the pause
 * menu's powerups item and starts a dialogue; every later battery shows the info box instead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Sounds;
using GameEngine.Dialogue;

namespace GameEngine.Powerups {
    public class EnergyUnit : IPowerUp {
        AnimationHelper animationHelper;
        public string ID { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public bool IsCollected { get; set; }
        public int SpawnOffsetX { get; set; }
        public int SpawnOffsetY { get; set; }
        static AfterDialogueDelegate afterDialogueDelegate;

        public EnergyUnit() {
            SpawnOffsetX = -20;
            SpawnOffsetY = -20;
        }
        public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) { 

            ID = id;
            X = x;
            Y = y;
            Height = 100;
            Width = 100;
            animationHelper = PowerUpHandler.animationHelper.Clone();
            animationHelper.SetState("Energy_Unit");
        }
        public void Draw(SpriteBatch spriteBatch) {
            if (IsCollected)
                return;

            AnimationFrame frame = animationHelper.GetCurrentFrame();
            SpriteEffects spriteEffects = SpriteEffects.None;
            int horizontalOffset = frame.OffsetX;
            int img_width = 0;
            int img_height = 0;

            spriteBatch.Draw(PowerUpHandler.SpriteSheet, new Rectangle(X - (int)GameManager.camera.Position.X + horizontalOffset, Y - (int)GameManager.camera.Position.Y + 2 + frame.OffsetY, frame.SourceRect.Width, frame.SourceRect.Height),
                frame.SourceRect, MapHandler.Hue, 0.0f, new Vector2(img_width, img_height), spriteEffects, 0f);
        }
        public void Update(Player player, GameTime gameTime) {
            if (IsCollected)
                return;

            animationHelper.Update(gameTime);

            // Both boxes subtract the camera position, so only their world positions decide the
            // hit; Position is the player's centre.
            Rectangle playerRectangle = new Rectangle((int)player.Position.X - (player.width / 2) - (int)GameManager.camera.Position.X, (int)player.Position.Y - (int)GameManager.camera.Position.Y - (player.height / 2), player.width, player.height);
            Rectangle collectibleRectangle = new Rectangle(X - (int)GameManager.camera.Position.X, Y - (int)GameManager.camera.Position.Y, Width, Height);

            bool collected = playerRectangle.Intersects(collectibleRectangle);
            if (collected) {
                // The ID goes into GameManager.EnergyUnitIDs here and also into
                // PowerUpHandler.CollectedPowerupIDs further down.
                GameManager.EnergyUnitIDs.Add(ID);

                SoundHandler.SoundEffects["energyunit"].Play(GameManager.SoundVolume, 0f, 0f);
                // A player holding 3 cells goes to 4, and TotalEnergyUnits is then copied from
                // that count, so it reads 4 as well.
                player.EnergyCellCount += 1;
                GameManager.BatteriesCollectedThisLevel++;
                GameManager.TotalEnergyUnits = player.EnergyCellCount;
                IsCollected = true;
                PowerUpHandler.CollectedPowerupIDs.Add(ID);

                GameManager.PlayerCollectedEnergyUnitCount++;
                // This branch runs only while ExplainedBatteries is false; setting it to true just
                // below keeps the tutorial to a single battery.
                if (!GameManager.ExplainedBatteries) {
                    // The POWERUPS item is turned on and made to blink so the player's attention
                    // goes to the new menu entry.
                    GameManager.PauseMenu.SetItemEnabled("POWERUPS", true);
                    GameManager.PauseMenu.SetItemBlinking("POWERUPS", true);
                    GameManager.ExplainedBatteries = true;

                    // The key is added to DialoguesShown and made CurrentDialogue before
                    // StartDialogue is called on the entry looked up by that same key.
                    DialogueHandler.DialoguesShown.Add("dialoguetext:4");
                    DialogueHandler.ShowingDialogue = true;
                    DialogueHandler.CurrentDialogue = "dialoguetext:4";
                    DialogueHandler.DialogueItems[DialogueHandler.CurrentDialogue].StartDialogue();

                    // The callback replaces whatever OnAfterDialogue held. When it runs, it
                    // enables the powerups menu and shows the quick-powerups hint.
                    DialogueHandler.OnAfterDialogue = new AfterDialogueDelegate(() => {
                        GameManager.PowerupsMenuEnabled = true;
                        QuickPowerupsScreen.ShowHint();
                    });
                    
                } else
                    GameManager.InitializeInfoBox(PowerUpHandler.PowerUpEnergyUnit);

            }
        }
    }
}
