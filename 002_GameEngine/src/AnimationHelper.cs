/*
 * Loads named sprite animations from an XML file and plays them back by game time. The constructor
 * parses each child of the first animations element into a list of frames (source rectangle,
 * duration in ms, draw offset), keyed by the element's name, and then selects idle. Update
 * advances currentFrame through GetNextFrame once the frame's duration has passed; an animation
 * named LADDER is advanced only by UpdateLadder. SetState switches to an animation and restarts
 * it, while SetStateWithoutReset switches but tries to keep the frame index. Clone shares the
 * parsed frames but gives the copy its own playback position.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using System.Xml.Linq;
using System.Linq;
using Microsoft.Xna.Framework.Content;

namespace GameEngine
{
    public class AnimationHelper
    {
        Dictionary<string, List<AnimationFrame>> Animations = new Dictionary<string, List<AnimationFrame>>();

        int animationTime = 0;
        public int AnimationIndex = 0;
        public string AnimationName = string.Empty;
        AnimationFrame currentFrame;
        string xmlPath = string.Empty;
        string spriteName = string.Empty;
        bool loopAnimation = true;
        public XDocument xml;

        public AnimationHelper()
        {

        }

        public AnimationHelper(string xmlPath) : this(xmlPath, string.Empty)
        {
        }

        /// <summary>
        /// SetState ignores names missing from the dictionary, so if the XML has no idle entry,
        /// this constructor selects no frame.
        /// </summary>
        public AnimationHelper(string xmlPath, string spriteName)
        {
            xmlPath = xmlPath.ToLower();

            this.spriteName = spriteName;
            this.xmlPath = xmlPath;

            //read Xml
            xml = XDocument.Load(TitleContainer.OpenStream(xmlPath));

            //read all the animations
            foreach (XElement element in xml.Descendants("animations").First().Elements())
            {

                //read all the frames
                List<AnimationFrame> animationframes = new List<AnimationFrame>();
                // The element name becomes the animation key, and a repeated name makes
                // Dictionary.Add throw.
                string animationname = element.Name.LocalName; ;

                foreach (XElement element2 in element.Descendants("layer1").First().Elements())
                {
                    AnimationFrame aframe = new AnimationFrame();
                    // sourceRect holds rect(left, top, right, bottom), counted from 1. One is
                    // subtracted from each value, and width and height are right minus left and
                    // bottom minus top. For rect(1, 1, 33, 49) this gives x 0, y 0, width 32,
                    // height 48.
                    string[] sourceRectSplit = element2.Descendants("sourceRect").First().Value.Replace("rect(", "").Replace(")", "").Split(',');

                    int x = int.Parse(sourceRectSplit[0].Trim()) - 1;
                    int y = int.Parse(sourceRectSplit[1].Trim()) - 1;
                    int width = (int.Parse(sourceRectSplit[2].Trim()) - 1) - x;
                    int height = (int.Parse(sourceRectSplit[3].Trim()) - 1) - y;
                    aframe.SourceRect = new Rectangle(x, y, width, height);
                    aframe.Duration = int.Parse(element2.Descendants("duration").First().Value);

                    string[] offset = element2.Descendants("offset").First().Value.Replace("point(", "").Replace(")", "").Split(',');

                    aframe.OffsetX = int.Parse(offset[0].Trim());
                    aframe.OffsetY = int.Parse(offset[1].Trim());

                    animationframes.Add(aframe);
                }

                Animations.Add(animationname, animationframes);
            }

            xml = null;

            //set the default animation
            SetState("idle");

        }

        public void Update(GameTime gameTime)
        {
            // Frames of a LADDER animation (in any letter case) are left alone here, and only
            // UpdateLadder moves them.
            if (AnimationName.ToUpper() != "LADDER")
            {
                animationTime += gameTime.ElapsedGameTime.Milliseconds;
                if (animationTime >= currentFrame.Duration)
                {
                    //move to next frame
                    currentFrame = GetNextFrame();
                    animationTime = 0;
                }
            }
        }

        /// <summary>
        /// Returns true once the last frame is reached. With looping on, this holds only until that
        /// frame's duration runs out and the index wraps back to 0.
        /// </summary>
        public bool AnimationIsDone()
        {
            if (AnimationIndex >= Animations[AnimationName].Count - 1)
                return true;

            return false;
        }

        public void UpdateLadder(GameTime gameTime, bool jetpackOn)
        {
            animationTime += gameTime.ElapsedGameTime.Milliseconds;

            if (jetpackOn)
            {
                // With the jetpack on, each frame lasts two thirds as long: a 150 ms frame
                // advances after 100 ms.
                if (animationTime >= currentFrame.Duration/1.5)
                {
                    //move to next frame
                    currentFrame = GetNextFrame();
                    animationTime = 0;
                }
            }
            else
            {
                if (animationTime >= currentFrame.Duration)
                {
                    //move to next frame
                    currentFrame = GetNextFrame();
                    animationTime = 0;
                }
            }
        }

        public void SetState(string state)
        {
            SetState(state, true);
        }

        public void SetState(string state, bool loop)
        {
            // Looping is set even when the animation does not change, so SetState(current, false)
            // makes the running animation stop at its last frame without restarting it.
            loopAnimation = loop;

            //if the state is different, show the other animation
            if (AnimationName != state && Animations.ContainsKey(state))
            {
                AnimationName = state;
                // Set to -1 so that GetNextFrame's increment starts the new animation at frame 0.
                AnimationIndex = -1;
                currentFrame = GetNextFrame();
            }
        }

        /// <summary>
        /// GetNextFrame increments first, so the frame shown is index + 1, wrapped or clamped.
        /// SetAnimationIndex(-1) shows frame 0.
        /// </summary>
        public void SetAnimationIndex(int index)
        {
            AnimationIndex = index;
            currentFrame = GetNextFrame();
        }

        public void SetStateWithoutReset(string state)
        {
            //if the state is different, show the other animation
            if (AnimationName != state && Animations.ContainsKey(state))
            {
                AnimationName = state;

                // Keeps the index only if it comes before the new animation's last frame. With 4
                // frames, index 2 stays on frame 2, while index 3 restarts at frame 0.
                // animationTime and looping are left unchanged.
                if (AnimationIndex < Animations[AnimationName].Count - 1)
                    currentFrame = Animations[AnimationName][AnimationIndex];
                else
                {
                    AnimationIndex = -1;
                    currentFrame = GetNextFrame();
                }
            }
        }
        
        public AnimationFrame GetCurrentFrame()
        {
            return currentFrame;
        }

        public AnimationFrame GetFirstFrame()
        {
            return Animations[AnimationName][0];
        }

        AnimationFrame GetNextFrame()
        {
            AnimationIndex++;

            // Past the last frame, the index wraps to 0 when looping and otherwise stays on the
            // last frame. With 3 frames, index 2 becomes 0 or stays at 2.
            if (loopAnimation && AnimationIndex > Animations[AnimationName].Count - 1)
                AnimationIndex = 0;
            else if (AnimationIndex > Animations[AnimationName].Count - 1)
                AnimationIndex = Animations[AnimationName].Count - 1;


            return Animations[AnimationName][AnimationIndex];
        }

        public AnimationHelper Clone()
        {
            AnimationHelper anim = new AnimationHelper();
            anim.xmlPath = this.xmlPath;
            anim.spriteName = this.spriteName;
            // The frame dictionary is shared by reference, so a change to one helper's Animations
            // shows up in every clone. The clone starts on idle with looping on.
            anim.Animations = this.Animations;
            anim.SetState("idle");
            return anim;
        }
    }
}
