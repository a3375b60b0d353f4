using System.Collections.Generic;

namespace GameEngine.Graphics.Effects
{
    /// <summary>
    /// A loadable stored collection of effects
    /// Since an EffectIdentifier maintain an index to the effect used for order determining 
    /// It is important to use the same collection in all the spr-idenfitiers
    /// </summary>
    public class EffectCollection : Dictionary<int, IEffect>
    {
        /// <summary>
        /// Linear search; returns the first effect with a matching name, or null if none.
        /// </summary>
        public IEffect GetOnName(string effectName)
        {
            foreach (KeyValuePair<int, IEffect> pair in this)
            {
                if (pair.Value.Name == effectName) { return pair.Value; }
            }
            return null;
        }
    }
}
