/*
 * Holds one bestiary entry: name, info, hit points and damage stored as display strings, plus a
 * tile name, an image and a lock flag.
 */
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies;

namespace GameEngine.Bestiary
{
    public class Beast
    {
        public string Name { get; set; }

        public string Info { get; set; }

        public string HP { get; set; }

        public string Damage { get; set; }

        public string TileName { get; set; }        

        public Texture2D Image { get; set; }
        public bool Locked { get; set; }
    }

}
