/*
 * A scene entity that describes a line segment for rendering. The start and end points live in one
 * wrapped Line, alongside a thickness, a color, a resolution and an effect list. Drawing queues
 * the whole entity with the graphics manager, which can read these properties from it. Update and
 * Load do nothing, and the position reported to callers is derived from the two endpoints.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Linq;

using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Resources;
using GameEngine.Scene;
using GameEngine.Behavior.Game;

namespace GameEngine.Entities.Scene
{
    public class SceneLine : Entity, ISceneLine, ISceneActor, IHasPosition
    {
        protected uint _Resolution = 2;
        /// <summary>
        /// Start, End and Line all read and write this one value, so assigning Line replaces both
        /// endpoints at once.
        /// </summary>
        Line _Line;
        public bool Hidden
        {
            get;
            set;
        }

        public Vector3 Start
        {
            get { return _Line.Start; }
            set { _Line.Start = value; }
        }
        public Vector3 End
        {
            get { return _Line.End; }
            set { _Line.End = value; }
        }

        public Line Line
        {
            get { return _Line; }
            set { _Line = value; }
        }
        float _Thickness = 1f;
        public float Thickness
        {
            get { return _Thickness; }
            set { _Thickness = value; }
        }

        Color _Color = Color.White;
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

       
      
        public uint Resolution
        {
            get { return _Resolution; }
            set { _Resolution = value; }
        }

        /// <summary>
        /// Each line starts with its own empty effect list.
        /// </summary>
        EffectList _Effects = new EffectList();
        public EffectList Effects
        {
            get { return _Effects; }
            set { _Effects = value; }
        }


        bool _Enabled = true;


        #region ISceneActor Members
        /// <summary>
        /// Backing delegate for the OnDestroyed event; handlers are combined into it and removed
        /// from it here.
        /// </summary>
        SceneMemberDelegate _OnDestroyed;
        public event SceneMemberDelegate OnDestroyed
        {
            add
            {
                _OnDestroyed += value;
            }
            remove
            {
                _OnDestroyed -= value;
            }
        }
        #endregion

        #region IHasPosition Members

        public Vector3 Position
        {
            get
            {
                // The midpoint of the segment; for example, Start (0,0,0) and End (4,2,0) give
                // (2,1,0).
                return (Start + End) * 0.5f;
            }
            set
            {
            }
        }

        #endregion



        #region ISceneActor Members


        public void Update(GameTime time)
        {

        }

        public void Draw(GraphicsManager graphics)
        {
            // The entity itself is the renderable, so the graphics manager receives it together
            // with all its current properties.
            graphics.AddRenderable(this);
        }

        public void Load(System.Xml.Linq.XElement element)
        {

        }

        #endregion
    }
}
