/*
 * A behavior node that keeps a piece of text on screen. Each Update copies the current value of an
 * optional setting into the text, and each Draw queues the text with the game's graphics manager
 * before the base node draws.
 */
using Microsoft.Xna.Framework;

using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Graphics.Resources;


namespace GameEngine.Behavior.Graphics
{
    public class DrawText : BehaviorNode
    {
        GraphicsManager graphics;
        RenderableText text;
        ISetting setting;
        public DrawText(RenderableText text)
            : this(text, null)
        {
        }

        public DrawText(RenderableText text, ISetting setting)
            : base()
        {
            graphics = BehaviorNode.Game.GraphicsManager;
            this.setting = setting;
            this.text = text;
        }

        public override NodeStatus Update(GameTime time)
        {
            if (setting != null)
            {
                // The setting's value is cast to string, so the setting must hold a string or
                // null.
                text.Text = (string)setting.GetValue();
            }
            return NodeStatus.Running;
        }
        public override void Draw()
        {
            graphics.AddRenderable(text);
            base.Draw();
        }

    }
}
