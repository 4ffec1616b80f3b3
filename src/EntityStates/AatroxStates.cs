/*
 * Holds static, writable coefficients that skill level-ups are expected to scale. Being static,
 * they keep their scaled values for the whole process, and Awake does not reset them.
 */
namespace EntityStates.AatroxStates
{
    public class AatroxGroundLight
    {
        public static float comboDamageCoefficient = 1f;
        public static float finisherDamageCoefficient = 2f;
    }

    public class AatroxSwordStance
    {
    }

    public class AatroxFireProjectile
    {
        public static float damageCoefficient = 1f;
    }

    public class AatroxDive
    {
        public static float impactDamageCoefficient = 1f;
        public static float impactRadius = 5f;
    }

    public class AatroxShadowStep
    {
    }
}
