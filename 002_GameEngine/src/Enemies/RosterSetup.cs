/*
 * Builds a static lookup table from lowercase string keys to delegates, each of which calls one
 * getter with the GraphicsDevice passed to Initialize. Initialize must run before anything reads
 * Roster, since the field stays null until then. Adding an entry does not run its getter; the
 * getter runs each time the stored delegate is invoked. Callers look an entry up by its exact key
 * and invoke the delegate to get whatever that getter returns. Calling Initialize again builds a
 * fresh table bound to the new device.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Null until Initialize assigns it. The dictionary uses the default string comparer, which
        /// is ordinal and case-sensitive, so a lookup for "Ampelmann" or "AMPELMANN" misses the
        /// "ampelmann" entry. A missed key makes the indexer throw KeyNotFoundException, while
        /// TryGetValue returns false and leaves the delegate null.
        /// </summary>
        public static Dictionary<string, GetEnemyDelegate> Roster;

        /// <summary>
        /// Assigns a new dictionary to Roster and then adds every entry in sequence, binding each
        /// one to the graphics argument. Nothing is built here beyond the delegates themselves, so
        /// this call stays cheap however costly the getters are. A second call replaces the table,
        /// and a caller still holding the old dictionary keeps delegates that use the earlier
        /// device.
        /// </summary>
        public static void Initialize(GraphicsDevice graphics)
        {
            // Roster is assigned before any Add runs. If an Add throws, for example
            // ArgumentException on a repeated key, Roster is left holding a partly filled
            // dictionary that has only the entries before the failing line. The braces that follow
            // open a plain block and change neither scope nor behaviour.
            Roster = new Dictionary<string, GetEnemyDelegate>();
            {
                // Every anonymous method in this block captures the same graphics parameter, which
                // is never reassigned, so all entries in one table use one device. Invoking this
                // entry calls GetAmpelmann(graphics) at that moment and returns its result.
                // Looking the key up twice and invoking it twice runs the getter twice.
                Roster.Add("ampelmann", delegate { return GetAmpelmann(graphics); });
                // Lookups match whole keys only, so "artilleryshell" returns this entry and never
                // the "artilleryshellwarning" entry that follows, even though one key is a prefix
                // of the other.
                Roster.Add("artilleryshell", delegate { return GetArtilleryShell(graphics); });
                Roster.Add("artilleryshellwarning", delegate { return GetArtilleryShellWarning(graphics); });
                // In every entry the key is the called getter's name with "Get" removed and all
                // letters lowercased. For example, GetbarbedWire_bottom gives "barbedwire_bottom",
                // and GetRPG gives "rpg". The four barbed-wire keys differ only by their suffix
                // and call four different getters.
                Roster.Add("barbedwire_bottom", delegate { return GetbarbedWire_bottom(graphics); });
                Roster.Add("barbedwire_left", delegate { return GetbarbedWire_left(graphics); });
                Roster.Add("barbedwire_right", delegate { return GetbarbedWire_right(graphics); });
                Roster.Add("barbedwire_top", delegate { return GetbarbedWire_top(graphics); });
                Roster.Add("bigfish", delegate { return GetbigFish(graphics); });
                Roster.Add("bitcrate", delegate { return Getbitcrate(graphics); });
                // The "_40x10" and "_40x40" suffixes are part of the key text. A caller must spell
                // them exactly, because no parsing of the key takes place.
                Roster.Add("bossdmg_40x10", delegate { return GetBossDmg_40x10(graphics); });
                Roster.Add("bossdmg_40x40", delegate { return GetBossDmg_40x40(graphics); });
                // The numbered berlinwall keys are independent entries. A key such as
                // "boss_berlinwallgun5" is not formed from a shared prefix, and looking it up
                // finds nothing unless a line adds it.
                Roster.Add("boss_berlinwallgun1", delegate { return Getboss_BerlinWallGun1(graphics); });
                Roster.Add("boss_berlinwallgun2", delegate { return Getboss_BerlinWallGun2(graphics); });
                Roster.Add("boss_berlinwallgun3", delegate { return Getboss_BerlinWallGun3(graphics); });
                Roster.Add("boss_berlinwallgun4", delegate { return Getboss_BerlinWallGun4(graphics); });
                Roster.Add("boss_berlinwalllaser1", delegate { return Getboss_BerlinWallLaser1(graphics); });
                Roster.Add("boss_berlinwalllaser2", delegate { return Getboss_BerlinWallLaser2(graphics); });
                // Getboss_berlinWallLeftDoor and Getboss_BerlinWallLeftDoor1 differ in letter case
                // as well as suffix. C# treats them as separate methods, but both lose their case
                // in the key. Two getters whose names differed only by case would map to the same
                // key, and the second Add would throw.
                Roster.Add("boss_berlinwallleftdoor", delegate { return Getboss_berlinWallLeftDoor(graphics); });
                Roster.Add("boss_berlinwallleftdoor1", delegate { return Getboss_BerlinWallLeftDoor1(graphics); });
                Roster.Add("boss_berlinwallleftdoor3", delegate { return Getboss_BerlinWallLeftDoor3(graphics); });
                Roster.Add("boss_berlinwallrightdoor", delegate { return Getboss_berlinWallRightDoor(graphics); });
                Roster.Add("boss_berlinwallrightdoor2", delegate { return Getboss_BerlinWallRightDoor2(graphics); });
                Roster.Add("boss_berlinwallrightdoor4", delegate { return Getboss_BerlinWallRightDoor4(graphics); });
                Roster.Add("boss_berlinwallrightdoortrigger", delegate { return Getboss_berlinWallRightDoorTrigger(graphics); });
                Roster.Add("boss_contraa", delegate { return Getboss_contraA(graphics); });
                Roster.Add("boss_contrab", delegate { return Getboss_contraB(graphics); });
                // A trailing digit, as in "boss_deceivicon2", marks a separate entry with its own
                // getter. The unnumbered key does not forward to it.
                Roster.Add("boss_deceivicon", delegate { return GetBoss_Deceivicon(graphics); });
                Roster.Add("boss_deceivicon2", delegate { return GetBoss_Deceivicon2(graphics); });
                Roster.Add("boss_diva", delegate { return GetBoss_Diva(graphics); });
                Roster.Add("boss_fighterjettripoli", delegate { return Getboss_fighterJetTripoli(graphics); });
                Roster.Add("boss_herrmetal", delegate { return GetBoss_HerrMetal(graphics); });
                Roster.Add("boss_herrmetal2", delegate { return GetBoss_HerrMetal2(graphics); });
                // "boss_herrmetalrunawayl" carries a trailing letter from GetHerrMetalRunawayL. It
                // is a distinct key from "boss_herrmetalrunaway", and each calls its own getter.
                Roster.Add("boss_herrmetalrunaway", delegate { return Getboss_HerrMetalRunaway(graphics); });
                Roster.Add("boss_herrmetalrunawayl", delegate { return Getboss_HerrMetalRunawayL(graphics); });
                Roster.Add("boss_herrmetalstart", delegate { return GetBoss_HerrMetalStart(graphics); });
                Roster.Add("boss_jetfighter", delegate { return GetBoss_Jetfighter(graphics); });
                Roster.Add("boss_maddonna", delegate { return GetBoss_MadDonna(graphics); });
                Roster.Add("boss_maddonna2", delegate { return GetBoss_MadDonna2(graphics); });
                Roster.Add("boss_medved", delegate { return GetBoss_Medved(graphics); });
                // "boss_medvedintro", "boss_medved" and "boss_medvedfinal" are three unrelated
                // dictionary entries. Nothing in this table links them or orders them.
                Roster.Add("boss_medvedfinal", delegate { return GetBoss_MedvedFinal(graphics); });
                Roster.Add("boss_medvedintro", delegate { return GetBoss_MedvedIntro(graphics); });
                Roster.Add("boss_megamaggie", delegate { return Getboss_MegaMaggie(graphics); });
                Roster.Add("boss_mermaid", delegate { return GetBoss_Mermaid(graphics); });
                Roster.Add("boss_mermaid2", delegate { return GetBoss_Mermaid2(graphics); });
                Roster.Add("boss_mircore", delegate { return Getboss_mirCore(graphics); });
                // "boss_mircoreelectricball" and "warsaw_electricball" call different getters.
                // Looking one up never returns the other.
                Roster.Add("boss_mircoreelectricball", delegate { return Getboss_mirCoreElectricBall(graphics); });
                Roster.Add("boss_mirdoor", delegate { return Getboss_mirDoor(graphics); });
                Roster.Add("boss_popczar", delegate { return Getboss_PopCzar(graphics); });
                Roster.Add("boss_popczar2", delegate { return Getboss_PopCzar2(graphics); });
                Roster.Add("boss_prince", delegate { return GetBoss_Prince(graphics); });
                Roster.Add("boss_princeintro", delegate { return Getboss_PrinceIntro(graphics); });
                Roster.Add("boss_punkrawk", delegate { return GetBoss_PunkRawk(graphics); });
                Roster.Add("boss_punkrawk2", delegate { return GetBoss_PunkRawk2(graphics); });
                Roster.Add("boss_punkrawkfall", delegate { return Getboss_PunkRawkFall(graphics); });
                Roster.Add("bouncer", delegate { return GetBouncer(graphics); });
                Roster.Add("bubblegoomba", delegate { return GetbubbleGoomba(graphics); });
                // The "bullet_" keys are stored like every other key. The prefix is only part of
                // the string, and the dictionary does not group these entries apart from the rest.
                Roster.Add("bullet_45down", delegate { return Getbullet_45down(graphics); });
                Roster.Add("bullet_45up", delegate { return Getbullet_45up(graphics); });
                Roster.Add("bullet_ampelmann", delegate { return Getbullet_ampelmann(graphics); });
                Roster.Add("bullet_anchordiag", delegate { return Getbullet_anchorDiag(graphics); });
                Roster.Add("bullet_anchorhorz", delegate { return Getbullet_anchorHorz(graphics); });
                Roster.Add("bullet_boomerangsickle", delegate { return Getbullet_boomerangSickle(graphics); });
                Roster.Add("bullet_bottle", delegate { return Getbullet_bottle(graphics); });
                // "bullet_bottle_test" holds two underscores. It is registered and looked up
                // exactly like the other keys, so invoking it runs Getbullet_bottle_test.
                Roster.Add("bullet_bottle_test", delegate { return Getbullet_bottle_test(graphics); });
                Roster.Add("bullet_cannonarc", delegate { return Getbullet_cannonArc(graphics); });
                Roster.Add("bullet_debris", delegate { return Getbullet_debris(graphics); });
                Roster.Add("bullet_down", delegate { return Getbullet_down(graphics); });
                Roster.Add("bullet_egg", delegate { return Getbullet_egg(graphics); });
                Roster.Add("bullet_electricity", delegate { return Getbullet_electricity(graphics); });
                // "bullet_electricitybackup" and "bullet_rocketbackup" call their own getters.
                // They are not reached by a failed lookup of "bullet_electricity" or
                // "bullet_rocket", because a dictionary miss never falls through to another entry.
                Roster.Add("bullet_electricitybackup", delegate { return Getbullet_electricityBackup(graphics); });
                Roster.Add("bullet_fire", delegate { return Getbullet_fire(graphics); });
                Roster.Add("bullet_firefall", delegate { return Getbullet_fireFall(graphics); });
                Roster.Add("bullet_flag", delegate { return Getbullet_flag(graphics); });
                Roster.Add("bullet_flametrail", delegate { return Getbullet_flameTrail(graphics); });
                Roster.Add("bullet_gas", delegate { return Getbullet_gas(graphics); });
                Roster.Add("bullet_gasfalling", delegate { return Getbullet_gasFalling(graphics); });
                Roster.Add("bullet_gashorz", delegate { return Getbullet_gasHorz(graphics); });
                Roster.Add("bullet_giantlaser", delegate { return Getbullet_giantLaser(graphics); });
                Roster.Add("bullet_glove", delegate { return Getbullet_glove(graphics); });
                Roster.Add("bullet_grenade", delegate { return Getbullet_grenade(graphics); });
                Roster.Add("bullet_hammer", delegate { return Getbullet_hammer(graphics); });
                Roster.Add("bullet_hat", delegate { return Getbullet_hat(graphics); });
                Roster.Add("bullet_healthball", delegate { return Getbullet_healthBall(graphics); });
                // Getbullet_HerrMetalCrystalBall starts with a capital H, while the getters for
                // the "2" and "3" keys start with a lowercase h. Their keys differ by the trailing
                // digit, so the lowercasing causes no clash here.
                Roster.Add("bullet_herrmetalcrystalball", delegate { return Getbullet_HerrMetalCrystalBall(graphics); });
                Roster.Add("bullet_herrmetalcrystalball2", delegate { return Getbullet_herrMetalCrystalBall2(graphics); });
                Roster.Add("bullet_herrmetalcrystalball3", delegate { return Getbullet_herrMetalCrystalBall3(graphics); });
                Roster.Add("bullet_herrmetalpoison", delegate { return Getbullet_HerrMetalPoison(graphics); });
                Roster.Add("bullet_homingrocket", delegate { return Getbullet_homingRocket(graphics); });
                Roster.Add("bullet_laser", delegate { return Getbullet_laser(graphics); });
                Roster.Add("bullet_lightning", delegate { return Getbullet_lightning(graphics); });
                Roster.Add("bullet_longrangemissile", delegate { return Getbullet_longRangeMissile(graphics); });
                Roster.Add("bullet_maddonnacone", delegate { return Getbullet_madDonnaCone(graphics); });
                // The four missile-flurry keys end in a, b, c and d, each with its own getter. A
                // fifth letter would need its own Add line and its own getter.
                Roster.Add("bullet_missileflurrya", delegate { return Getbullet_missileFlurryA(graphics); });
                Roster.Add("bullet_missileflurryb", delegate { return Getbullet_missileFlurryB(graphics); });
                Roster.Add("bullet_missileflurryc", delegate { return Getbullet_missileFlurryC(graphics); });
                Roster.Add("bullet_missileflurryd", delegate { return Getbullet_missileFlurryD(graphics); });
                Roster.Add("bullet_naildiag", delegate { return Getbullet_nailDiag(graphics); });
                Roster.Add("bullet_nailhorz", delegate { return Getbullet_nailHorz(graphics); });
                Roster.Add("bullet_nailhorzdown", delegate { return Getbullet_nailHorzDown(graphics); });
                Roster.Add("bullet_nailhorzgas", delegate { return Getbullet_nailHorzGas(graphics); });
                Roster.Add("bullet_nailhorzup", delegate { return Getbullet_nailHorzUp(graphics); });
                Roster.Add("bullet_pistol", delegate { return Getbullet_pistol(graphics); });
                // "bullet_protea", "bullet_protealeft" and "bullet_protearight" are three entries
                // that match only in full.
                Roster.Add("bullet_protea", delegate { return Getbullet_protea(graphics); });
                Roster.Add("bullet_protealeft", delegate { return Getbullet_proteaLeft(graphics); });
                Roster.Add("bullet_protearight", delegate { return Getbullet_proteaRight(graphics); });
                Roster.Add("bullet_puck", delegate { return Getbullet_puck(graphics); });
                Roster.Add("bullet_rifle", delegate { return Getbullet_rifle(graphics); });
                Roster.Add("bullet_rocket", delegate { return Getbullet_rocket(graphics); });
                Roster.Add("bullet_rocketbackup", delegate { return Getbullet_rocketBackup(graphics); });
                // The down, straight and up shotgun keys call three different getters. Choosing a
                // direction is left to the caller's key string.
                Roster.Add("bullet_shotgundown", delegate { return Getbullet_shotgunDown(graphics); });
                Roster.Add("bullet_shotgunstraight", delegate { return Getbullet_shotgunStraight(graphics); });
                Roster.Add("bullet_shotgunup", delegate { return Getbullet_shotgunUp(graphics); });
                Roster.Add("bullet_sickle", delegate { return Getbullet_sickle(graphics); });
                Roster.Add("bullet_smallpoison", delegate { return Getbullet_smallPoison(graphics); });
                Roster.Add("bullet_sniper", delegate { return Getbullet_sniper(graphics); });
                Roster.Add("bullet_soundwave", delegate { return Getbullet_soundWave(graphics); });
                Roster.Add("bullet_tank", delegate { return Getbullet_tank(graphics); });
                Roster.Add("bullet_tankspreadfar", delegate { return Getbullet_tankSpreadFar(graphics); });
                Roster.Add("bullet_tankspreadshort", delegate { return Getbullet_tankSpreadShort(graphics); });
                Roster.Add("bullet_trident", delegate { return Getbullet_trident(graphics); });
                Roster.Add("bullet_water", delegate { return Getbullet_water(graphics); });
                Roster.Add("camelspider", delegate { return GetcamelSpider(graphics); });
                // "capetown_protea" is distinct from the "bullet_protea" keys despite the shared word.
                Roster.Add("capetown_protea", delegate { return Getcapetown_protea(graphics); });
                // The "capetown_" prefix is only key text, like the other place-style prefixes
                // such as "china_" and "nyc_". Lookups do not filter by prefix.
                Roster.Add("capetown_springbok", delegate { return Getcapetown_springbok(graphics); });
                Roster.Add("challengerexhaust", delegate { return GetchallengerExhaust(graphics); });
                // "character_megamaggie", "boss_megamaggie" and "deadboss_megamaggie" are three
                // separate keys that call three separate getters. Renaming one leaves the others
                // untouched.
                Roster.Add("character_civkid", delegate { return Getcharacter_CivKid(graphics); });
                Roster.Add("character_civman", delegate { return Getcharacter_CivMan(graphics); });
                Roster.Add("character_civwoman", delegate { return Getcharacter_CivWoman(graphics); });
                // Getcharacter_DrY lowercases to "character_dry", which is the whole of the
                // "character_drycolor" key without its suffix. Because matching is exact, each of
                // the two still reaches only its own getter.
                Roster.Add("character_dry", delegate { return Getcharacter_DrY(graphics); });
                Roster.Add("character_drycolor", delegate { return Getcharacter_DrYColor(graphics); });
                Roster.Add("character_gorba", delegate { return Getcharacter_Gorba(graphics); });
                Roster.Add("character_lech", delegate { return Getcharacter_Lech(graphics); });
                Roster.Add("character_megamaggie", delegate { return Getcharacter_MegaMaggie(graphics); });
                // "character_ssa" through "character_ssd" are four independent entries that end in
                // the letters a to d.
                Roster.Add("character_ssa", delegate { return Getcharacter_SSA(graphics); });
                Roster.Add("character_ssb", delegate { return Getcharacter_SSB(graphics); });
                Roster.Add("character_ssc", delegate { return Getcharacter_SSC(graphics); });
                Roster.Add("character_ssd", delegate { return Getcharacter_SSD(graphics); });
                Roster.Add("china_apc", delegate { return Getchina_APC(graphics); });
                Roster.Add("china_soldier", delegate { return Getchina_soldier(graphics); });
                Roster.Add("china_urbantank", delegate { return Getchina_UrbanTank(graphics); });
                Roster.Add("chiritory", delegate { return Getchiritory(graphics); });
                // "contra1" and "contra2" are separate from "boss_contraa" and "boss_contrab" and
                // call other getters.
                Roster.Add("contra1", delegate { return Getcontra1(graphics); });
                Roster.Add("contra2", delegate { return Getcontra2(graphics); });
                // Dead-boss keys use separate getters from the live bosses, so placing one never
                // runs the matching fight's getter.
                Roster.Add("deadboss_deceivicon", delegate { return GetdeadBoss_deceivicon(graphics); });
                // GetdeadBoss_HerrMetal lowercases to "deadboss_herrmetal", following the same key
                // rule as the rest of the table.
                Roster.Add("deadboss_herrmetal", delegate { return GetdeadBoss_HerrMetal(graphics); });
                Roster.Add("deadboss_maddonna", delegate { return GetdeadBoss_MadDonna(graphics); });
                Roster.Add("deadboss_megamaggie", delegate { return GetdeadBoss_MegaMaggie(graphics); });
                Roster.Add("deadboss_punkrawk", delegate { return GetdeadBoss_PunkRawk(graphics); });
                Roster.Add("drinkcart", delegate { return GetdrinkCart(graphics); });
                // The "effect_" keys are ordinary entries. Invoking one runs its getter in the
                // same way as any enemy or bullet key.
                Roster.Add("effect_bigdeath", delegate { return Geteffect_bigDeath(graphics); });
                Roster.Add("effect_bigsplash", delegate { return Geteffect_bigSplash(graphics); });
                Roster.Add("effect_bubbles", delegate { return Geteffect_bubbles(graphics); });
                Roster.Add("effect_burst", delegate { return Geteffect_burst(graphics); });
                // "effect_burstspawner" and "effect_burst" are separate entries. The spawner key
                // does not invoke the burst getter through this table.
                Roster.Add("effect_burstspawner", delegate { return Geteffect_burstSpawner(graphics); });
                Roster.Add("effect_explodebigfast", delegate { return Geteffect_explodeBigFast(graphics); });
                Roster.Add("effect_explodefast", delegate { return Geteffect_explodeFast(graphics); });
                Roster.Add("effect_explodesmoke", delegate { return Geteffect_explodeSmoke(graphics); });
                Roster.Add("effect_groundtakeoffburst", delegate { return Geteffect_groundTakeoffBurst(graphics); });
                Roster.Add("effect_medvedimpactburst", delegate { return Geteffect_medvedImpactBurst(graphics); });
                Roster.Add("effect_mushroomcloud", delegate { return Geteffect_mushroomCloud(graphics); });
                Roster.Add("effect_popczarshadow", delegate { return Geteffect_popCzarShadow(graphics); });
                Roster.Add("effect_quickexplode", delegate { return Geteffect_quickExplode(graphics); });
                Roster.Add("effect_sidewaysmushroomcloud", delegate { return Geteffect_sidewaysMushroomCloud(graphics); });
                Roster.Add("effect_smalldeath", delegate { return Geteffect_smallDeath(graphics); });
                Roster.Add("effect_smallsmokerising", delegate { return Geteffect_smallSmokeRising(graphics); });
                Roster.Add("effect_tinydeath", delegate { return Geteffect_tinyDeath(graphics); });
                Roster.Add("effect_tinysmoke", delegate { return Geteffect_tinySmoke(graphics); });
                Roster.Add("environmentalhazard", delegate { return GetEnvironmentalHazard(graphics); });
                // "explosion" has no "effect_" prefix, so a lookup of "effect_explosion" finds
                // nothing.
                Roster.Add("explosion", delegate { return GetExplosion(graphics); });
                // "flametrail" and "bullet_flametrail" call GetflameTrail and Getbullet_flameTrail
                // respectively. They are two getters behind two keys.
                Roster.Add("flametrail", delegate { return GetflameTrail(graphics); });
                // "flametrailspawner" joins "spawner" without an underscore, while
                // "oildrop_spawner" uses one. Callers must match each spelling exactly.
                Roster.Add("flametrailspawner", delegate { return GetflameTrailSpawner(graphics); });
                Roster.Add("flicker", delegate { return Getflicker(graphics); });
                Roster.Add("glowingworm", delegate { return GetglowingWorm(graphics); });
                // Side and radioactive goo variants use separately named keys and are not formed
                // from a shared prefix.
                Roster.Add("goo", delegate { return GetGoo(graphics); });
                Roster.Add("googround", delegate { return GetGooGround(graphics); });
                Roster.Add("goombainfantry", delegate { return GetGoombaInfantry(graphics); });
                Roster.Add("goombaofficer", delegate { return GetGoombaOfficer(graphics); });
                Roster.Add("goombaparatroopa", delegate { return GetgoombaParatroopa(graphics); });
                Roster.Add("gooradioactiveside", delegate { return GetGooRadioactiveSide(graphics); });
                Roster.Add("gooside", delegate { return GetGooSide(graphics); });
                // "goo_radioactive" has an underscore and "gooradioactiveside" has none. The two
                // strings are unrelated to the dictionary, so each must be spelled as added.
                Roster.Add("goo_radioactive", delegate { return GetGoo_Radioactive(graphics); });
                // The four "grenada_" entries follow the same key rule:
                // Getgrenada_giantConstructionWorker gives "grenada_giantconstructionworker".
                Roster.Add("grenada_constructionworker", delegate { return Getgrenada_constructionWorker(graphics); });
                Roster.Add("grenada_fish", delegate { return Getgrenada_fish(graphics); });
                Roster.Add("grenada_giantconstructionworker", delegate { return Getgrenada_giantConstructionWorker(graphics); });
                Roster.Add("grenada_nutmeg", delegate { return Getgrenada_nutmeg(graphics); });
                // "griffinbaby" starts with the full "griffin" key but is a separate entry with
                // its own getter.
                Roster.Add("griffin", delegate { return GetGriffin(graphics); });
                Roster.Add("griffinbaby", delegate { return GetGriffinBaby(graphics); });
                Roster.Add("hammerbro", delegate { return GethammerBro(graphics); });
                Roster.Add("hind", delegate { return GetHind(graphics); });
                Roster.Add("hockeygoomba", delegate { return GethockeyGoomba(graphics); });
                Roster.Add("howitzer", delegate { return Gethowitzer(graphics); });
                Roster.Add("icbb", delegate { return Geticbb(graphics); });
                Roster.Add("iceskater", delegate { return Geticeskater(graphics); });
                Roster.Add("india_molecule", delegate { return Getindia_molecule(graphics); });
                Roster.Add("india_poisonbarrel", delegate { return Getindia_poisonBarrel(graphics); });
                Roster.Add("insurgent", delegate { return Getinsurgent(graphics); });
                // The invisible keys use five separate getters. Each is added here under its own
                // name, so adding one more needs a new line and a key not already in use.
                Roster.Add("invisibleblocker", delegate { return GetinvisibleBlocker(graphics); });
                Roster.Add("invisibledamage", delegate { return GetinvisibleDamage(graphics); });
                Roster.Add("invisibledeath", delegate { return GetinvisibleDeath(graphics); });
                Roster.Add("invisibledrain", delegate { return GetinvisibleDrain(graphics); });
                Roster.Add("invisiblewarsawcheckpoint", delegate { return GetinvisibleWarsawCheckpoint(graphics); });
                Roster.Add("isotope", delegate { return Getisotope(graphics); });
                Roster.Add("landmine", delegate { return GetlandMine(graphics); });
                Roster.Add("lava", delegate { return Getlava(graphics); });
                Roster.Add("longrangebomber", delegate { return GetlongRangeBomber(graphics); });
                Roster.Add("luftballoon", delegate { return Getluftballoon(graphics); });
                Roster.Add("luggage", delegate { return Getluggage(graphics); });
                // The digit in "mi8" comes straight from the getter name GetMi8. Only the letters
                // change when the key is lowercased.
                Roster.Add("mi8", delegate { return GetMi8(graphics); });
                Roster.Add("micromig", delegate { return GetmicroMig(graphics); });
                Roster.Add("minimig", delegate { return GetminiMig(graphics); });
                // The "mir_" entries are distinct from "boss_mircore", "boss_mirdoor" and
                // "boss_mircoreelectricball". No key is built by joining a prefix at runtime.
                Roster.Add("mir_comet", delegate { return Getmir_comet(graphics); });
                Roster.Add("mir_cosmonaut", delegate { return Getmir_cosmonaut(graphics); });
                Roster.Add("mir_invader", delegate { return Getmir_invader(graphics); });
                Roster.Add("mir_pogoball", delegate { return Getmir_pogoBall(graphics); });
                Roster.Add("mir_spacemishyen", delegate { return Getmir_spaceMishyen(graphics); });
                Roster.Add("mir_spacemishyenzerog", delegate { return Getmir_spaceMishyenZeroG(graphics); });
                Roster.Add("newjewel", delegate { return GetnewJewel(graphics); });
                // Getnyc_haringDog lowercases to "nyc_haringdog". The seven "nyc_" entries each
                // call their own getter.
                Roster.Add("nyc_haringdog", delegate { return Getnyc_haringDog(graphics); });
                Roster.Add("nyc_needle", delegate { return Getnyc_needle(graphics); });
                Roster.Add("nyc_rat", delegate { return Getnyc_rat(graphics); });
                Roster.Add("nyc_skull", delegate { return Getnyc_skull(graphics); });
                Roster.Add("nyc_spraypaint", delegate { return Getnyc_spraypaint(graphics); });
                Roster.Add("nyc_trash", delegate { return Getnyc_trash(graphics); });
                Roster.Add("nyc_virus", delegate { return Getnyc_virus(graphics); });
                // "oilbarrel", "oildrip", "oildrop_spawner" and "oilmonster" share only their
                // opening letters and are looked up independently.
                Roster.Add("oilbarrel", delegate { return GetoilBarrel(graphics); });
                Roster.Add("oildrip", delegate { return GetoilDrip(graphics); });
                Roster.Add("oildrop_spawner", delegate { return GetoilDrop_spawner(graphics); });
                Roster.Add("oilmonster", delegate { return GetoilMonster(graphics); });
                Roster.Add("overheadbin", delegate { return GetoverheadBin(graphics); });
                Roster.Add("paratrooper", delegate { return Getparatrooper(graphics); });
                // "projectile1" builds a projectile, although the key carries no "bullet_"
                // prefix like the other projectiles.
                Roster.Add("projectile1", delegate { return GetProjectile1(graphics); });
                Roster.Add("raven", delegate { return Getraven(graphics); });
                Roster.Add("robo", delegate { return Getrobo(graphics); });
                Roster.Add("robodog", delegate { return Getrobodog(graphics); });
                Roster.Add("rock", delegate { return Getrock(graphics); });
                Roster.Add("rocketer", delegate { return Getrocketer(graphics); });
                // GetRPG is all capitals, yet its key is still fully lowercased to "rpg" under the
                // same rule as every other entry.
                Roster.Add("rpg", delegate { return GetRPG(graphics); });
                Roster.Add("sandanista", delegate { return Getsandanista(graphics); });
                Roster.Add("shotgunner", delegate { return Getshotgunner(graphics); });
                Roster.Add("siberia_aagun", delegate { return Getsiberia_aaGun(graphics); });
                Roster.Add("siberia_cannon", delegate { return Getsiberia_cannon(graphics); });
                // "sicklebro" and "bullet_sickle" reach different getters, GetSickleBro and
                // Getbullet_sickle.
                Roster.Add("sicklebro", delegate { return GetSickleBro(graphics); });
                Roster.Add("snail", delegate { return Getsnail(graphics); });
                Roster.Add("snake", delegate { return Getsnake(graphics); });
                // "sniper" and "bullet_sniper" are two entries. The bare key never returns the
                // bullet getter's result.
                Roster.Add("sniper", delegate { return Getsniper(graphics); });
                Roster.Add("sputnik", delegate { return GetSputnik(graphics); });
                // "tank", "bullet_tank" and "china_urbantank" are separate entries, and the bullet
                // tank keys also include the "spreadfar" and "spreadshort" variants.
                Roster.Add("tank", delegate { return GetTank(graphics); });
                Roster.Add("traindeath", delegate { return GettrainDeath(graphics); });
                Roster.Add("trainend", delegate { return Gettrainend(graphics); });
                Roster.Add("truck", delegate { return Gettruck(graphics); });
                Roster.Add("valdez_sailor", delegate { return Getvaldez_sailor(graphics); });
                Roster.Add("van", delegate { return Getvan(graphics); });
                Roster.Add("volcano_lavamonster", delegate { return Getvolcano_lavaMonster(graphics); });
                Roster.Add("volcano_lillavamonster", delegate { return Getvolcano_lilLavaMonster(graphics); });
                // "wallgun" and "walllaser" are separate from the "boss_berlinwallgun" and
                // "boss_berlinwalllaser" numbered keys.
                Roster.Add("wallgun", delegate { return GetwallGun(graphics); });
                Roster.Add("walllaser", delegate { return GetwallLaser(graphics); });
                // The warsaw electric-ball keys end in nothing, "fig8" or "vert". Each is a
                // complete key with its own getter.
                Roster.Add("warsaw_beam", delegate { return Getwarsaw_beam(graphics); });
                Roster.Add("warsaw_electricball", delegate { return Getwarsaw_electricBall(graphics); });
                Roster.Add("warsaw_electricballfig8", delegate { return Getwarsaw_electricBallFig8(graphics); });
                Roster.Add("warsaw_electricballvert", delegate { return Getwarsaw_electricBallVert(graphics); });
                Roster.Add("warsaw_electricbolt", delegate { return Getwarsaw_electricBolt(graphics); });
                Roster.Add("warsaw_mermaid", delegate { return Getwarsaw_mermaid(graphics); });
                Roster.Add("warsaw_popemobile", delegate { return Getwarsaw_popemobile(graphics); });
                Roster.Add("whackpipe", delegate { return GetwhackPipe(graphics); });
                // The "willsound_" keys follow the key rule too: GetwillSound_killerWhale gives
                // "willsound_killerwhale".
                Roster.Add("willsound_fox", delegate { return GetwillSound_fox(graphics); });
                Roster.Add("willsound_gopher", delegate { return GetwillSound_gopher(graphics); });
                Roster.Add("willsound_killerwhale", delegate { return GetwillSound_killerWhale(graphics); });
                Roster.Add("willsound_oilbird", delegate { return GetwillSound_oilBird(graphics); });
                // This is the last Add. Reaching the end of the block means no Add threw, so
                // Roster now holds the complete table bound to the graphics passed to this
                // Initialize call.
                Roster.Add("zomo", delegate { return Getzomo(graphics); });
            }
        }
    }
}
