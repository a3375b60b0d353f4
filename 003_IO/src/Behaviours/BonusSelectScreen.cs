/*
 * Per-player menu that lists upgrade bonuses and applies the one the player picks. Reset builds
 * the catalogue, with some entries only outside trial mode, and each entry wraps one of the
 * private effect methods. UpdateActiveBonuses copies the entries reporting Enabled into the list
 * the menu shows. As a Parallel, it hosts d-pad and A-button reactors that move selectedIndex or,
 * on A, mark the bonus used and run its effect once, after which Update rebuilds the list and
 * returns Success. Otherwise Update lays out six rows as a scrolling window and reports Running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Entities.Scene;
using GameEngine.Behavior.Input;
using GameEngine.Behavior.Physics;
using GameEngine.Behavior.Tree;
using GameEngine.Behavior.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Input;

namespace IO.Behaviours
{
    public class BonusSelectScreen : Parallel, ITransparency
    {
        /// <summary>
        /// One visible row: the bonus it shows and the text drawn for it.
        /// </summary>
        private class BonusSlot
        {
            public PlayerBonus Bonus;
            public RenderableText Text = new RenderableText(string.Empty, Color.Black, InevitableOutcome.IOFontSmall, Vector2.Zero);
            public void SetActiveBonus(PlayerBonus bonus)
            {
                // On null only the text is blanked; Bonus keeps whatever it held before.
                if (bonus == null)
                {
                    Text.Text = string.Empty;
                    return;
                }
                Bonus = bonus;
                Text.Text = bonus.Name;
            }
        }

        /// <summary>
        /// Number of rows visible at once; Update scrolls a window of this size over the enabled
        /// bonuses.
        /// </summary>
        protected const int numBonusSlots = 6;

        RenderableText title;
        RenderableText description;
        Sprite background;
        Sprite selectIcon;

        public IO.Actors.IOPlayer Player;


        bool completed = false;
        Vector2 position;
        Vector2 size;

        /// <summary>
        /// The array starts with empty references; the constructor fills it after Reset.
        /// </summary>
        BonusSlot[] bonusSlots = new BonusSlot[numBonusSlots];
        /// <summary>
        /// Full catalogue built by Reset. enabledBonuses is the subset whose Enabled was true at
        /// the last UpdateActiveBonuses, and selectedIndex always indexes that subset.
        /// </summary>
        protected List<PlayerBonus> bonuses = new List<PlayerBonus>();
        protected List<PlayerBonus> enabledBonuses = new List<PlayerBonus>();
        protected int selectedIndex = 0;
        Vector2 slotPositionOffset;

        public BonusSelectScreen(IO.Actors.IOPlayer player, Vector2 position, Vector2 size)
        {
            this.position = position;
            this.size = size;
            // Player must be assigned before Reset runs, because every bonus action is built
            // around it.
            this.Player = player;
            selectIcon = EntityFactory.Instance.GetInstance<Sprite>("SelectIcon");
            selectIcon.SpriteState.Width = size.X * 0.1f;
            // Height is the width, a tenth of the screen width, divided by the sprite's
            // OriginalDimensions; ChangeLocation repeats the same sizing.
            selectIcon.SpriteState.Height = (selectIcon.SpriteState.Width / selectIcon.SpriteState.OriginalDimensions);
            selectIcon.SpriteState.Priority = 10.0f;

            title = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontSmall, Vector2.Zero);

            // The title shows the player's name after SafeTruncate(15), upper-cased. Title and
            // description stay at position zero until ChangeLocation places them.
            title.Text = string.Format("{0}", player.Name.SafeTruncate(15).ToUpper());

            description = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontSmall, Vector2.Zero);

            background = new Sprite("Menu\\BonusScreen");
            background.Position2D = position;
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = size.X;
            background.SpriteState.Height = size.Y;


            // These reactors are children of this Parallel, so they are polled only when Update
            // reaches base.Update.
            Add(new InputEventReactor(new DrectionalPadEvent((int)player.PlayerIndex, MovementDirection.Down, true),
                OnChangeSelectionDown));
            Add(new InputEventReactor(new DrectionalPadEvent((int)player.PlayerIndex, MovementDirection.Up, true),
                OnChangeSelectionUp));
            Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A,true,(int)player.PlayerIndex),
                OnSelected));

            Reset();

            for (int i = 0; i < numBonusSlots; i++)
            {
                bonusSlots[i] = new BonusSlot();
            }

            // Builds the first visible list from the catalogue that Reset has just filled.
            UpdateActiveBonuses();

        }

        public override void Reset()
        {
            base.Reset();

            

            PlayerBonus weaponDamageI = new PlayerBonus() {
                Name = "Weapon Damage I",
                Description = "All weapons do \nmore damage.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, DamageIncrease) };

            PlayerBonus weaponDamageII = new PlayerBonus() {
                Name = "Weapon Damage II",
                Description = "Further increase \nall weapon damage.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, DamageIncrease),
                Prerequisites = new List<PlayerBonus>() { weaponDamageI} };

            PlayerBonus headlightI = new PlayerBonus() {
                Name = "Headlight I",
                Description = "Increase your \nsurival-chance at \nnight with an \nimproved headlight!",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, HeadLightImprove) };

            PlayerBonus headlightII = new PlayerBonus() {
                Name = "Headlight II",
                Description = "Further improve \nyour headlight!",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, HeadLightImprove),
                Prerequisites = new List<PlayerBonus>() { headlightI} };

            PlayerBonus speedI = new PlayerBonus() {
                Name = "Speed I",
                Description = "Maintain your \ndistance by \nincreasing your \nmovement speed.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, SpeedIncrease) };
            PlayerBonus speedII = new PlayerBonus() {
                Name = "Speed II",
                Description = "Run even faster!",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, SpeedIncrease),
                Prerequisites = new List<PlayerBonus>() { speedI } };

            PlayerBonus grenadeI = new PlayerBonus() {
                Name = "Grenade I",
                Description = "Improve your \ngrenade damage \nand radius!",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, GrenadeImprove) };

            PlayerBonus grenadeII = new PlayerBonus() {
                Name = "Grenade II",
                Description = "Further improve \nyour grenade \ndamage and radius!",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, GrenadeImprove),
                Prerequisites = new List<PlayerBonus>() { grenadeI } }; 

            PlayerBonus healthI = new PlayerBonus() {
                Name = "Health I",
                Description = "Increase your \nmaximum health \nand the affect \nof medic-pickups.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, HealthImprove) };

            PlayerBonus healthII = new PlayerBonus() {
                Name = "Health II",
                Description = "Further improve \nyour maximum \nhealth and medic-\npickups.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, HealthImprove),
                Prerequisites = new List<PlayerBonus>() { healthI } };

            PlayerBonus luckI = new PlayerBonus() {
                Name = "Luck I",
                Description = "Increase your \nchance of getting \na pickup when you \nkill a slug.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, PickupProbabilityIncrease) };

            PlayerBonus luckII = new PlayerBonus() {
                Name = "Luck II",
                Description = "Further increase \nyour chance of \ngetting pickups.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, PickupProbabilityIncrease),
                Prerequisites = new List<PlayerBonus>() { luckI } };

            PlayerBonus knockBack = new PlayerBonus() {
                Name = "Knock Back",
                Description = "Make your bullets \nand grenades knock \nthe slugs further \naway!",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, KnockbackImprove) };
            PlayerBonus recoilImprove = new PlayerBonus() {
                Name = "Recoil",
                Description = "Improve your hit-\nratio by lowering \nthe recoil.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, RecoilImprove) };

            PlayerBonus laserScope = new PlayerBonus() {
                Name = "Laser Scope",
                Description = "Improve your aim \nwith a laser scope.",
                BonusBehavior = new EntityAction<IO.Actors.IOPlayer>(Player, LaserScope) };

            bonuses.Add(weaponDamageI);
            bonuses.Add(weaponDamageII);

            bonuses.Add(headlightI);
            bonuses.Add(headlightII);

            bonuses.Add(speedI);
            bonuses.Add(speedII);

            bonuses.Add(grenadeI);
            bonuses.Add(grenadeII);

            if (!GameManager.IsTrial)
                bonuses.Add(healthI);
            if (!GameManager.IsTrial)
                bonuses.Add(healthII);

            if (!GameManager.IsTrial)
                bonuses.Add(knockBack);

            if (!GameManager.IsTrial)
                bonuses.Add(recoilImprove);

            bonuses.Add(luckI);
            bonuses.Add(luckII);

            if (!GameManager.IsTrial)
                bonuses.Add(laserScope);

            // Names and descriptions are upper-cased in place once the list is built.
            foreach (PlayerBonus bonus in bonuses)
            {
                bonus.Description = bonus.Description.ToUpper();
                bonus.Name = bonus.Name.ToUpper();
            }

        }

        /// <summary>
        /// Multiplies the pickup factor by 1.2, so both Luck levels together give 1.44.
        /// </summary>
        private NodeStatus PickupProbabilityIncrease(IO.Actors.IOPlayer player, GameTime time)
        {
            player.PickupProbabilityFactor *= 1.2f;
            return NodeStatus.Success;
        }

        private NodeStatus SpeedIncrease(IO.Actors.IOPlayer player, GameTime time)
        {

            player.MaxMoveSpeed *= 1.1f;
            player.Acceleration *= 1.19f;
            return NodeStatus.Success;
        }

        /// <summary>
        /// Fails when the player has no WeaponInventory. Otherwise each preloaded weapon is cast to
        /// IFirearm and its DamageFactor grows by 1.3, about 1.69 after both levels.
        /// </summary>
        private NodeStatus DamageIncrease(IO.Actors.IOPlayer player, GameTime time)
        {
            WeaponInventory inv = player.Behavior.AccessBehavior<WeaponInventory>();
            if (inv == null)
                return NodeStatus.Failure;

            foreach (var firearm in inv.PreloadedWeapons)
            {
                ((IFirearm)firearm).DamageFactor *= 1.3f;
            }

            return NodeStatus.Success;

        }

        /// <summary>
        /// Lowers the headlight's DecayExponent to 0.6 of its value and widens its ConeAngle by a
        /// tenth.
        /// </summary>
        private NodeStatus HeadLightImprove(IO.Actors.IOPlayer player, GameTime time)
        {
            PlayerHeadLight headlight = player.Behavior.AccessBehavior<PlayerHeadLight>();
            headlight.DecayExponent *= 0.6f;
            headlight.ConeAngle *= 1.1f;
            return NodeStatus.Success;
        }

        /// <summary>
        /// Each level scales grenade damage by 1.5 and damage radius by 1.1.
        /// </summary>
        private NodeStatus GrenadeImprove(IO.Actors.IOPlayer player, GameTime time)
        {
            GrenadeThrowing grenadeThrower = player.Behavior.AccessBehavior<GrenadeThrowing>();
            grenadeThrower.DamageFactor *= 1.5f;
            grenadeThrower.DamageRadiusFactor *= 1.1f;

            return NodeStatus.Success;
        }

        /// <summary>
        /// Maximum health grows by 30 percent, truncated, and health is then raised to at least 75
        /// percent of the new maximum. At 50 of 100, the maximum becomes 130 and health becomes 97;
        /// at 100 of 100 the ratio is about 0.77, so health stays at 100.
        /// </summary>
        private NodeStatus HealthImprove(IO.Actors.IOPlayer player, GameTime time)
        {
            int prevMaxHealth = player.MaxHealth;
            // The maximum is raised before Health is written, because the Health setter clamps to
            // MaxHealth.
            player.MaxHealth = (int)(prevMaxHealth * 1.3f);

            // Doubles the medic pickup factor at each level.
            player.HealthPickupFactor *= 2.0f;

            float healthFactor = (float)player.Health / (float)player.MaxHealth;

            if (healthFactor < (1.0f - 0.25f))
                player.Health = (int)((1.0f - 0.25f) * player.MaxHealth);

            return NodeStatus.Success;

        }

        private NodeStatus KnockbackImprove(IO.Actors.IOPlayer player, GameTime time)
        {
            // AreaDamage reads this tripled factor when a damage dealer thrown by this player
            // pushes enemies back.
            player.KnockBackFactor *= 3.0f;

            return NodeStatus.Success;
        }

        private NodeStatus RecoilImprove(IO.Actors.IOPlayer player, GameTime time)
        {
            // Halves SpreadRadius for each weapon in the player's current weapon list, casting
            // each one to Firearm. Weapons not in the list are left unchanged.
            WeaponList equippedWeapons = player.Weapons;

            foreach (Entities.Firearm weapon in equippedWeapons)
            {
                weapon.SpreadRadius *= 0.5f;
            }

            return NodeStatus.Success;

        }

        /// <summary>
        /// Fails when there is no WeaponInventory; otherwise it switches the inventory's laser
        /// scope on.
        /// </summary>
        private NodeStatus LaserScope(IO.Actors.IOPlayer player, GameTime time)
        {
            WeaponInventory inv = player.Behavior.AccessBehavior<WeaponInventory>();
            if (inv == null)
                return NodeStatus.Failure;

            inv.EnableLaserScope = true;

            return NodeStatus.Success;
        }


        /// <summary>
        /// Both selection handlers play the navigation sound and step selectedIndex by one, passing
        /// the result through GetCircularIndex with the enabled count.
        /// </summary>
        public NodeStatus OnChangeSelectionDown(GameTime time)
        {
            Game.AudioManager.StartSoundClip("menuNav");

            selectedIndex = (selectedIndex + 1).GetCircularIndex(enabledBonuses.Count);

            return NodeStatus.Success;
        }
        public NodeStatus OnChangeSelectionUp(GameTime time)
        {
            Game.AudioManager.StartSoundClip("menuNav");

            selectedIndex = (selectedIndex - 1).GetCircularIndex(enabledBonuses.Count);

            return NodeStatus.Success;
        }
        /// <summary>
        /// Runs inside base.Update, which Update skips when no bonus is enabled, so
        /// enabledBonuses[selectedIndex] has an entry. The completed flag is read right after
        /// base.Update returns, in the same Update call.
        /// </summary>
        public NodeStatus OnSelected(GameTime time)
        {
            Game.AudioManager.StartSoundClip("menuSelect");

            this.completed = true;
            enabledBonuses[selectedIndex].Used = true;
           
            if (enabledBonuses[selectedIndex].BonusBehavior != null)
                enabledBonuses[selectedIndex].BonusBehavior.Update(time);

            return NodeStatus.Success;

        }


      

        #region ITransparency Members

        /// <summary>
        /// Getter reads the title's alpha scaled to 0 to 1, the units of the setter, which writes
        /// the background alpha, so the two do not round-trip.
        /// </summary>
        public float Alpha
        {
            get
            {
                return title.Color.A / 255f;
            }
            set
            {
                background.Alpha = value;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the shown list from the catalogue, keeping bonuses whose Enabled is true, and
        /// puts the selection back on the first row.
        /// </summary>
        public void UpdateActiveBonuses()
        {
            selectedIndex = 0;
            enabledBonuses.Clear();
            foreach (PlayerBonus bonus in bonuses)
            {
                if (bonus.Enabled)
                    enabledBonuses.Add(bonus);
            }
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            // With nothing enabled, the screen reports Success at once and polls no input, which
            // also keeps the handlers from indexing an empty list.
            if (enabledBonuses.Count == 0)
                return NodeStatus.Success;

            base.Update(gameTime);

            // A pick was made during base.Update, so the flag is cleared, the list is rebuilt and
            // the screen reports Success instead of Running.
            if (completed)
            {
                completed = false;
                UpdateActiveBonuses();
                return NodeStatus.Success;
            } 

            


            // Rows start at 14 percent of the width and 16 percent of the height and step down by
            // 7 percent of the height. They are recomputed every frame, so a ChangeLocation takes
            // effect on the next Update.
            slotPositionOffset = new Vector2(position.X + size.X * 0.14f, position.Y + size.Y * 0.16f);

            Vector2 bonusSlotPosition = slotPositionOffset;

            for (int i = 0; i < numBonusSlots; i++)
            {
                bonusSlots[i].Text.Position = bonusSlotPosition;
                bonusSlotPosition += new Vector2(0f, size.Y * 0.07f);
            }

            // Tries to put the selection in the fourth row, then keeps the window inside the list.
            // With 10 enabled and selection 8, start is 5 and is pulled back to 4, so rows show 4
            // to 9. With selection 1, start is -2 and is raised to 0.
            int startIndex = selectedIndex - 3;
            if (startIndex + numBonusSlots >= enabledBonuses.Count)
                startIndex = enabledBonuses.Count - numBonusSlots;
            if (startIndex < 0)
                startIndex = 0;

            for (int i = 0; i < numBonusSlots; i++)
            {
                int index = i + startIndex;

                // Rows past the end of a short list are blanked.
                if (index >= enabledBonuses.Count)
                {
                    bonusSlots[i].SetActiveBonus(null);
                    continue;
                }

                if (index == selectedIndex)
                {
                    // The select icon sits left of the selected row, slightly above its text.
                    selectIcon.Position2D = new Vector2(position.X + size.X * 0.04f, bonusSlots[i].Text.Position.Y - size.Y * 0.01f);
                }

                bonusSlots[i].SetActiveBonus(enabledBonuses[index]);
            }



            // The description text follows the current selection.
            description.Text = enabledBonuses[selectedIndex].Description.ToUpper();

            return NodeStatus.Running;
        }

        /// <summary>
        /// Submits the title, background, description, icon and every slot text, blank ones
        /// included, before the child nodes draw.
        /// </summary>
        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(title);
            Game.GraphicsManager.AddRenderable(background);
            Game.GraphicsManager.AddRenderable(description);
            Game.GraphicsManager.AddRenderable(selectIcon);
            for (int i = 0; i < numBonusSlots; i++)
                Game.GraphicsManager.AddRenderable(bonusSlots[i].Text);
            base.Draw();
        }

        /// <summary>
        /// Recomputes everything derived from position and size: the icon size, the title centered
        /// at 5 percent from the top, the description at 70 percent, and the background rectangle.
        /// Slot rows follow on the next Update.
        /// </summary>
        public void ChangeLocation(Vector2 position, Vector2 size)
        {
            this.position = position;
            this.size = size;
            selectIcon.SpriteState.Width = size.X * 0.1f;
            selectIcon.SpriteState.Height = (selectIcon.SpriteState.Width / selectIcon.SpriteState.OriginalDimensions);

            title.Position = new Vector2(position.X + size.X / 2f - title.Size.X / 2f, position.Y + size.Y * 0.05f);
            description.Position = new Vector2(position.X + size.X * 0.05f, position.Y + size.Y * 0.7f);
            background.Position2D = position;
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = size.X;
            background.SpriteState.Height = size.Y;
        }

    }

}
