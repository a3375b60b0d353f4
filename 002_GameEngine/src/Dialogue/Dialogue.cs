/*
 * Declares the callback type run after a dialogue finishes; it takes no arguments and returns
 * nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Forms;
using GameEngine.Enemies;
using Microsoft.Xna.Framework.Audio;
using GameEngine.Jukebox;

namespace GameEngine.Dialogue
{
    public delegate void AfterDialogueDelegate();
}
