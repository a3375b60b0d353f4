/*
 * Checks that GameManager's static progress survives a save and a load. The test sets flags,
 * scrap, lives, backlight powerup levels and three string lists, then saves. It overwrites all of
 * them with other values and loads. It then expects every saved value back.
 */
using System.Collections.Generic;
using GameEngine;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// GameManager's state is static, so tests sharing this collection run one after another and
    /// cannot overwrite it mid-test.
    /// </summary>
    [Collection("GameManager statics")]
    public class SaveGameStateTests
    {
        [Fact]
        public void SaveThenLoadBringsTheProgressBack()
        {
            GameManager.PlayerFinishedWashingtonDC = true;
            GameManager.PlayerFinishedValdez = true;
            GameManager.CompletedArcShotUpgrade = true;
            GameManager.TotalScrap = 321;
            GameManager.PlayerLives = 7;
            GameManager.PowerupLevel_Backlight = 2;
            GameManager.PowerupAllocatedLevel_Backlight = 1;
            GameManager.EnergyUnitIDs = new List<string> { "3871f2e9-ee50-4768-8449-b97cb9b42538" };
            GameManager.UnlockedPalettes = new List<string> { "Game Attack" };
            GameManager.EarnedAchievements = new List<string> { "WatchedTheCredits" };
            GameManager.SaveGameState();
            Assert.True(GameDataStorage.HasSaveFile);

            // Each value differs from the saved one, so the asserts below pass only if
            // LoadGameState really restores them.
            GameManager.PlayerFinishedWashingtonDC = false;
            GameManager.PlayerFinishedValdez = false;
            GameManager.CompletedArcShotUpgrade = false;
            GameManager.TotalScrap = 0;
            GameManager.PlayerLives = 3;
            GameManager.PowerupLevel_Backlight = 0;
            GameManager.PowerupAllocatedLevel_Backlight = 0;
            GameManager.EnergyUnitIDs = new List<string>();
            GameManager.UnlockedPalettes = new List<string>();
            GameManager.EarnedAchievements = new List<string>();
            GameManager.LoadGameState();

            Assert.True(GameManager.PlayerFinishedWashingtonDC);
            Assert.True(GameManager.PlayerFinishedValdez);
            Assert.False(GameManager.PlayerFinishedNYC);
            Assert.True(GameManager.CompletedArcShotUpgrade);
            Assert.Equal(321, GameManager.TotalScrap);
            Assert.Equal(7, GameManager.PlayerLives);
            Assert.Equal(2, GameManager.PowerupLevel_Backlight);
            Assert.Equal(1, GameManager.PowerupAllocatedLevel_Backlight);
            // xUnit compares the loaded list with the array element by element, so order and count
            // must match.
            Assert.Equal(new[] { "3871f2e9-ee50-4768-8449-b97cb9b42538" }, GameManager.EnergyUnitIDs);
            Assert.Equal(new[] { "Game Attack" }, GameManager.UnlockedPalettes);
            Assert.Equal(new[] { "WatchedTheCredits" }, GameManager.EarnedAchievements);
        }
    }
}
