/*
 * Drives a day and night cycle on one light source and tracks how long the players have survived.
 * elapsedTime loops over dayTime plus nightTime. During the day the light swings about an axis
 * from -maxAngle to +maxAngle, and its intensity peaks at mid-day while the ambient colour is
 * scaled by the complementary curve. During the night only the ambient colour dims and recovers.
 * SurviveRealSeconds is converted to game days, hours and minutes against
 * InevitableOutcome.FullDayTime. Crossing the lightOn and lightOff marks switches every active
 * player's head light.
 */
#region using statements

using System;
using System.Collections.Generic;
using System.Linq;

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
    public class DayCycle : BehaviorNode
    {
        private ILightSource light;
        /// <summary>
        /// This counts seconds into the current cycle, from 0 up to dayTime plus nightTime, after
        /// which it wraps.
        /// </summary>
        private float elapsedTime;
        public float ElapsedTime
        {
            get { return elapsedTime; }
            set { elapsedTime = value; }
        }

        /*Value in seconds that the current time has been alive*/
        public float SurviveRealSeconds;
        /// <summary>
        /// These fields hold survival time in game units and are recomputed on every Update from
        /// SurviveRealSeconds.
        /// </summary>
        public int SurviveDays;
        public float SurviveHours;
        public float SurviveMinutes;

        private float timeSpan = 5.0f;
        private float maxAngle = (float)Math.PI / 4.0f;
        private Vector3 startPosition = new Vector3(0.0f, 100.0f, 0.0f);
        Vector3 axis = Vector3.Normalize(new Vector3(0.0f, 0.0f, -1.0f));
        Vector3 lookAt = new Vector3(0, 0, 0);

        /// <summary>
        /// This is the rotation between the nearly downward sunRotForward and the light's
        /// InitialForward. It is set as the starting rotation, and each day rotation is multiplied
        /// onto it.
        /// </summary>
        Quaternion baseRot;

        /// <summary>
        /// These are the points in the cycle, in seconds, where head lights switch; the constructor
        /// overwrites these defaults.
        /// </summary>
        private float lightOn = 18.0f;
        private float lightOff = 2.0f;
        private float dayTime = 10.0f;
        private float nightTime = 2.0f;
        private bool reverse = false;
        /// <summary>
        /// The base ambient colour is taken from the light in the constructor. All dimming scales
        /// this stored value, so repeated frames do not compound the darkening.
        /// </summary>
        private Color ambientColor = Color.DarkBlue;

        public override void Reset()
        {
            // The cycle restarts a quarter of the way into the day rather than at 0.
            base.Reset();

            //Helps with scrubbing random bugs from the day cycle.
            elapsedTime = dayTime / 4.0f;
        }

        /// <summary>
        /// Resets the timer for the day cycle
        /// </summary>
        public void ClearTime()
        {
            // Survival starts at one full day: FullDayTime real seconds convert to 86400 game
            // seconds, so SurviveDays reads 1 right after a clear.
            SurviveRealSeconds = InevitableOutcome.FullDayTime;
            elapsedTime = dayTime / 4.0f;
        }

        public DayCycle(ILightSource light, 
            Vector3 axis, float maxAngle, 
            float dayTime, float nightTime)
        {
            this.light = light;
            this.maxAngle = maxAngle;

            // This is a direction just off straight down, normalized before the base rotation is
            // built from it.
            Vector3 sunRotForward = new Vector3(0.01f, -1.0f, 0.01f);
            sunRotForward.Normalize();
            Vector3 sunInitialForward = light.BodyState.InitialForward;
            GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref sunRotForward, 
                ref sunInitialForward, out baseRot);
            light.BodyState.Rotation = baseRot;
            ambientColor = light.LightState.AmbientColor;
            this.dayTime = dayTime;
            this.nightTime = nightTime;
            this.axis = axis;

            screenWidth = (uint)SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            screenHeight = (uint)SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            surviveTimeText = new RenderableText(String.Empty,
                Color.White, InevitableOutcome.IOFontNormal, Vector2.Zero);

            // Starting a quarter into the day puts the sun at -maxAngle/2; with maxAngle π/4 the
            // first angle is -π/8.
            elapsedTime = dayTime / 4.0f;

            //Sets the values for the light switch to be 85% away from sunrise 
            //until the beginning (15% left)
            lightOn = 0.85f * dayTime;
            lightOff = 0.15f * dayTime;
            SurviveRealSeconds = InevitableOutcome.FullDayTime;
        }

        private RenderableText surviveTimeText;
        private float screenWidth;
        private float screenHeight;

        public override NodeStatus Update(GameTime time)
        {
            float prevTime = elapsedTime;
            elapsedTime += (float)time.ElapsedGameTime.TotalSeconds;
            // Past the full cycle the time wraps to 0, and the frame that wraps changes no
            // lighting.
            if (elapsedTime > dayTime + nightTime)
            {
                elapsedTime = 0;
            }
            else if (elapsedTime >= dayTime)
            {
                // Night progress runs from 0 to 1. (2b-1)^4 is 1 at both ends and 0 midway, so the
                // ambient colour fades to black mid-night and back; at b = 0.5 it is 0.
                float blackness = (elapsedTime - dayTime) / (nightTime);
                double dimness = Math.Pow((blackness * 2.0f - 1), 4);

                Color newColor = ambientColor;
                newColor.R = (byte)(newColor.R * dimness);
                newColor.G = (byte)(newColor.G * dimness);
                newColor.B = (byte)(newColor.B * dimness);
                light.LightState.AmbientColor = newColor;
            }
            else if (elapsedTime < dayTime)
            {
                // Day progress maps linearly from -maxAngle to +maxAngle; delta 0.75 gives
                // +maxAngle/2.
                float delta = elapsedTime / dayTime;
                float angle = 2.0f * delta * maxAngle - maxAngle;

                Quaternion q;
                Quaternion.CreateFromAxisAngle(ref axis, angle, out q);
                // The angle is applied to baseRot each frame rather than accumulated, so the
                // rotation depends only on the current time.
                light.BodyState.Rotation = q * baseRot;

                //The light becomes dimmer the more the sun deviates from the noon
                //position.
                double intensity = Math.Pow((delta * 2.0f - 1), 4);
                // For example, delta 0.25 gives (-0.5)^4 = 0.0625, so the intensity is 0.9375.
                light.LightState.Intensity = (float)(-intensity) + 1;

                //Darkens the ambient light as well
                Color newColor = ambientColor;
                // The ambient colour uses the fourth power directly, the reverse of the light
                // intensity: it is full at the start and end of the day and black at mid-day.
                newColor.R = (byte)(newColor.R * intensity);
                newColor.G = (byte)(newColor.G * intensity);
                newColor.B = (byte)(newColor.B * intensity);
                light.LightState.AmbientColor = newColor;
            }

            //Update the surviving time
            SurviveRealSeconds += (float)time.ElapsedGameTime.TotalSeconds;
            // Real seconds are scaled so that FullDayTime of them equal 86400 game seconds. If
            // FullDayTime were 600, then 150 real seconds would give 21600 s, which is 6 hours.
            // The int cast drops any fraction of a second.
            TimeSpan timeSpan = new TimeSpan(0, 0, 
                (int)((SurviveRealSeconds * 24.0f * 60.0f * 60.0f)
                / InevitableOutcome.FullDayTime));

            SurviveDays = timeSpan.Days;
            // Whole days and hours are removed: 25.5 total hours gives SurviveHours 1.5, and
            // TotalMinutes of 1530 gives SurviveMinutes 30.
            SurviveHours = (float)timeSpan.TotalHours % 24;
            SurviveMinutes = (float)timeSpan.TotalMinutes % 60;

            //Deactivates/activates the player's HeadLight
            if (prevTime <= lightOn && elapsedTime >= lightOn)
            {
                //Turn lights on
                List<IOPlayer> players = ((InevitableOutcome)Game).ActivePlayers;

                // prevTime and elapsedTime straddle lightOn only on the frame that crosses it, so
                // this runs once per cycle, and the switch sound starts once for each active
                // player.
                foreach (IOPlayer player in players)
                {
                    PlayerHeadLight headLight = player.Behavior.
                        AccessBehavior<PlayerHeadLight>();

                    headLight.LightOn = true;
                    Game.AudioManager.StartSoundClip("lightSwitch");
                }
            }
            else if (prevTime <= lightOff && elapsedTime >= lightOff)
            {
                //Turn lights off
                List<IOPlayer> players = ((InevitableOutcome)Game).ActivePlayers;

                foreach (IOPlayer player in players)
                {
                    PlayerHeadLight headLight = player.Behavior.
                        AccessBehavior<PlayerHeadLight>();

                    // lightOff sits at 15% of the day, after the wrap to 0, so lights go off early
                    // in each new day and come back on at 85%.
                    headLight.LightOn = false;
                    Game.AudioManager.StartSoundClip("lightSwitch");
                }
            }
           
            return NodeStatus.Running;
        }

        public override void Draw()
        {
            base.Draw();
        }
    }
}
