/*
 * Ties the base per-survivor Monsoon clear-game achievement to one survivor, found by body name.
 */
using RoR2;
using RoR2.Achievements;
using R2API.Utils;
using R2API;

namespace Aatrox.Unlockables
{
	[R2APISubmoduleDependency(nameof(UnlockablesAPI))]
	public class AatroxClearGameMonsoonAchievement : BasePerSurvivorClearGameMonsoonAchievement
	{
		protected override int LookUpRequiredBodyIndex()
		{
			// The lookup goes by name, so this string must match the body's registered name
			// exactly.
			return BodyCatalog.FindBodyIndex("AatroxBody");
		}
	}
}
