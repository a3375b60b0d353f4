/*
 * Declares five enemy vulnerability modes as a plain enum whose values run from zero in the order
 * listed.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace GameEngine.Enemies
{
    public enum EnemyVulnerability
    {
        vulnerable,
        invulnerablenocollision,
        invulnerablewithricochet,
        invulnerablewithricochetfront,
        invulnerableignoreeverything
    }
}
