/*
 * Collects enums, delegates and the projectile contract used across the engine. A projectile is
 * set up once through one of two Initialize overloads, launched with Fire, advanced each frame
 * through one of its Update overloads, drawn, and ended with Kill.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine
{
	/// <summary>
	/// Animation states for the player and enemies; the values are only plain integers in the order
	/// listed, so adding a member in the middle shifts every value after it.
	/// </summary>
	public enum animState
	{
		none,
		damage,
		damage_8D,
		damage_air,
		idle,
		duck,
		dash_back,
		dash_slide,
		run,
		fly,
		jump_ascend,
		jump_peak,
		jump_fall,
		climb,
		pick,
		entering,
		attack,
		damaged,
		killed,
		ladder,
		laddershoot,
		ladderLocked,
		shoot,
		runshoot,
		jump_shoot,
		jump_fall_shoot,
		jump_peak_shoot,
		jump_ascend_shoot,
		duck_shoot,
		dead,
		dead_water,
		dead_flight,
		arc_up,
		arc_down,
		arc_straight,
		swimIdle,
		swimShoot,
		start8D,
		jetPackIdle,
		jetpackUp,
		jetpackDown,
		jetPackidleShoot,
		jetpackUpShoot,
		jetpackDownShoot,
		freefall,
		freefallShoot,
		tired_idle,
		tired_run,
		tired_runshoot,
		tired_jump,
		tired_jumpshoot,
		tired_shoot
	}

    /// <summary>
    /// The eight directions run clockwise from North at 0, so adjacent directions differ by one and
    /// a value plus 4, taken modulo 8, is the opposite direction.
    /// </summary>
    public enum ProjectileDirection
    {
        North,
        NorthEast,
        East,
        SouthEast,
        South,
        SouthWest,
        West,
        NorthWest
    }

    public enum GameDifficulty
    {
        Easy,
        Medium,
        Hard
    }

    public interface IProjectile
    {
        /// <summary>
        /// The screen size is stored on each projectile so it can check its bounds without access
        /// to the game window.
        /// </summary>
        int SCREEN_WIDTH { get; set; }
        int SCREEN_HEIGHT { get; set; }
        int X { get; set; }
        int Y { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        ProjectileDirection Direction { get; set; }
        int Velocity { get; set; }
        string Type { get; set; }
        bool IsAlive { get; set; }
        short DamagePoints { get; set; }
        int OffsetX { get; set; }
        int OffsetY { get; set; }
        /// <summary>
        /// Set by the overload of Initialize that takes detonateTimeTotal; the other overload
        /// leaves its value to the implementation.
        /// </summary>
        int DetonateTimeTotal { get; set; }

        void Initialize(int x, int y, int velocity, int yVelocity, ProjectileDirection direction, short damagePoints, int screenWidth, int screenHeight, List<Texture2D> imageFrames);
        void Initialize(int x, int y, int velocity, int yVelocity, int detonateTimeTotal, ProjectileDirection direction, short damagePoints, int screenWidth, int screenHeight, List<Texture2D> imageFrames);
        void Fire(int x, int y, short damagePoints, ProjectileDirection direction);
        void Update(GameTime gameTime);
        /// <summary>
        /// Overload for projectiles whose movement depends on the player, such as ones aimed at the
        /// player's position.
        /// </summary>
        void Update(GameTime gameTime, Player player);
        void Draw(SpriteBatch spriteBatch);
        void Kill();
    }

    public delegate void TaskInvoke();

    public delegate void ConfirmInvoke();

    public delegate void SteamInvoke();

    /// <summary>
    /// Four firing patterns, two on the axes and two diagonals.
    /// </summary>
    public enum ProjectilePattern
    {
        Horizontal,
        Vertical,
        FrontSlash,
        BackSlash
    }
}
