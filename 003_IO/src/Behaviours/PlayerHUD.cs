/*
 * Draws one player's heads-up display: a health bar whose meter shrinks with health, the active
 * firearm's icon and ammo count, the grenade count, and a border tinted by player number. The
 * constructor fetches the sprites by name from EntityFactory and lays them out as fractions of the
 * given size, measured from offsetPosition. Update copies the player's current values into those
 * sprites and texts, and Draw queues them with the graphics manager, so Draw shows what the last
 * Update set.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using Microsoft.Xna.Framework.Graphics;
using IO.Actors;
using IO.Entities;

namespace IO.Behaviours
{
    public class PlayerHUD : EntityBehavior<IOPlayer>
    {
        private Vector2 offsetPosition;
        private Vector2 size;

        public Sprite healthMeter;

        public Sprite healthBar;

        private float healthMeterX;

        /// <summary>
        /// Full meter width, 95% of the HUD width; Update scales the meter from this.
        /// </summary>
        private float normalMeterWidth;

        /// <summary>
        /// The meter texture's source width at full health. It is read once because Update
        /// overwrites that width, and the full value is needed to crop proportionally.
        /// </summary>
        private float normalTextureWidth;

        RenderableText grenadeText;

        RenderableText ammoText;

        /// <summary>
        /// Holds the icon of the last firearm seen, so it stays drawn while the active weapon is
        /// not a Firearm.
        /// </summary>
        private Sprite weaponIcon;

        private Sprite grenadeIcon;

        private Sprite border;

        private GrenadeThrowing grenadeBehavior;


        public PlayerHUD(IOPlayer player, Vector2 offsetPosition, Vector2 size)
            : base(player)
        {
            normalMeterWidth = size.X * 0.95f;

            // Bar and meter are a seventh of the HUD height and share its top-left corner, so the
            // meter lies over the bar.
            float height = size.Y / 7.0f;
            this.size = size;

            this.offsetPosition = offsetPosition;

            healthBar = EntityFactory.Instance.GetInstance<Sprite>("HealthBar");
            healthBar.Position2D = offsetPosition;
            healthBar.SpriteState.Width = normalMeterWidth;
            healthBar.SpriteState.Height = height;
            // Alpha 200 of 255 makes the HUD slightly see-through; the texts and icons use the
            // same value.
            healthBar.SpriteState.Color.A = 200;

            healthMeter = EntityFactory.Instance.GetInstance<Sprite>("HealthMeter");
            healthMeter.Position2D = offsetPosition;
            healthMeter.SpriteState.Width = normalMeterWidth;
            healthMeter.SpriteState.Height = height;
            healthMeter.SpriteState.Color.A = 200;

            grenadeIcon = EntityFactory.Instance.GetInstance<Sprite>("GrenadeIcon");
            grenadeIcon.Position2D = offsetPosition + new Vector2(size.X * 0.73f, size.Y * 0.25f);
            grenadeIcon.SpriteState.Width = size.X * 0.12f;
            grenadeIcon.SpriteState.Height = size.Y * 0.37f;
            grenadeIcon.SpriteState.Color.A = 200;

            border = EntityFactory.Instance.GetInstance<Sprite>("HudBorder");
            border.Position2D = offsetPosition + new Vector2(size.X * -0.02f, -size.Y * 0.09f);
            border.SpriteState.Width = size.X * 1.00f;
            border.SpriteState.Height = size.Y * 0.92f;

            // Players 1 to 4 get fixed border tints at alpha 110; any other number keeps the
            // sprite's own color.
            if (player.PlayerNumber == 1)
            {
                border.SpriteState.Color = new Color(255, 255, 255, 110);
            }
            else if (player.PlayerNumber == 2)
            {
                border.SpriteState.Color = new Color(180, 0, 0, 110);
            }
            else if (player.PlayerNumber == 3)
            {
                border.SpriteState.Color = new Color(52, 85, 159, 110);
            }
            else if (player.PlayerNumber == 4)
            {
                border.SpriteState.Color = new Color(20, 20, 20, 110);
            }

            // Looked up once here; Update reads its grenade count whenever a firearm is active.
            grenadeBehavior = player.Behavior.AccessBehavior<GrenadeThrowing>();

            // Read before any Update changes the texture rectangle.
            normalTextureWidth = healthMeter.SpriteState.Texture.Rectangle.Width;

            ammoText = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontClear, offsetPosition + new Vector2(size.X * 0.43f, size.Y * 0.31f));
            ammoText.Color.A = 200;

            grenadeText = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontClear, offsetPosition + new Vector2(size.X * 0.86f, size.Y * 0.31f));
            grenadeText.Color.A = 200;
        }


        public override NodeStatus Update(GameTime time)
        {
            // Ammo text, grenade count and icon change only when the active weapon is a Firearm;
            // otherwise they keep their last values.
            Firearm firearm = entity.ActiveWeapon as Firearm;

            if (firearm != null)
            {
                weaponIcon = firearm.Icon;

                int currentMag = firearm.AmmoInClip;
                int ammoTotal = firearm.TotalAmmunition;

                // Counts above 1,000,000 show as ∞ and the total is capped at 9999: a clip of 30
                // with a total of 12000 shows "30 / 9999", and a total of 2000000 shows "30 / ∞".
                ammoText.Text = string.Format("{0} / {1}", (currentMag > 1000000 ? "∞" : currentMag.ToString()), (ammoTotal > 1000000 ? "∞" : (ammoTotal > 9999 ? 9999 : ammoTotal).ToString()));
                
                grenadeText.Text = grenadeBehavior.NumGrenades.ToString();

                if (weaponIcon != null)
                {
                    // The icon sprite belongs to the firearm, so it is placed and sized on every
                    // update rather than once.
                    weaponIcon.Position2D = offsetPosition + new Vector2(size.X * 0.01f, size.Y * 0.15f);
                    weaponIcon.SpriteState.Width = size.X * 1.5f / 4.0f;
                    weaponIcon.SpriteState.Height = size.Y * 0.6f;
                    weaponIcon.SpriteState.Color.A = 200;
                }
            }

            int health = entity.Health;
            int maxHealth = entity.MaxHealth;
            // Sprite width and texture source width both scale by the clamped health fraction,
            // which crops the texture instead of squeezing it. Health 50 of 200 gives t = 0.25: a
            // quarter of the meter width and a quarter of the texture width, truncated to an int.
            float t = (float)health / (float)maxHealth;
            t = MathHelper.Clamp(t, 0.0f, 1.0f);
            healthMeter.SpriteState.Width = t * normalMeterWidth;
            healthMeter.SpriteState.Texture.Rectangle.Width = (int)(t * normalTextureWidth);

            return NodeStatus.Succeeded;
        }


        public override void Draw()
        {
            // No icon is drawn until a firearm has been active.
            if (weaponIcon != null)
            {
                Game.GraphicsManager.AddRenderable(weaponIcon);
            }

            Game.GraphicsManager.AddRenderable(healthMeter);
            Game.GraphicsManager.AddRenderable(healthBar);
            Game.GraphicsManager.AddRenderable(ammoText);
            Game.GraphicsManager.AddRenderable(grenadeText);
            Game.GraphicsManager.AddRenderable(grenadeIcon);
            Game.GraphicsManager.AddRenderable(border);
        }
    }
}
