/*
 * Shows three pages of credits in black text over a full-screen background, moving one page
 * forward each time its A-button reactor fires and finishing after the last page. As a Parallel,
 * its only child is that reactor, which base.Update runs. OnContinue either advances the page or
 * raises the completed flag, and Update reads that flag afterwards. When it finishes, Update
 * resets to the first page and returns success, so the same instance can be shown again from the
 * start. Alpha forwards only to the background sprite, so a fade through ITransparency changes the
 * image and leaves the text as it is.
 */
using System.Collections.Generic;
using System.Linq;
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

namespace IO.Behaviours
{
    public class CreditsScreen : Parallel, ITransparency
    {
        private RenderableText creditsText;
        private Sprite background;
        /// <summary>
        /// Raised by OnContinue on the last page and cleared by Update in the same pass, because
        /// Update checks it after base.Update has run the reactor.
        /// </summary>
        private bool completed;
        /// <summary>
        /// Index into pages, kept between 0 and pages.Count - 1 by OnContinue and Update.
        /// </summary>
        private int currentPage;

        private List<string> pages;

        public CreditsScreen()
        {
            pages = new List<string>();
            Setting<uint> screenWidth = SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            Setting<uint> screenHeight = SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            background = new Sprite(800, 600, "Menu\\Credits");
            // With UseTextureSize off, the 800x600 given above is replaced by the screen size, so
            // the image is stretched to fill the screen.
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = (uint)screenWidth;
            background.SpriteState.Height = (uint)screenHeight;

            // The text starts empty and gets the first page only after all pages have been added
            // below.
            creditsText = new RenderableText(string.Empty, Color.Black, InevitableOutcome.IOFontClear,
                new Vector2((uint)screenWidth * 0.1f, (uint)screenHeight * 0.25f));

            pages.Add(
@"Inevitable Outcome was developed by Midatec and released 2010.
The following external content was acquired for this game (most content 
has been altered from its original form):

•   Martin Holloway (greenkettle) - Slug model
•   Oskar Berglund - soundtrack - http://www.nightorchard.example
•   Jonas Ekberg - QA
•   shadowloom - menu design - http://shadowloom.example/
•   MythTextures - menu texture - http://mythtextures.example/
•   RKMarble - main font - http://rkmarble.example/
•   petrov3d - weapon model - http://petrov3d.example/
•   Vextron - weapon model - http://vextron.example/" );

            pages.Add(
@"
•   NoisyBadger - weapon sound - http://noisybadger.example/
•   Overtonic - weapon sound - http://overtonic.example/
•   CousinAlbrecht - weapon sound - http://cousinalbrecht.example/
•   qwrx - weapon sound - http://qwrx.example/
•   LooseWire - terrain texture
•   BANGtheDrum - weapon sound - http://bangthedrum.example/
•   eliasmorrow - weapon sound - http://eliasmorrow.example/
•   HumGatherer - weapon sound - http://humgatherer.example/
•   zavenlot - misc sound - http://zavenlot.example/
•   slopewise - misc sound - http://slopewise.example/" );

            pages.Add(
@"
•   MotiFrame - Weapon sound - http://motiframe.example/
•   ostelvarn - Grenade sound - http://ostelvarn.example/
•   frost7even - misc sound - http://frost7even.example/
•   renatolux - weapon sound - http://renatolux.example/
•   Simon Calder - terrain texture - http://simoncalder.example/
•   BennyStone - terrain texture - http://bennystone.example/
•   QT - misc sound - http://qt-sounds.example/" );

            // currentPage is still 0 here, so the screen opens on the first page.
            creditsText.Text = pages[currentPage];

            // This reactor is the only input the screen reacts to, and every event it reports goes
            // to OnContinue.
            this.Add(new InputEventReactor(new GamePadButtonEvent(Buttons.A, true, -1), OnContinue));
        }

        public NodeStatus OnContinue(GameTime time)
        {
            // With three pages the last index is 2. A press on page 2 sets completed instead of
            // moving on, and a press on page 0 moves to page 1 and swaps the text.
            if (currentPage >= pages.Count - 1)
                completed = true;
            else
            {
                currentPage++;
                creditsText.Text = pages[currentPage];
            }
            // Success is returned both when the page turned and when the screen finished, so the
            // reactor's status tells the two cases apart.
            return NodeStatus.TaskSucceeded;
        }

        public float Alpha
        {
            get
            {
                return background.Alpha;
            }
            set
            {
                background.Alpha = value;
            }
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            base.Update(gameTime);

            if (completed)
            {
                // The state is reset before success is reported, so a later run starts on page one
                // with the first page's text already shown.
                completed = false;
                currentPage = 0;
                creditsText.Text = pages[currentPage];
                return NodeStatus.TaskSucceeded;
            }

            return NodeStatus.TaskRunning;
        }

        public override void Draw()
        {
            Game.GraphicsManager.AddRenderable(creditsText);
            Game.GraphicsManager.AddRenderable(background);
            base.Draw();
        }
    }
}
