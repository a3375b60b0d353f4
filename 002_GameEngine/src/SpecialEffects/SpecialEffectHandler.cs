/*
 * Holds the live special effects keyed by ID, plus the shared animation templates and sprite
 * sheets they draw from. Each frame, Update advances every effect and drops those that report
 * IsDead, and Draw renders whatever remains. Reset empties only the live set and leaves templates
 * and textures loaded.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.SpecialEffects
{
    public static class SpecialEffectHandler
    {
        #region Parameters

        public static Dictionary<string, ISpecialEffect> OnScreenSpecialEffects = new Dictionary<string, ISpecialEffect>();
        /// <summary>
        /// Templates are looked up by name and cloned by effects such as ImpactDark, so each effect
        /// gets its own timing.
        /// </summary>
        public static Dictionary<string, AnimationHelper> AnimationHelpers = new Dictionary<string, AnimationHelper>();
        public static Texture2D SpriteSheet;
        public static Texture2D DebrisExplosionSpriteSheet;

        #endregion

        #region Update

        public static void Update(GameTime gameTime)
        {
            // Dead keys are collected first and removed after the loop, because removing from a
            // Dictionary while enumerating it throws.
            List<string> toRemove = new List<string>();

            foreach (KeyValuePair<string, ISpecialEffect> pair in OnScreenSpecialEffects)
            {
                pair.Value.Update(gameTime);
                if (pair.Value.IsDead)
                {
                    toRemove.Add(pair.Key);
                }
            }

            foreach (var s in toRemove)
            {
                OnScreenSpecialEffects.Remove(s);
            }
        }

        #endregion

        #region Draw

        public static void Draw(SpriteBatch spriteBatch)
        {
            foreach (KeyValuePair<string, ISpecialEffect> pair in OnScreenSpecialEffects)
            {
                pair.Value.Draw(spriteBatch);
            }
        }
        
        #endregion

        #region Reset

        public static void Reset()
        {
            OnScreenSpecialEffects.Clear();
        }
        
        #endregion
    }
}
