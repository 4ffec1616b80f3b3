/*
 * Tests the plugin through SkillModifierManager and the achievement list. The constructor reruns
 * Awake before each test, which rebuilds skillDefs but keeps the static coefficients and appends
 * another body name and achievement.
 */
using Aatrox;
using Aatrox.Unlockables;
using EntityStates.AatroxStates;
using R2API;
using RoR2;
using SkillsPlusPlus;
using Xunit;

public class AatroxTests
{
    public AatroxTests()
    {
        new AatroxPlugin().Awake();
    }

    /// <summary>
    /// Buys the skill at that position and returns its stock from the current skillDefs.
    /// </summary>
    static int LevelUp(int skill, int level)
    {
        SkillModifierManager.OnSkillLevelBought(null, AatroxPlugin.skillDefs[skill], level);
        return AatroxPlugin.skillDefs[skill].baseMaxStock;
    }

    [Fact]
    public void DamageSkillsScale()
    {
        // Baselines are read first because other tests may already have scaled these static
        // values, so each expected factor is relative to them.
        float combo = AatroxGroundLight.comboDamageCoefficient, finisher = AatroxGroundLight.finisherDamageCoefficient;
        float projectile = AatroxFireProjectile.damageCoefficient, dive = AatroxDive.impactDamageCoefficient, radius = AatroxDive.impactRadius;
        LevelUp(0, 2);
        LevelUp(2, 2);
        LevelUp(3, 2);
        Assert.Equal(combo * 1.21f, AatroxGroundLight.comboDamageCoefficient, 4);
        Assert.Equal(finisher * 1.8225f, AatroxGroundLight.finisherDamageCoefficient, 4);
        Assert.Equal(projectile * 1.69f, AatroxFireProjectile.damageCoefficient, 4);
        Assert.Equal(dive * 1.3225f, AatroxDive.impactDamageCoefficient, 4);
        Assert.Equal(radius * 1.44f, AatroxDive.impactRadius, 4);
    }

    [Fact]
    public void StocksDoNotStack()
    {
        // Both calls level the same SkillDef, so expecting 4 after 3 means the stock follows the
        // level instead of adding onto the earlier result.
        Assert.Equal(3, LevelUp(1, 2));
        Assert.Equal(4, LevelUp(1, 3));
        Assert.Equal(5, LevelUp(4, 2));
    }

    [Fact]
    public void MonsoonWinGrantsOnlyAatroxBody()
    {
        var achievement = (AatroxClearGameMonsoonAchievement)UnlockablesAPI.achievements[0];
        // FindBodyIndex returns -1 for the unknown name. Because granted is only ever ORed, the
        // false check must come before the matching win.
        achievement.OnRunWon(BodyCatalog.FindBodyIndex("NoSuchBody"), DifficultyIndex.Hard);
        Assert.False(achievement.granted);
        achievement.OnRunWon(BodyCatalog.FindBodyIndex("AatroxBody"), DifficultyIndex.Hard);
        Assert.True(achievement.granted);
    }
}
