/*
 * Runs the plugin setup, levels every skill to the first argument, and prints the scaled
 * coefficients and stock counts. It then checks whether a win with the body and difficulty named
 * in the other two arguments grants the achievement.
 */
#:project ../src/Aatrox.csproj
using Aatrox;
using EntityStates.AatroxStates;
using R2API;
using RoR2;
using RoR2.Achievements;
using SkillsPlusPlus;

new AatroxPlugin().Awake();
foreach (var skillDef in AatroxPlugin.skillDefs)
{
    SkillModifierManager.OnSkillLevelBought(null, skillDef, int.Parse(args[0]));
}
Console.WriteLine($"slash {AatroxGroundLight.comboDamageCoefficient:0.####} {AatroxGroundLight.finisherDamageCoefficient:0.####}, projectile {AatroxFireProjectile.damageCoefficient:0.####}, dive {AatroxDive.impactDamageCoefficient:0.####} {AatroxDive.impactRadius:0.####}, stocks {AatroxPlugin.skillDefs[1].baseMaxStock} {AatroxPlugin.skillDefs[4].baseMaxStock}");
var achievement = (BasePerSurvivorClearGameMonsoonAchievement)UnlockablesAPI.achievements[0];
// args[2] must name a DifficultyIndex member exactly, or Enum.Parse throws.
achievement.OnRunWon(BodyCatalog.FindBodyIndex(args[1]), Enum.Parse<DifficultyIndex>(args[2]));
Console.WriteLine("granted: " + achievement.granted);
