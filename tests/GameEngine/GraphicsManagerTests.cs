/*
 * Runs GraphicsManager against a real graphics device with hand-built content. TestContent answers
 * every Load call: asset names under Effects get an effect built in memory from ParameterEffect's
 * MGFX bytes, and every other name gets a one-glyph SpriteFont, so Initialize needs no asset
 * files. The draw test reads the back buffer back to find where text landed. The sequence test
 * checks that rebuilding a pass list relinks its passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GameEngine;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// Draws a frame through GraphicsManager (needs a display: DISPLAY=:99 under Xvfb).
    /// </summary>
    public class GraphicsManagerTests
    {
        /// <summary>
        /// Hands out what GraphicsManager loads: one parameter-only effect and a one-glyph font.
        /// </summary>
        class TestContent : ContentManager
        {
            readonly Func<string, object> effect;
            readonly object font;
            public TestContent(IServiceProvider services, Func<string, object> effect, object font) : base(services) { this.effect = effect; this.font = font; }
            public override T Load<T>(string assetName)
            {
                // Substring(8) drops the folder prefix and its separator, so
                // "Effects/DeferredGeometry" reaches the factory as "DeferredGeometry".
                return (T)(assetName.StartsWith("Effects") ? effect(assetName.Substring(8)) : font);
            }
        }

        /// <summary>
        /// Puts a one-byte length before the ASCII bytes, so "P0" becomes 3 bytes. This matches the
        /// length prefix BinaryReader.ReadString reads only for strings shorter than 128
        /// characters.
        /// </summary>
        static byte[] Str(string s) { return Encoding.ASCII.GetBytes(((char)s.Length) + s); }

        /// <summary>
        /// A MonoGame (MGFX 10, OpenGL) effect with the parameters GraphicsManager sets and the given
        /// techniques, without shaders.
        /// </summary>
        static byte[] ParameterEffect(params string[] techniques)
        {
            MemoryStream s = new MemoryStream();
            BinaryWriter w = new BinaryWriter(s);
            // The header is the magic string, the version byte 10, a zero byte, and an identifier
            // hashed from the joined technique names.
            w.Write(Encoding.ASCII.GetBytes("MGFX")); w.Write((byte)10); w.Write((byte)0); w.Write(string.Join(",", techniques).GetHashCode());
            w.Write(0); w.Write(0); // no constant buffers, no shaders
            // Each entry gives the name, class, rows and columns of one parameter GraphicsManager
            // sets. Texture has zero rows and columns, so no float defaults follow it.
            var parameters = new (string, byte, byte, byte)[] {
                ("ScreenWidth", 0, 1, 1), ("ScreenHeight", 0, 1, 1), ("View", 2, 4, 4), ("Projection", 2, 4, 4),
                ("CameraPosition", 1, 1, 3), ("DirectionalLights", 0, 1, 1), ("SpotLights", 0, 1, 1), ("PointLights", 0, 1, 1),
                ("NumDirectionalLights", 0, 1, 1), ("NumSpotLights", 0, 1, 1), ("NumPointLights", 0, 1, 1),
                ("SampleWeights", 0, 1, 1), ("SampleOffsets", 0, 1, 1), ("Texture", 3, 0, 0) };
            w.Write(parameters.Length);
            foreach (var (name, cls, rows, columns) in parameters)
            {
                w.Write(cls); w.Write(cls == 3 ? (byte)7 : (byte)3); w.Write(Str(name)); w.Write(Str(""));
                w.Write(0); w.Write(rows); w.Write(columns); w.Write(0); w.Write(0);
                // One zero float is written per element, so the 4x4 View and Projection each write
                // 16 and CameraPosition writes 3.
                for (int i = 0; i < rows * columns; i++) w.Write(0f);
            }
            w.Write(techniques.Length);
            foreach (string technique in techniques)
            {
                // Each technique gets a single pass, P0, whose -1 shader indices point at none of
                // the zero shaders written in the header.
                w.Write(Str(technique)); w.Write(0); w.Write(1);
                w.Write(Str("P0")); w.Write(0); w.Write(-1); w.Write(-1); w.Write(new byte[3]);
            }
            w.Write(Encoding.ASCII.GetBytes("MGFX"));
            return s.ToArray();
        }

        [Fact]
        public void DrawPutsRenderableTextOnTheBackBuffer()
        {
            using (GameManager game = new GameManager())
            {
                // Without a run loop the window keeps MonoGame's first size, so the back buffer is
                // made that size.
                GraphicsDeviceManager deviceManager = (GraphicsDeviceManager)game.Services.GetService(typeof(IGraphicsDeviceManager));
                deviceManager.IsFullScreen = false;
                deviceManager.PreferredBackBufferWidth = 800;
                deviceManager.PreferredBackBufferHeight = 480;
                deviceManager.ApplyChanges();
                GraphicsDevice device = game.GraphicsManager.Device;
                // An all-white 8x8 glyph makes drawn text take exactly its tint colour.
                Texture2D glyph = new Texture2D(device, 8, 8);
                Color[] white = new Color[64];
                Array.Fill(white, Color.White);
                glyph.SetData(white);
                // The single 'X' glyph covers the whole texture, with line spacing 8 and no
                // spacing. Its kerning gives zero bearings and a width of 8, so each X advances 8
                // px.
                SpriteFont font = new SpriteFont(glyph, new List<Rectangle> { new Rectangle(0, 0, 8, 8) }, new List<Rectangle> { new Rectangle(0, 0, 8, 8) },
                    new List<char> { 'X' }, 8, 0, new List<Vector3> { new Vector3(0, 8, 0) }, null);
                // DeferredGeometry is built with two techniques, Texture and ClearGBuffer. Every
                // other effect gets one technique named after itself.
                game.Content = new TestContent(game.Services, name => new Effect(device, name == "DeferredGeometry" ? ParameterEffect("Texture", "ClearGBuffer") : ParameterEffect(name)), font);
                game.GraphicsManager.Initialize();

                RenderableText text = new RenderableText("XX", Color.Red, "DefaultFont", new Vector2(40, 30));
                Assert.True(text.Font.Resolved);
                // Two glyphs of 8 px with no spacing: 2 * 8 = 16 wide, 8 high.
                Assert.Equal(new Vector2(16, 8), text.Size);
                // Draw is given a default Camera as its view source.
                game.GraphicsManager.ViewSource = new global::GameEngine.Scene.Camera();
                game.GraphicsManager.AddRenderable(text);
                game.GraphicsManager.Draw();

                int width = device.PresentationParameters.BackBufferWidth;
                Color[] pixels = new Color[width * device.PresentationParameters.BackBufferHeight];
                device.GetBackBufferData(pixels);
                // The text spans x 40..56 and y 30..38. Pixel (50, 34) lies inside it and is red,
                // (60, 34) lies right of it, and (50, 20) lies above it. The pixel index is row *
                // width + column.
                Assert.Equal(Color.Red, pixels[34 * width + 50]);
                Assert.Equal(Color.Black, pixels[34 * width + 60]);
                Assert.Equal(Color.Black, pixels[20 * width + 50]);
            }
        }

        [Fact]
        public void APassLeftAloneInASequenceNoLongerLeadsToTheOnesThatFollowedIt()
        {
            ShaderPassRenderable first = new ShaderPassRenderable(), second = new ShaderPassRenderable();
            ShaderPassRenderableList passes = new ShaderPassRenderableList { first, second };
            passes.ConstructSequence();
            // ConstructSequence links each pass to the one after it in the list.
            Assert.Same(second, first.Next);

            // The next frame has only the first pass (as a sprite manager with one sprite left).
            passes = new ShaderPassRenderableList { first };
            passes.ConstructSequence();
            // Rebuilding with first alone must clear the link it kept to second.
            Assert.Null(first.Next);
        }
    }
}
