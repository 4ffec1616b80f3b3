/*
 * Aatrox's skill upgrades are tied to its entity states. Each class is bound by its attribute to a
 * skill name token and a state type. Its OnSkillLeveledUp override runs the base handling first.
 * It then rewrites either static coefficients on that state class or the max stock on the skill
 * definition. None of the changes use the character body it is given.
 */
using KinematicCharacterController;
using R2API.Networking.Interfaces;
using RoR2;
using RoR2.Projectile;
using SkillsPlusPlus.Modifiers;
using UnityEngine;

namespace Aatrox
{
    [SkillLevelModifier("AATROX_PRIMARY_SLASH_NAME", typeof(EntityStates.AatroxStates.AatroxGroundLight))]
    public class AatroxGroundLightSkillModifier : SimpleSkillModifier<EntityStates.AatroxStates.AatroxGroundLight>
    {
        public override void OnSkillLeveledUp(int level, CharacterBody characterBody, RoR2.Skills.SkillDef skillDef)
        {
            base.OnSkillLeveledUp(level, characterBody, skillDef);

            //This is an example of a multiplication bonus
            EntityStates.AatroxStates.AatroxGroundLight.comboDamageCoefficient = BaseSkillModifier.MultScaling(EntityStates.AatroxStates.AatroxGroundLight.comboDamageCoefficient, .1f, level);
            // These coefficients are static, so new values apply to every use of this state. Each
            // is passed back into MultScaling as its own current value, so the result builds on
            // whatever earlier level-ups left there.
            EntityStates.AatroxStates.AatroxGroundLight.finisherDamageCoefficient = BaseSkillModifier.MultScaling(EntityStates.AatroxStates.AatroxGroundLight.finisherDamageCoefficient, .35f, level);

            Debug.Log("test " + level);
        }
    }

    [SkillLevelModifier("AATROX_SECONDARY_COMBO_NAME", typeof(EntityStates.AatroxStates.AatroxSwordStance))]
    public class AatroxSwordStanceSkillModifier : SimpleSkillModifier<EntityStates.AatroxStates.AatroxSwordStance>
    {
        public override void OnSkillLeveledUp(int level, CharacterBody characterBody, RoR2.Skills.SkillDef skillDef)
        {
            base.OnSkillLeveledUp(level, characterBody, skillDef);
            // Stock is computed from fixed arguments rather than its current value, so each
            // level-up sets it afresh instead of building on the last result.
            skillDef.baseMaxStock = BaseSkillModifier.AdditiveScaling(1, 1, level);
        }
    }

    [SkillLevelModifier("AATROX_SECONDARY_SLASH_NAME", typeof(EntityStates.AatroxStates.AatroxFireProjectile))]
    public class AatroxProjectileSkillModifier : SimpleSkillModifier<EntityStates.AatroxStates.AatroxFireProjectile>
    {
        public override void OnSkillLeveledUp(int level, CharacterBody characterBody, RoR2.Skills.SkillDef skillDef)
        {
            base.OnSkillLeveledUp(level, characterBody, skillDef);
            
            // This is the same static, self-feeding pattern as the primary's coefficients, here
            // with a 0.30 rate.
            EntityStates.AatroxStates.AatroxFireProjectile.damageCoefficient = BaseSkillModifier.MultScaling(EntityStates.AatroxStates.AatroxFireProjectile.damageCoefficient, .30f, level);
        }
    }

    [SkillLevelModifier("AATROX_UTILITY_FLIGHT_NAME", typeof(EntityStates.AatroxStates.AatroxDive))]
    public class AatroxDiveSkillModifier : SimpleSkillModifier<EntityStates.AatroxStates.AatroxDive>
    {
        public override void OnSkillLeveledUp(int level, CharacterBody characterBody, RoR2.Skills.SkillDef skillDef)
        {
            base.OnSkillLeveledUp(level, characterBody, skillDef);
            //This is an example of a multiplication bonus
            EntityStates.AatroxStates.AatroxDive.impactDamageCoefficient = BaseSkillModifier.MultScaling(EntityStates.AatroxStates.AatroxDive.impactDamageCoefficient, .15f, level);
            // Radius and impact damage use separate rates (0.20 and 0.15), so the area and its
            // damage grow independently.
            EntityStates.AatroxStates.AatroxDive.impactRadius = BaseSkillModifier.MultScaling(EntityStates.AatroxStates.AatroxDive.impactRadius, .20f, level);
        }
    }

    [SkillLevelModifier("AATROX_UTILITY_SHADOW_NAME", typeof(EntityStates.AatroxStates.AatroxShadowStep))]
    public class AatroxShadowStepSkillModifier : SimpleSkillModifier<EntityStates.AatroxStates.AatroxShadowStep>
    {
        public override void OnSkillLeveledUp(int level, CharacterBody characterBody, RoR2.Skills.SkillDef skillDef)
        {
            base.OnSkillLeveledUp(level, characterBody, skillDef);
            // This uses the same fixed-argument form as the sword stance, but starts from 3
            // instead of 1.
            skillDef.baseMaxStock = BaseSkillModifier.AdditiveScaling(3, 1, level);
        }
    }
}
