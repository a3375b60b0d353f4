/*
 * Shows the survival day number and a clock, taking their values each frame from the DayCycle
 * behavior. The DayCycle is looked up from the game's behavior tree on the first Update and
 * cached. Text and clock positions are fixed fractions of the configured screen size, and the text
 * stays empty until the first Update.
 */
#region using statements

using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using GameEngine;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Scene;
using GameEngine.Graphics;
using GameEngine.Input;

using IO.Actors;
using Color = Microsoft.Xna.Framework.Color;
using IO.Behaviours.UI;

#endregion

namespace IO.Behaviours
{
    public class DrawSurviveTime : BehaviorNode
    {

        private DayCycle dayCycle;

        public DrawSurviveTime()
        {

            surviveTimeText = new RenderableText(String.Empty,
          Color.White, InevitableOutcome.IOFontNormal, Vector2.Zero);



            screenWidth = (float)(uint)SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            screenHeight = (float)(uint)SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            clock = new Clock() { ClockScale = 0.8f };
        }

        private RenderableText surviveTimeText;
        private float screenWidth;
        private float screenHeight;
        private Clock clock;

        public override NodeStatus Update(GameTime time)
        {
            // This is cached after the first lookup, so later updates reuse the same DayCycle.
            if (dayCycle == null)
                dayCycle = Game.Behavior.AccessBehavior<DayCycle>();

            surviveTimeText.Text = String.Format("DAY {0}", dayCycle.SurviveDays);
            surviveTimeText.Font.Resource.GetSize(surviveTimeText.Text);
            // On a 1280x720 screen the text sits at (563.2, 79.2) and the clock at (704, 86.4).
            surviveTimeText.Position =
             new Vector2(screenWidth * 0.44f, screenHeight * 0.11f);

            clock.Position = new Vector2(screenWidth * 0.55f,
                screenHeight * 0.12f);
            // The hour and minute are fractional values from DayCycle, copied before the clock's
            // own update runs.
            clock.Hour = dayCycle.SurviveHours;
            clock.Minute = dayCycle.SurviveMinutes;

            clock.Update(time);

            return NodeStatus.Running;
        }

        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(surviveTimeText);
            clock.Draw();
            base.Draw();
        }
    }
}
