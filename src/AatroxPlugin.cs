/*
 * Registers the body name, builds one SkillDef per token in array order, loads the skill modifiers
 * and registers the achievement. Each call to Awake repeats all of this and appends to the shared
 * lists again.
 */
using Aatrox.Unlockables;
using BepInEx;
using R2API;
using RoR2;
using RoR2.Skills;
using SkillsPlusPlus;
using System.Linq;

namespace Aatrox
{
    [BepInPlugin("com.aatrox.character", "Aatrox", "1.0.0")]
    public class AatroxPlugin : BaseUnityPlugin
    {
        public static SkillDef[] skillDefs;

        public void Awake()
        {
            BodyCatalog.bodyNames.Add("AatroxBody");
            string[] tokens = { "AATROX_PRIMARY_SLASH_NAME", "AATROX_SECONDARY_COMBO_NAME", "AATROX_SECONDARY_SLASH_NAME", "AATROX_UTILITY_FLIGHT_NAME", "AATROX_UTILITY_SHADOW_NAME" };
            // Order matters here, because Program and the tests address skills by their position
            // in this array.
            skillDefs = tokens.Select(token => new SkillDef { skillNameToken = token }).ToArray();
            // The fifth skill starts at three stocks, while the others keep the SkillDef default.
            skillDefs[4].baseMaxStock = 3;
            SkillModifierManager.LoadSkillModifiers();
            UnlockablesAPI.AddUnlockable<AatroxClearGameMonsoonAchievement>(true);
        }
    }
}
