/*
 * Shows the executing assembly's version number as white text near the top right of the screen,
 * placed from the ScreenWidth and ScreenHeight settings read once in the constructor. The node
 * never finishes, because Update always reports it as running. Each Draw queues the same text
 * object with the graphics manager and then draws the children.
 */
using System;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Input;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using GameEngine.Input;
using System.Reflection;

namespace IO.Behaviours
{
    public class BuildInfo : BehaviorNode
    {
        private RenderableText buildText;

        public BuildInfo()
        {
            Setting<uint> screenWidth = SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            Setting<uint> screenHeight = SettingsManager.Instance.GetSetting<uint>("ScreenHeight");
            // The text and its position are fixed here and never recomputed. For example, at
            // 800x600 the text sits at (520, 30), which is 0.65 of the width and 0.05 of the
            // height.
            var relation = string.Format("Game-Build: {0}", Assembly.GetExecutingAssembly().GetName().Version);

            buildText = new RenderableText(relation, Color.White, InevitableOutcome.IOFontSmall,
                new Vector2((uint)screenWidth * 0.65f, (uint)screenHeight * 0.05f));
        }

        public override NodeStatus Update(GameTime time)
        {
            return NodeStatus.TaskRunning;
        }

        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(buildText);
            base.Draw();
        }
    }
}
