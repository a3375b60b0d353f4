/*
 * Defines the high-score record and list, and a menu screen that shows them. Each HighcoreEntry
 * holds the team's player names, the in-game survival time, the real seconds played and when the
 * entry was created. When it needs to recalculate, HighscoreScreen sorts the game's list by real
 * seconds, longest first, and writes up to MaxDisplayedHighScores rows into two text columns. It
 * can also place a marker on the newest entry. Pressing A returns Success from the next Update and
 * resets the screen, so it rebuilds its text on its next visit.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine;
using GameEngine.Graphics;
using GameEngine.Behavior.Input;
using GameEngine.Entities.Scene;
using GameEngine.Input;
using Microsoft.Xna.Framework.Input;
using GameEngine.Behavior.Tree;
using System.Linq;
using GameEngine.Core;
using System.Text;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior;

namespace IO.Behaviours
{
    [Serializable]
    public struct HighcoreEntry
    {
        public PlayerHighscoreEntry[] PlayerScores;
        public int SurviveDays;
        public int SurviveMinutes;
        public int SurviveHours;
        public float TotalRealSeconds;
        public DateTime ScoreTimeStamp;

        /// <summary>
        /// Copies only the player names and starts every kill count at zero. The creation time is
        /// stamped when the entry is built.
        /// </summary>
        public HighcoreEntry(List<Actors.IOPlayer> players, int surviveDays, int surviveHours, int surviveMinutes, float totalRealSeconds)
        {
            PlayerScores = new PlayerHighscoreEntry[players.Count];
            for (int i = 0; i < PlayerScores.Count(); ++i)
            {
                PlayerScores[i] = new PlayerHighscoreEntry()
                {
                    Name = players[i].Name,
                    NumKilled = 0
                };
            }

            SurviveDays = surviveDays;
            SurviveHours = surviveHours;
            SurviveMinutes = surviveMinutes;
            TotalRealSeconds = totalRealSeconds;
            ScoreTimeStamp = DateTime.Now;
        }
    }

    [Serializable]
    public class HighcoreList : List<HighcoreEntry>
    {
        /// <summary>
        /// Returns the index of the entry with the newest ScoreTimeStamp, or -1 for an empty list.
        /// On equal timestamps, the first one wins because the comparison is strict.
        /// </summary>
        public int LatestHightscoreIndex()
        {
            int latestIndex = -1;
            DateTime latestTimeStamp = DateTime.MinValue;

            foreach (var entry in this)
            {
                if (entry.ScoreTimeStamp > latestTimeStamp)
                {
                    latestTimeStamp = entry.ScoreTimeStamp;
                    // IndexOf compares the struct by value, so this is the position of the first
                    // entry equal to the one found.
                    latestIndex = this.IndexOf(entry);
                }
            }

            return latestIndex;
        }
    }

    public class HighscoreScreen : GameEngine.Behavior.Tree.Parallel, ITransparency
    {
        RenderableText scoreHeaderText;
        RenderableText playersHeaderText;
        RenderableText playersTexts;
        RenderableText scoreTexts;

        Sprite unavaiable, background;
        Sprite highlighter;

        StringBuilder scoresTextBuiler;
        StringBuilder playersTextBuiler;

        bool completed = false;
        /// <summary>
        /// True until the text has been built for the current visit. It is set again when the
        /// screen exits, so the next visit re-reads the scores.
        /// </summary>
        bool recalculate = true;
        public int MaxDisplayedHighScores = 10;

        float screenWidth;
        float screenHeight;

        /// <summary>
        /// Cleared on the first exit, and also when the newest score falls outside the visible
        /// rows. After that, the marker is not shown.
        /// </summary>
        public bool HighlightLatest = true;
        public HighscoreScreen()
        {
            screenWidth = (float)SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
            screenHeight = (float)SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

            scoresTextBuiler = new StringBuilder();
            playersTextBuiler = new StringBuilder();

            // The header row sits at 27.2% of the screen height, and the two list columns start 30
            // pixels below it. The player column is at 10% of the width and the score column at
            // 60%.
            float verticalOffset = screenHeight * 0.272f;
            playersTexts = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontNormal,
                new Vector2(screenWidth * 0.1f, verticalOffset + 30));
            playersTexts.Color = Color.Black;

            scoreTexts = new RenderableText(string.Empty, Color.White, InevitableOutcome.IOFontNormal,
                new Vector2(screenWidth * 0.6f, verticalOffset + 30));
            scoreTexts.Color = Color.Black;

            playersHeaderText = new RenderableText(string.Empty,
                InevitableOutcome.IOColor, InevitableOutcome.IOFontNormal, new Vector2(screenWidth * 0.1f, verticalOffset));
            playersHeaderText.Color = Color.White;
            playersHeaderText.Text = "PLAYERS";

            scoreHeaderText = new RenderableText(string.Empty,
                InevitableOutcome.IOColor, InevitableOutcome.IOFontNormal, new Vector2(screenWidth * 0.6f, verticalOffset));
            scoreHeaderText.Color = Color.White;
            scoreHeaderText.Text = "SURVIVE-TIME";

            background = new Sprite(800f, 600f, "Menu\\HighScore");
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = screenWidth;
            background.SpriteState.Height = screenHeight;

            unavaiable = new Sprite(800f, 600f, "Menu\\HighScoreTrial");
            unavaiable.SpriteState.UseTextureSize = false;
            unavaiable.SpriteState.Width = screenWidth;
            unavaiable.SpriteState.Height = screenHeight;

            highlighter = EntityFactory.Instance.GetInstance<Sprite>("SelectIcon");
            // The marker is resized to 7% of the screen height while keeping its aspect ratio. For
            // example, a 64x32 sprite on a 720-pixel screen becomes 50.4 high and 100.8 wide.
            float aspectRatio = highlighter.SpriteState.Width / highlighter.SpriteState.Height;
            highlighter.SpriteState.Height = screenHeight * 0.07f;
            highlighter.SpriteState.Width = aspectRatio * highlighter.SpriteState.Height;
            highlighter.SpriteState.Priority = 10;

            this.Add(new InputEventReactor(
                new GamePadButtonEvent(Buttons.A, true, -1), OnContinue));

        }

        public NodeStatus OnContinue(GameTime time)
        {
            completed = true;
            return NodeStatus.Success;
        }

        #region ITransparency Members

        public float Alpha
        {
            get
            {
                // Returns the byte channel value scaled to 0 to 1, the same units the setter takes.
                return scoreHeaderText.Color.A / 255f;
            }
            set
            {
                // Each 0-1 value is scaled to a byte and written to the alpha of all four texts,
                // and the background gets the same value. The highlighter and the trial sprite are
                // not faded.
                scoreHeaderText.Color.A = (byte)(value * 255);
                playersHeaderText.Color.A = (byte)(value * 255);
                playersTexts.Color.A = (byte)(value * 255);
                scoreTexts.Color.A = (byte)(value * 255);
                background.Alpha = value;
            }
        }

        #endregion

        public override NodeStatus Update(GameTime gameTime)
        {
            base.Update(gameTime);

            // Reports Success once, then restores the flags so that reopening the screen rebuilds
            // the list.
            if (completed)
            {
                recalculate = true;
                completed = false;

                HighlightLatest = false;

                return NodeStatus.Success;
            }

            if (recalculate)
            {
                scoresTextBuiler.Remove(0, scoresTextBuiler.Length);
                playersTextBuiler.Remove(0, playersTextBuiler.Length);

                var scores = (Game as InevitableOutcome).HighScores;

                // If the scores could not be loaded, the header shows an error and the screen
                // stops retrying on later frames.
                if (scores == null)
                {
                    playersHeaderText.Text = "Problem reading from memory device, \nplease restart game to enable high-scores";
                    scoreHeaderText.Text = "";

                    recalculate = false;

                    return NodeStatus.Active;
                }

                // Sorts the game's own list in place, so later readers of HighScores see it in
                // this order.
                scores.Sort(CompareHighscores);
                int count = 0;
                foreach (var e in scores)
                {
                    count++;
                    playersTextBuiler.AppendLine(string.Format("{0}", string.Join(", ",
                        e.PlayerScores.Select(p => p.Name).ToArray())));

                    // Hours and minutes are padded to two digits. For example, 2 days, 5 hours and
                    // 7 minutes gives "2 DAYS  05:07".
                    scoresTextBuiler.AppendLine(string.Format("{0} DAYS  {1}:{2}", e.SurviveDays,
                        e.SurviveHours.ToString("00"), e.SurviveMinutes.ToString("00")));

                    if (count >= MaxDisplayedHighScores)
                    {
                        break;
                    }
                }

                scoreTexts.Text = scoresTextBuiler.ToString().ToUpper();
                playersTexts.Text = playersTextBuiler.ToString().ToUpper();

                recalculate = false;

                if (HighlightLatest)
                {
                    // The index is taken after the sort, so it matches the display row.
                    var indexOfLatest = scores.LatestHightscoreIndex();

                    // Each row is taken to be 4.8% of the screen height. For example, index 2 on a
                    // 1280x720 screen places the marker 64 pixels left of the player column and
                    // 54.72 pixels below its top.
                    highlighter.Position2D = playersTexts.Position +
                        new Vector2(-screenWidth * 0.05f, (indexOfLatest * 0.048f * screenHeight) - 0.02f * screenHeight);

                    if (indexOfLatest >= MaxDisplayedHighScores)
                    {
                        HighlightLatest = false;
                    }
                }
            }


            return NodeStatus.Active;

        }

        /// <summary>
        /// In trial mode, only the trial image is drawn.
        /// </summary>
        public override void Draw()
        {
            base.Draw();

            if (GameManager.IsTrial)
            {
                Game.GraphicsManager.AddRenderable(unavaiable);
                return;
            }

            Game.GraphicsManager.AddRenderable(background);

            if (HighlightLatest)
            {
                Game.GraphicsManager.AddRenderable(highlighter);
            }

            Game.GraphicsManager.AddRenderable(playersHeaderText);
            Game.GraphicsManager.AddRenderable(scoreHeaderText);
            Game.GraphicsManager.AddRenderable(scoreTexts);
            Game.GraphicsManager.AddRenderable(playersTexts);
        }

        /// <summary>
        /// Orders entries by TotalRealSeconds with the longest first. Equal times compare as zero.
        /// </summary>
        int CompareHighscores(HighcoreEntry entry1, HighcoreEntry entry2)
        {
            if (entry1.TotalRealSeconds > entry2.TotalRealSeconds)
                return -1;
            else if (entry1.TotalRealSeconds < entry2.TotalRealSeconds)
                return 1;
            else
                return 0;
        }
    }
}
