/*
 * Draws one menu entry as a text label, with a selection icon that is drawn and pulses only while
 * Selected is set. The icon and text are placed at fixed offsets from the button position, which
 * are worked out as fractions of the button width and height. Setting Position moves both of them
 * through Refresh. Alpha fades the icon and the text together. The node reports Running on every
 * update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Entities.Scene;
using GameEngine.Behavior.Tree;
using GameEngine.Behavior.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Input;

namespace IO.Behaviours
{
    public class MenuButton : BehaviorNode, ITransparency
    {
        public bool Selected;

        public Sprite SelectIcon;
        public RenderableText Text;

        Vector2 _Position;
        public Vector2 Position 
        {
            get { return _Position; }
            set 
            {
                _Position = value;
                Refresh();
            }
        }
        public BehaviorNode SelectBehavior;


        protected BehaviorNode fadeing;

        float width;
        float height;

        /// <summary>
        /// For a button 400 wide, the icon sits 8 units left of the position and the text 20 units
        /// right of it.
        /// </summary>
        Vector2 selectIconOffset;

        public MenuButton(String text, Vector2 pos, float width, float height)
        {
            this.width = width;
            this.height = height;

            Selected = false;

            // The text is created at the default Position because _Position is not yet set. The
            // next line moves it to the real spot.
            Text = new RenderableText(text, InevitableOutcome.IOColor, InevitableOutcome.IOFontBig, Position);
            Text.Position = pos + new Vector2(width * 0.05f,0f);

            SelectIcon = EntityFactory.Instance.GetInstance<Sprite>("SelectIcon");

            selectIconOffset = new Vector2(-width * 0.02f, -height * 0.02f);

            SelectIcon.Position2D = pos + selectIconOffset;
            SelectIcon.SpriteState.Width = width * 0.057f;
            // The icon's height is its width divided by OriginalDimensions, so its size follows
            // the button width.
            SelectIcon.SpriteState.Height = (SelectIcon.SpriteState.Width / SelectIcon.SpriteState.OriginalDimensions);
            SelectIcon.SpriteState.Priority = 10.0f;

            fadeing = new Repeater(new FadeInOut<Sprite>(SelectIcon, 1.0f, FadePeak.Top));

            // Buttons start fully transparent.
            Alpha = 0f;

            // Written straight to the field, because the setter's Refresh would only repeat the
            // placement done above.
            _Position = pos;

        }

        private void Refresh()
        {
            SelectIcon.Position2D = _Position + selectIconOffset;
            Text.Position = _Position + new Vector2(width * 0.05f, 0f);
        }

        public override void Draw()
        {
            if (Selected)
            {
                Game.GraphicsManager.AddRenderable(SelectIcon);
            }
            Game.GraphicsManager.AddRenderable(Text);
        }

        public override NodeStatus Update(GameTime time)
        {
            if (Selected)
            {
                // The fade only advances while the button is selected, so it pauses where it was
                // when the button is deselected.
                fadeing.Update(time);
            }

            return NodeStatus.Running;
        }

        #region ITransparency Members

        public float Alpha
        {
            get
            {
                return SelectIcon.Alpha;
            }
            set
            {
                SelectIcon.Alpha = value;
                // Alpha is scaled from 0–1 to a byte. For example, 0.5 gives (byte)127.5 = 127.
                Text.Color.A = (byte)(value * 255);
            }
        }

        #endregion
    }
}
