/*
 * Shows a full-screen piece of artwork linked to a tile name. Init reads artwork/artwork.xml into
 * entries holding a tile name, text color, artist and image. ShowArtwork picks the first entry
 * whose tile name matches and starts it sliding up from a Y offset of 720. Update eases offsetY
 * with SmoothStep over 500 ms; a jump press on keyboard or gamepad starts a slide out to -720,
 * after which ShowingArtwork turns off. Draw expects to be called inside an already begun sprite
 * batch, which it ends and later begins again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Artwork
{
    public static class ArtworkHandler
    {
        static List<Artwork> works = new List<Artwork>();
        static int index = 0;

        static int animateTime = 0;
        static int animateTimeTotal = 500;
        static Vector2 start = new Vector2(0,720);
        static Vector2 target = new Vector2(0,0);
        static int offsetY = 0;
        public static bool ShowingArtwork = false;

        static int buttonTime = 0;
        static int buttonTimeTotal = 500;
        static bool buttonUp = true;
        

        public static void Init(GraphicsDevice graphics)
        {
            works.Clear();

            //load artworks
            XDocument settingXML = XDocument.Load(Microsoft.Xna.Framework.TitleContainer.OpenStream("artwork/artwork.xml"));
            // Every element under the first artwork element needs all four attributes, because
            // First throws when one is missing. Clearing works first lets Init be called again to
            // reload the list.
            foreach (XElement item in (from n in settingXML.Descendants("artwork") select n).First().Elements())
            {
                works.Add(new Artwork
                {
                    TileName = (from n in item.Attributes("tilename") select n).First().Value,
                    TextColor = (from n in item.Attributes("textcolor") select n).First().Value,
                    Artist = (from n in item.Attributes("artist") select n).First().Value,
                    Image = Utilities.GetTexture2DFromFile(graphics, (from n in item.Attributes("image") select n).First().Value)
                });
            }
        }

        public static void Update(GameTime gameTime, KeyboardState previousKeyboardState, KeyboardState keyboardState, GamePadState previousGamePadState, GamePadState gamePadState)
        {
            if (ShowingArtwork)
            {
                animateTime += gameTime.ElapsedGameTime.Milliseconds;
                // Takes the fraction of the 500 ms slide that has passed and eases it with
                // SmoothStep. When sliding in from 720 to 0, 250 ms gives 0.5 and an offsetY of
                // 360.
                offsetY = (int)Vector2.SmoothStep(start, target, (float)animateTime / (float)animateTimeTotal).Y;

                buttonTime += gameTime.ElapsedGameTime.Milliseconds;
                if (buttonTime >= buttonTimeTotal)
                {
                    buttonTime = 0;
                    buttonUp = !buttonUp;
                }

                // The artwork is hidden only after the upward exit slide has run its full time.
                if (target.Y == -720 && animateTime >= animateTimeTotal)
                    ShowingArtwork = false;
            }

            // Checked even while nothing is showing; ShowArtwork resets start and target, so a
            // press then has no effect. The exit slide starts from the current offsetY, so a press
            // during the slide-in reverses from wherever the image is.
            if ((previousKeyboardState.IsKeyUp(GameManager.KEY_JUMP) && keyboardState.IsKeyDown(GameManager.KEY_JUMP)) || (previousGamePadState.IsButtonUp(GameManager.GAMEPAD_JUMP) && gamePadState.IsButtonDown(GameManager.GAMEPAD_JUMP)))
            {
                animateTime = 0;
                start = new Vector2(0, offsetY);
                target = new Vector2(0, -720);
            }
        }

        public static void Draw(SpriteBatch spriteBatch)
        {
            if (ShowingArtwork)
            {
                float drawHeight = works[index].Image.Height;
                float drawWidth = works[index].Image.Width;

                // Images larger than 1280x720 are scaled to fit the width first, then the height
                // if still too tall. For 2560x1600, the scale is 0.5 (1280x800), then 720/1600 =
                // 0.45, giving 1152x720. Smaller images keep their size, and all images are
                // centered on (640, 360).
                if (drawWidth > 1280 || drawHeight > 720)
                {
                    float scale = 1280 / drawWidth;
                    if (drawHeight * scale > 720)
                        scale = 720 / drawHeight;

                    drawWidth *= scale;
                    drawHeight *= scale;
                }

                spriteBatch.Draw(works[index].Image, new Rectangle((int)(640 - drawWidth / 2), (int)(360 - drawHeight / 2 + offsetY), (int)(drawWidth), (int)(drawHeight)), Color.White);
                // The jump button prompt sits 60 pixels in from the image's bottom-right corner.
                GamePadButton.Draw(GameManager.GAMEPAD_JUMP, spriteBatch, (int)((640 - drawWidth / 2) + drawWidth - 60), (int)((360 - drawHeight / 2 + offsetY) + drawHeight - 60));

                // Ends the caller's batch so the artist text can use a plain batch. The batch
                // begun at the end of this method, with point-clamped sampling and the color-swap
                // effect, is left open for the caller to end.
                spriteBatch.End();

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                Color colorOne = new Color(GameManager.CurrentColor1);
                Color colorTwo = new Color(GameManager.CurrentColor4);

                // A TextColor of DARK (in any letter case) swaps the two palette colors, so the
                // shadow and the text trade colors.
                if (works[index].TextColor.ToUpper() == "DARK")
                {
                    colorOne = new Color(GameManager.CurrentColor4);
                    colorTwo = new Color(GameManager.CurrentColor1);
                }

                string artistName = works[index].Artist ?? "";

                // The shadow is drawn first, 4 pixels right and down in colorTwo, then the name in
                // colorOne. Both are centered on their measured size, 45 pixels above the image's
                // bottom edge.
                spriteBatch.DrawString(GameManager.font, artistName, new Vector2(640 + 4, (int)(360 - drawHeight / 2 + offsetY + 4 + drawHeight - 45)), colorTwo, 0, new Vector2(GameManager.font.MeasureString(artistName).X / 2, GameManager.font.MeasureString(artistName).Y / 2), 1, SpriteEffects.None, 0);

                spriteBatch.DrawString(GameManager.font, artistName, new Vector2(640, (int)(360 - drawHeight / 2 + offsetY + drawHeight - 45)), colorOne, 0, new Vector2(GameManager.font.MeasureString(artistName).X / 2, GameManager.font.MeasureString(artistName).Y / 2), 1, SpriteEffects.None, 0);
                spriteBatch.End();

               

                SamplerState borderWrap = new SamplerState();
                borderWrap.Filter = TextureFilter.Point;
                borderWrap.AddressU = TextureAddressMode.Clamp;
                borderWrap.AddressV = TextureAddressMode.Clamp;

                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, borderWrap, DepthStencilState.Default, RasterizerState.CullNone, GameManager.ColorSwapEffect);
            }
        }

        /// <summary>
        /// If no tile name matches, nothing is shown, but animateTime is still reset.
        /// </summary>
        public static void ShowArtwork(string tileName)
        {
            animateTime = 0;
            int i = 0;
            foreach (Artwork art in works)
            {
                if (art.TileName.ToUpper() == tileName.ToUpper())
                {
                    index = i;
                    start = new Vector2(0, 720);
                    target = new Vector2(0, 0);
                    offsetY = 720;
                    ShowingArtwork = true;
                    break;
                }

                i++;
            }
        }
    }
}
