/*
 * Holds one player's progress as plain public fields, with no methods or logic: string-ID lists,
 * counters, and boolean flags for abilities, shown explanations, finished levels and powerups. No
 * field has an initializer and there is no constructor, so lists start as null and numbers and
 * flags start as zero and false until other code sets them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GameEngine
{
    /// <summary>
    /// Marks the type for runtime serialization; every member is a public field, so all of the
    /// state is exposed to any serializer that reads public fields.
    /// </summary>
    [Serializable()]
    public class GameData
    {
        /// <summary>
        /// Lists hold string keys; nothing here prevents duplicate entries.
        /// </summary>
        public List<string> EarnedAchievements;
        public List<string> KilledEnemies;
        public string PlayerName;
        public int PlayerLives;
        public int PlayerScrap;
        /// <summary>
        /// The count below and the EnergyUnitIDs list are stored independently; this class does not
        /// keep them in step.
        /// </summary>
        public int PlayerEnergyUnits;
        public List<string> EnergyUnitIDs;
        public bool DashAirEnabled;
        public bool DashBackEnabled;
        public bool ArcShotEnabled;
        public bool JetPackEnabled;
        public bool ExplainedDrY;
        public bool ExplainedBits;
        public bool ExplainedPowerups;
        public bool ExplainedHowToSlide;
        public bool ExplainedBatteries;
        public bool ExplainedLowEnergy;
        public bool ExplainedProtectiveCase;
        public bool CompletedAgilityUpgrade;
        public bool CompletedArtshotUpgrade;
        public int PlayerLuftballoonPopCount;
        public int PlayerCollectedEnergyUnitCount;
        public int PlayerSavedPWSAnimalCount;
        public bool PlayerFinishedWashingtonDC;
        public bool PlayerFinishedMoscow;
        public bool PlayerFinishedTripoli;
        public bool PlayerFinishedGrenada;
        public bool PlayerFinishedMir;
        public bool PlayerFinishedTehran;
        public bool PlayerFinishedAfghan;
        public bool PlayerFinishedFalklands;
        public bool PlayerFinishedFalklandsDead;
        public bool PlayerFinishedFlorida;
        public bool PlayerFinishedIndia;
        public bool PlayerFinishedChernobyl;
        public bool PlayerFinishedSiberia;
        public bool PlayerFinishedStHelens;
        public bool PlayerFinishedNicaragua;
        public bool PlayerFinishedNYC;
        public bool PlayerFinishedValdez;
        public bool PlayerFinishedFloridaClosed;
        public bool PlayerFinishedGorba;
        public bool PlayerFinishedChina;
        public bool PlayerFinishedWarsaw;
        public bool PlayerFinishedCapetown;
        public bool PlayerFinishedPWS;
        public bool PlayerFinishedVolcano;
        public bool PlayerFinishedBerlin;
        public bool PlayerFinishedNicaraguaClosed;
        public bool PlayerFinishedChallenger;
        /// <summary>
        /// These flags are kept apart from the Backlight and ProtectiveCase powerup levels further
        /// down, so each must be set on its own.
        /// </summary>
        public bool PlayerIsWaterproof;
        public bool PlayerHasBacklight;
        public bool PlayedUSAComplete;
        public bool PlayedGorbaOpen;
        public bool PlayerKilledCivilian;
        public bool PlayerKilledCivilianKid;
        public bool PlayerIsNotAWarCriminal;

        public bool PowerupsMenuEnabled;

        public List<string> UnlockedPalettes;
        /// <summary>
        /// Each powerup has a level field here and a matching allocated-level field below, stored
        /// as independent integers with no range checks.
        /// </summary>
        public int PowerupLevel_DamageBoost;
        public int PowerupLevel_ArcDamageBoost;
        public int PowerupLevel_PowerArmor;
        public int PowerupLevel_EnergyRegen;
        public int PowerupLevel_DashBattery;
        public int PowerupLevel_RaygunBattery;
        public int PowerupLevel_Backlight;
        public int PowerupLevel_ProtectiveCase;
        /// <summary>
        /// Allocated levels pair one-to-one by suffix with the PowerupLevel fields above.
        /// </summary>
        public int PowerupAllocatedLevel_DamageBoost;
        public int PowerupAllocatedLevel_ArcDamageBoost;
        public int PowerupAllocatedLevel_PowerArmor;
        public int PowerupAllocatedLevel_EnergyRegen;
        public int PowerupAllocatedLevel_DashBattery;
        public int PowerupAllocatedLevel_RaygunBattery;
        public int PowerupAllocatedLevel_Backlight;
        public int PowerupAllocatedLevel_ProtectiveCase;
    }

}
