using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Maps each level-data key to a factory delegate. It stays null until Initialize runs. The
        /// field is public and writable, so any code can replace or edit the table after start-up.
        /// </summary>
        public static Dictionary<string, GetEnemyDelegate> Roster;

        /// <summary>
        /// Call this before any lookup. Until then Roster is null and indexing it throws. Calling
        /// it again builds a new table and drops the old one. Callers that kept the old dictionary
        /// or its delegates still get objects built with the earlier graphics device.
        /// </summary>
        public static void Initialize(GraphicsDevice graphics)
        {
            // The dictionary uses the default string comparer, so keys are case-sensitive: "Tank"
            // will not find "tank". Level data must spell keys exactly in lower case, as added
            // below.
            Roster = new Dictionary<string, GetEnemyDelegate>();
            {
                // Each entry stores a factory, not an object. Every lookup followed by an invoke
                // builds a new instance, so two things placed from the same key never share state.
                Roster.Add("ampelmann", delegate { return new Ampelmann(); });
                Roster.Add("artilleryshell", delegate { return new ArtilleryShell(); });
                Roster.Add("artilleryshellwarning", delegate { return new ArtilleryShellWarning(); });
                // All four barbed-wire keys build the same BarbedWire type. The side named in the
                // key is not passed to the constructor, so any difference between them has to come
                // from the level data that placed them.
                Roster.Add("barbedwire_bottom", delegate { return new BarbedWire(); });
                Roster.Add("barbedwire_left", delegate { return new BarbedWire(); });
                Roster.Add("barbedwire_right", delegate { return new BarbedWire(); });
                Roster.Add("barbedwire_top", delegate { return new BarbedWire(); });
                Roster.Add("bigfish", delegate { return new BigFish(); });
                Roster.Add("bitcrate", delegate { return new BitCrate(); });
                // The numbers in these two keys are part of the exact key text. Level data must
                // match them character for character.
                Roster.Add("bossdmg_40x10", delegate { return new BossDamage_40x10(); });
                Roster.Add("bossdmg_40x40", delegate { return new BossDamage_40x40(); });
                Roster.Add("boss_berlinwallgun1", delegate { return new BerlinWall_MachineGun1(); });
                Roster.Add("boss_berlinwallgun2", delegate { return new BerlinWall_MachineGun2(); });
                Roster.Add("boss_berlinwallgun3", delegate { return new BerlinWall_MachineGun3(); });
                Roster.Add("boss_berlinwallgun4", delegate { return new BerlinWall_MachineGun4(); });
                Roster.Add("boss_berlinwalllaser1", delegate { return new BerlinWall_Laser1(); });
                Roster.Add("boss_berlinwalllaser2", delegate { return new BerlinWall_Laser2(); });
                // Key suffixes and class suffixes do not line up here. "boss_berlinwallleftdoor"
                // builds LeftDoor1 and "boss_berlinwallleftdoor1" builds LeftDoor2. Change a key
                // only together with the level data that uses it, or the door that gets placed
                // will change.
                Roster.Add("boss_berlinwallleftdoor", delegate { return new BerlinWallLeftDoor1(); });
                Roster.Add("boss_berlinwallleftdoor1", delegate { return new BerlinWallLeftDoor2(); });
                Roster.Add("boss_berlinwallleftdoor3", delegate { return new BerlinWallLeftDoor3(); });
                // The unnumbered right-door key builds RightDoor1. The numbered keys skip 1 and 3,
                // so each key has to be looked up, not worked out from the class number.
                Roster.Add("boss_berlinwallrightdoor", delegate { return new BerlinWallRightDoor1(); });
                Roster.Add("boss_berlinwallrightdoor2", delegate { return new BerlinWallRightDoor2(); });
                Roster.Add("boss_berlinwallrightdoor4", delegate { return new BerlinWallRightDoor4(); });
                Roster.Add("boss_berlinwallrightdoortrigger", delegate { return new BerlinWallRightDoorTrigger(); });
                Roster.Add("boss_contraa", delegate { return new ContraA(); });
                Roster.Add("boss_contrab", delegate { return new ContraB(); });
                Roster.Add("boss_deceivicon", delegate { return new Deceivicon(); });
                // Keys ending in "2" under "boss_" often build a cutscene variant rather than a
                // second fight. Here "boss_deceivicon2" builds DeceiviconCutscene. The same
                // pattern holds for herrmetal2, maddonna2, popczar2 and punkrawk2, but not for
                // mermaid2, which builds MermaidBoss.
                Roster.Add("boss_deceivicon2", delegate { return new DeceiviconCutscene(); });
                Roster.Add("boss_diva", delegate { return new Diva(); });
                Roster.Add("boss_fighterjettripoli", delegate { return new FighterJetTripoli(); });
                Roster.Add("boss_herrmetal", delegate { return new HerrMetal(); });
                Roster.Add("boss_herrmetal2", delegate { return new HerrMetalCutscene(); });
                Roster.Add("boss_herrmetalrunaway", delegate { return new HerrMetalRunaway(); });
                Roster.Add("boss_herrmetalrunawayl", delegate { return new HerrMetalRunawayL(); });
                Roster.Add("boss_herrmetalstart", delegate { return new HerrMetalStart(); });
                Roster.Add("boss_jetfighter", delegate { return new JetFighter(); });
                Roster.Add("boss_maddonna", delegate { return new MadDonna(); });
                Roster.Add("boss_maddonna2", delegate { return new MadDonnaCutscene(); });
                Roster.Add("boss_medved", delegate { return new Medved(); });
                Roster.Add("boss_medvedfinal", delegate { return new MedvedFinal(); });
                Roster.Add("boss_medvedintro", delegate { return new MedvedIntro(); });
                Roster.Add("boss_megamaggie", delegate { return new MegaMaggie(); });
                Roster.Add("boss_mermaid", delegate { return new Mermaid(); });
                // Three keys build three different mermaid types: "boss_mermaid" builds Mermaid,
                // "boss_mermaid2" builds MermaidBoss and "warsaw_mermaid" builds Mermaid2.
                Roster.Add("boss_mermaid2", delegate { return new MermaidBoss(); });
                Roster.Add("boss_mircore", delegate { return new MirCore(); });
                Roster.Add("boss_mircoreelectricball", delegate { return new MirCoreElectricBall(); });
                Roster.Add("boss_mirdoor", delegate { return new MirDoor(); });
                Roster.Add("boss_popczar", delegate { return new PopCzar(); });
                Roster.Add("boss_popczar2", delegate { return new PopCzarCutscene(); });
                Roster.Add("boss_prince", delegate { return new Prince(); });
                Roster.Add("boss_princeintro", delegate { return new PrinceIntro(); });
                Roster.Add("boss_punkrawk", delegate { return new PunkRawk(); });
                Roster.Add("boss_punkrawk2", delegate { return new PunkRawkCutscene(); });
                Roster.Add("boss_punkrawkfall", delegate { return new PunkRawkFall(); });
                Roster.Add("bouncer", delegate { return new Bouncer(); });
                Roster.Add("bubblegoomba", delegate { return new BubbleGoomba(); });
                Roster.Add("bullet_45down", delegate { return new Bullet45Down(); });
                Roster.Add("bullet_45up", delegate { return new Bullet45Up(); });
                Roster.Add("bullet_ampelmann", delegate { return new AmpelmannBullet(); });
                Roster.Add("bullet_anchordiag", delegate { return new BulletAnchorDiagonal(); });
                Roster.Add("bullet_anchorhorz", delegate { return new BulletAnchorHorz(); });
                Roster.Add("bullet_boomerangsickle", delegate { return new BulletBoomerangSickle(); });
                Roster.Add("bullet_bottle", delegate { return new BulletBottle(); });
                Roster.Add("bullet_bottle_test", delegate { return new BulletBottleTest(); });
                Roster.Add("bullet_cannonarc", delegate { return new BulletCannonArc(); });
                Roster.Add("bullet_debris", delegate { return new BulletDebris(); });
                Roster.Add("bullet_down", delegate { return new BulletDown(); });
                Roster.Add("bullet_egg", delegate { return new BulletEgg(); });
                Roster.Add("bullet_electricity", delegate { return new BulletElectricity(); });
                // This key builds the same BulletElectricity type as "bullet_electricity", so both
                // names give identical objects. Removing either key breaks level data that still
                // uses it.
                Roster.Add("bullet_electricitybackup", delegate { return new BulletElectricity(); });
                Roster.Add("bullet_fire", delegate { return new FireBall(); });
                Roster.Add("bullet_firefall", delegate { return new FireBallFall(); });
                Roster.Add("bullet_flag", delegate { return new BulletFlag(); });
                Roster.Add("bullet_flametrail", delegate { return new BulletFlameTrail(); });
                // Plain "bullet_gas" builds the diagonal variant. The horizontal one has its own
                // key below.
                Roster.Add("bullet_gas", delegate { return new BulletGasDiagonal(); });
                Roster.Add("bullet_gasfalling", delegate { return new BulletGasFalling(); });
                Roster.Add("bullet_gashorz", delegate { return new BulletGasHorizontal(); });
                Roster.Add("bullet_giantlaser", delegate { return new BulletGiantLaser(); });
                Roster.Add("bullet_glove", delegate { return new BulletGlove(); });
                Roster.Add("bullet_grenade", delegate { return new BulletGrenade(); });
                Roster.Add("bullet_hammer", delegate { return new BulletHammer(); });
                Roster.Add("bullet_hat", delegate { return new BulletHat(); });
                Roster.Add("bullet_healthball", delegate { return new BulletHealthBall(); });
                Roster.Add("bullet_herrmetalcrystalball", delegate { return new BulletHerrMetalCrystalBall(); });
                Roster.Add("bullet_herrmetalcrystalball2", delegate { return new BulletHerrMetalCrystalBall2(); });
                Roster.Add("bullet_herrmetalcrystalball3", delegate { return new BulletHerrMetalCrystalBall3(); });
                Roster.Add("bullet_herrmetalpoison", delegate { return new BulletHerrMetalPoison(); });
                Roster.Add("bullet_homingrocket", delegate { return new BulletHomingRocket(); });
                Roster.Add("bullet_laser", delegate { return new BulletLaser(); });
                Roster.Add("bullet_lightning", delegate { return new BulletLightning(); });
                Roster.Add("bullet_longrangemissile", delegate { return new BulletLongRangeMissile(); });
                Roster.Add("bullet_maddonnacone", delegate { return new BulletMadDonnaCone(); });
                Roster.Add("bullet_missileflurrya", delegate { return new BulletMissileFlurryA(); });
                Roster.Add("bullet_missileflurryb", delegate { return new BulletMissileFlurryB(); });
                Roster.Add("bullet_missileflurryc", delegate { return new BulletMissileFlurryC(); });
                Roster.Add("bullet_missileflurryd", delegate { return new BulletMissileFlurryD(); });
                Roster.Add("bullet_naildiag", delegate { return new BulletNailDiagonal(); });
                Roster.Add("bullet_nailhorz", delegate { return new BulletNailHorizontal(); });
                Roster.Add("bullet_nailhorzdown", delegate { return new BulletNailHorizontalDown(); });
                Roster.Add("bullet_nailhorzgas", delegate { return new BulletNailHorizontalGas(); });
                Roster.Add("bullet_nailhorzup", delegate { return new BulletNailHorizontalUp(); });
                // Only this factory uses the graphics argument. The closure captures the device
                // passed to the Initialize call that built this table, so every pistol bullet it
                // makes shares that one device. Nothing here checks it for null, so a null passed
                // in reaches the Bullet constructor only when a pistol bullet is requested.
                Roster.Add("bullet_pistol", delegate { return new Bullet(graphics); });
                // The protea keys build classes with direction names (BulletVertically,
                // BulletLeft, BulletRight). The key, not the class name, is what level data refers
                // to.
                Roster.Add("bullet_protea", delegate { return new BulletVertically(); });
                Roster.Add("bullet_protealeft", delegate { return new BulletLeft(); });
                Roster.Add("bullet_protearight", delegate { return new BulletRight(); });
                Roster.Add("bullet_puck", delegate { return new BulletPuck(); });
                Roster.Add("bullet_rifle", delegate { return new BulletRifle(); });
                Roster.Add("bullet_rocket", delegate { return new BulletRocket(); });
                // Unlike the electricity backup key, this backup key builds its own
                // BulletRocketBackup type, not a second BulletRocket.
                Roster.Add("bullet_rocketbackup", delegate { return new BulletRocketBackup(); });
                Roster.Add("bullet_shotgundown", delegate { return new ShotgunDownBullet(); });
                Roster.Add("bullet_shotgunstraight", delegate { return new ShotgunStraightBullet(); });
                Roster.Add("bullet_shotgunup", delegate { return new ShotgunUpBullet(); });
                Roster.Add("bullet_sickle", delegate { return new BulletSickle(); });
                Roster.Add("bullet_smallpoison", delegate { return new BulletSmallPoison(); });
                Roster.Add("bullet_sniper", delegate { return new BulletSniper(); });
                Roster.Add("bullet_soundwave", delegate { return new BulletSoundWave(); });
                // Plain "bullet_tank" builds the spread bullet BulletTankSpread, which is not the
                // same type as the far or short spreads.
                Roster.Add("bullet_tank", delegate { return new BulletTankSpread(); });
                Roster.Add("bullet_tankspreadfar", delegate { return new BulletTankSpreadFar(); });
                Roster.Add("bullet_tankspreadshort", delegate { return new BulletTankSpreadShort(); });
                Roster.Add("bullet_trident", delegate { return new BulletTrident(); });
                Roster.Add("bullet_water", delegate { return new BulletWater(); });
                Roster.Add("camelspider", delegate { return new CamelSpider(); });
                // "capetown_protea" builds a trigger, not a bullet. It is distinct from the
                // "bullet_protea" keys despite the shared word.
                Roster.Add("capetown_protea", delegate { return new ProteaTrigger(); });
                Roster.Add("capetown_springbok", delegate { return new SpringbokSkater(); });
                Roster.Add("challengerexhaust", delegate { return new ChallengerExhaust(); });
                Roster.Add("character_civkid", delegate { return new CivKid(); });
                Roster.Add("character_civman", delegate { return new CivMan(); });
                Roster.Add("character_civwoman", delegate { return new CivWoman(); });
                Roster.Add("character_dry", delegate { return new Dry(); });
                Roster.Add("character_drycolor", delegate { return new DryColor(); });
                Roster.Add("character_gorba", delegate { return new Gorba(); });
                Roster.Add("character_lech", delegate { return new Lech(); });
                // This builds MegaMaggieFree, a different type from the "boss_megamaggie" and
                // "deadboss_megamaggie" entries, so all three keys must stay distinct.
                Roster.Add("character_megamaggie", delegate { return new MegaMaggieFree(); });
                Roster.Add("character_ssa", delegate { return new ShadowSquadA(); });
                Roster.Add("character_ssb", delegate { return new ShadowSquadB(); });
                Roster.Add("character_ssc", delegate { return new ShadowSquadC(); });
                Roster.Add("character_ssd", delegate { return new ShadowSquadD(); });
                Roster.Add("china_apc", delegate { return new ChinaAPC(); });
                Roster.Add("china_soldier", delegate { return new ChinaSoldier(); });
                Roster.Add("china_urbantank", delegate { return new ChinaUrbanTank(); });
                Roster.Add("chiritory", delegate { return new Chiritory(); });
                Roster.Add("contra1", delegate { return new ContraMan1(); });
                Roster.Add("contra2", delegate { return new ContraMan2(); });
                // Dead-boss keys build separate types from the live bosses, so placing one never
                // runs the matching fight's constructor.
                Roster.Add("deadboss_deceivicon", delegate { return new DeceiviconDead(); });
                Roster.Add("deadboss_herrmetal", delegate { return new HerrMetalDead(); });
                Roster.Add("deadboss_maddonna", delegate { return new MadDonnaDead(); });
                Roster.Add("deadboss_megamaggie", delegate { return new MegaMaggieDead(); });
                Roster.Add("deadboss_punkrawk", delegate { return new PunkRawkDead(); });
                Roster.Add("drinkcart", delegate { return new DrinkCart(); });
                Roster.Add("effect_bigdeath", delegate { return new DeathEffect(); });
                Roster.Add("effect_bigsplash", delegate { return new WaterSplashBig(); });
                Roster.Add("effect_bubbles", delegate { return new Bubbles(); });
                Roster.Add("effect_burst", delegate { return new Burst(); });
                // A spawner and the effect it is named after have separate keys. Removing either
                // key fails only the level data that uses that one name.
                Roster.Add("effect_burstspawner", delegate { return new BurstSpawner(); });
                Roster.Add("effect_explodebigfast", delegate { return new ExplodeBigFast(); });
                Roster.Add("effect_explodefast", delegate { return new ExplodeFast(); });
                Roster.Add("effect_explodesmoke", delegate { return new ExplodeSmallSmoke(); });
                Roster.Add("effect_groundtakeoffburst", delegate { return new GroundTakeOffBurst(); });
                Roster.Add("effect_medvedimpactburst", delegate { return new MedvedImpactBurst(); });
                Roster.Add("effect_mushroomcloud", delegate { return new MushroomCloud(); });
                Roster.Add("effect_popczarshadow", delegate { return new PopCzarShadow(); });
                Roster.Add("effect_quickexplode", delegate { return new QuickExplode(); });
                Roster.Add("effect_sidewaysmushroomcloud", delegate { return new SidewaysMushroomCloud(); });
                Roster.Add("effect_smalldeath", delegate { return new SmallDeathEffect(); });
                Roster.Add("effect_smallsmokerising", delegate { return new SmallSmokeRising(); });
                Roster.Add("effect_tinydeath", delegate { return new TinyDeathEffect(); });
                Roster.Add("effect_tinysmoke", delegate { return new TinySmoke(); });
                Roster.Add("environmentalhazard", delegate { return new EnvironmentalHazard(); });
                Roster.Add("explosion", delegate { return new Explosion(); });
                Roster.Add("flametrail", delegate { return new FlameTrail(); });
                // The flametrail key builds FlameTrail, while "bullet_flametrail" builds
                // BulletFlameTrail, a separate type under a separate key.
                Roster.Add("flametrailspawner", delegate { return new FlameTrailSpawner(); });
                Roster.Add("flicker", delegate { return new Flicker(); });
                Roster.Add("glowingworm", delegate { return new GlowingWorm(); });
                // Plain "goo" builds the blue variant. Side and radioactive variants use
                // separately named keys and are not formed from a shared prefix.
                Roster.Add("goo", delegate { return new GooBlue(); });
                Roster.Add("googround", delegate { return new GooGround(); });
                Roster.Add("goombainfantry", delegate { return new GoombaInfantry(); });
                Roster.Add("goombaofficer", delegate { return new GoombaOfficer(); });
                Roster.Add("goombaparatroopa", delegate { return new GoombaParatrooper(); });
                Roster.Add("gooradioactiveside", delegate { return new GooRadioactiveSide(); });
                Roster.Add("gooside", delegate { return new GooBlueSide(); });
                Roster.Add("goo_radioactive", delegate { return new GooRadioactive(); });
                Roster.Add("grenada_constructionworker", delegate { return new GrenadaConstructionWorker(); });
                Roster.Add("grenada_fish", delegate { return new GrenadaFish(); });
                Roster.Add("grenada_giantconstructionworker", delegate { return new GrenadaGiantConstructionWorker(); });
                Roster.Add("grenada_nutmeg", delegate { return new GrenadaNutmeg(); });
                Roster.Add("griffin", delegate { return new Griffin(); });
                Roster.Add("griffinbaby", delegate { return new GriffinBaby(); });
                Roster.Add("hammerbro", delegate { return new HammerBro(); });
                Roster.Add("hind", delegate { return new Hind(); });
                Roster.Add("hockeygoomba", delegate { return new HockeyGoomba(); });
                Roster.Add("howitzer", delegate { return new Howitzer(); });
                Roster.Add("icbb", delegate { return new ICBB(); });
                Roster.Add("iceskater", delegate { return new IceSkater(); });
                Roster.Add("india_molecule", delegate { return new Molecule(); });
                Roster.Add("india_poisonbarrel", delegate { return new PoisonBarrel(); });
                Roster.Add("insurgent", delegate { return new Insurgent(); });
                // The invisible keys build five separate types. Each is added here under its own
                // name, so adding one more needs a new line and a key not already in use.
                Roster.Add("invisibleblocker", delegate { return new InvisibleBlocker(); });
                Roster.Add("invisibledamage", delegate { return new InvisibleDamage(); });
                Roster.Add("invisibledeath", delegate { return new InvisibleDeath(); });
                Roster.Add("invisibledrain", delegate { return new InvisibleDrain(); });
                Roster.Add("invisiblewarsawcheckpoint", delegate { return new InvisibleWarsawCheckpoint(); });
                Roster.Add("isotope", delegate { return new Isotope(); });
                Roster.Add("landmine", delegate { return new Landmine(); });
                Roster.Add("lava", delegate { return new Lava(); });
                Roster.Add("longrangebomber", delegate { return new LongRangeBomber(); });
                Roster.Add("luftballoon", delegate { return new Luftballoon(); });
                Roster.Add("luggage", delegate { return new Luggage(); });
                Roster.Add("mi8", delegate { return new Mi8(); });
                Roster.Add("micromig", delegate { return new MicroMig(); });
                Roster.Add("minimig", delegate { return new MiniMig(); });
                Roster.Add("mir_comet", delegate { return new MirComet(); });
                Roster.Add("mir_cosmonaut", delegate { return new MirCosmonaut(); });
                Roster.Add("mir_invader", delegate { return new MirInvader(); });
                Roster.Add("mir_pogoball", delegate { return new MirPogoBall(); });
                Roster.Add("mir_spacemishyen", delegate { return new MirSpaceMishYen(); });
                Roster.Add("mir_spacemishyenzerog", delegate { return new MirSpaceMishYenZeroG(); });
                Roster.Add("newjewel", delegate { return new NewJewel(); });
                Roster.Add("nyc_haringdog", delegate { return new HaringDog(); });
                Roster.Add("nyc_needle", delegate { return new Needle(); });
                Roster.Add("nyc_rat", delegate { return new Rat(); });
                Roster.Add("nyc_skull", delegate { return new Skull(); });
                Roster.Add("nyc_spraypaint", delegate { return new SpraypaintCan(); });
                Roster.Add("nyc_trash", delegate { return new TrashRollingDown(); });
                Roster.Add("nyc_virus", delegate { return new CoronaVirus(); });
                Roster.Add("oilbarrel", delegate { return new OilBarrel(); });
                Roster.Add("oildrip", delegate { return new OilDrip(); });
                Roster.Add("oildrop_spawner", delegate { return new OilDropSpawner(); });
                Roster.Add("oilmonster", delegate { return new OilMonster(); });
                Roster.Add("overheadbin", delegate { return new OverheadBin(); });
                Roster.Add("paratrooper", delegate { return new Paratrooper(); });
                // "projectile1" builds ContraProjectile1, although the key carries no "bullet_"
                // prefix like the other projectiles.
                Roster.Add("projectile1", delegate { return new ContraProjectile1(); });
                Roster.Add("raven", delegate { return new Raven(); });
                Roster.Add("robo", delegate { return new Robo(); });
                Roster.Add("robodog", delegate { return new RoboDog(); });
                Roster.Add("rock", delegate { return new Rock(); });
                Roster.Add("rocketer", delegate { return new Rocketer(); });
                Roster.Add("rpg", delegate { return new RPG(); });
                Roster.Add("sandanista", delegate { return new Sandanista(); });
                Roster.Add("shotgunner", delegate { return new Shotgunner(); });
                Roster.Add("siberia_aagun", delegate { return new AAGun(); });
                Roster.Add("siberia_cannon", delegate { return new Cannon(); });
                Roster.Add("sicklebro", delegate { return new SickleBro(); });
                Roster.Add("snail", delegate { return new Snail(); });
                Roster.Add("snake", delegate { return new Snake(); });
                Roster.Add("sniper", delegate { return new Sniper(); });
                Roster.Add("sputnik", delegate { return new Sputnik(); });
                Roster.Add("tank", delegate { return new Tank(); });
                Roster.Add("traindeath", delegate { return new TrainDeath(); });
                Roster.Add("trainend", delegate { return new TrainEnd(); });
                Roster.Add("truck", delegate { return new Truck(); });
                Roster.Add("valdez_sailor", delegate { return new ValdezSailor(); });
                Roster.Add("van", delegate { return new Van(); });
                Roster.Add("volcano_lavamonster", delegate { return new LavaMonsterSeaSide(); });
                Roster.Add("volcano_lillavamonster", delegate { return new LilLavaMonsterSeaSide(); });
                Roster.Add("wallgun", delegate { return new WallGun(); });
                Roster.Add("walllaser", delegate { return new WallLaser(); });
                Roster.Add("warsaw_beam", delegate { return new Beam(); });
                Roster.Add("warsaw_electricball", delegate { return new ElectricBall(); });
                Roster.Add("warsaw_electricballfig8", delegate { return new ElectricBallFigureEight(); });
                Roster.Add("warsaw_electricballvert", delegate { return new ElectricBallVertical(); });
                Roster.Add("warsaw_electricbolt", delegate { return new ElectricBolt(); });
                Roster.Add("warsaw_mermaid", delegate { return new Mermaid2(); });
                Roster.Add("warsaw_popemobile", delegate { return new PopeMobile(); });
                Roster.Add("whackpipe", delegate { return new WhackPipe(); });
                Roster.Add("willsound_fox", delegate { return new WSP_Fox(); });
                Roster.Add("willsound_gopher", delegate { return new WSP_Gopher(); });
                // Key words and class names differ here: "killerwhale" builds WSP_Orca. Search by
                // key, not by class name, when tracing a placed object.
                Roster.Add("willsound_killerwhale", delegate { return new WSP_Orca(); });
                Roster.Add("willsound_oilbird", delegate { return new WSP_OilBird(); });
                // Keys are listed roughly alphabetically, but order carries no meaning: lookups
                // are by key, and Add only requires every key to be new. Adding a key already
                // present throws ArgumentException and stops Initialize at that line, leaving the
                // table partly filled.
                Roster.Add("zomo", delegate { return new ZOMO(); });
            }
        }
    }
}
