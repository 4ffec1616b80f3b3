// Stand-ins for the game, Unity, BepInEx, R2API 2.x and Skills++, which no registry serves.
using System;
using System.Collections.Generic;
using System.Reflection;
using RoR2;
using RoR2.Achievements;
using RoR2.Skills;
using SkillsPlusPlus.Modifiers;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Unity's Debug.Log writes to the Unity log, but this stub prints to the console.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace KinematicCharacterController
{
    public class KinematicCharacterMotor
    {
    }
}

namespace RoR2.Projectile
{
    public class ProjectileController
    {
    }
}

namespace R2API.Networking.Interfaces
{
    public interface INetMessage
    {
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The real BepInEx attribute keeps guid, name and version as its GUID, Name and Version,
        /// but this stub ignores all three.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    /// <summary>
    /// In BepInEx, BaseUnityPlugin is a MonoBehaviour whose Awake Unity calls. Here it is a plain
    /// class, so callers construct it and call Awake themselves.
    /// </summary>
    public class BaseUnityPlugin
    {
    }
}

namespace RoR2
{
    public class CharacterBody
    {
    }

    public enum DifficultyIndex
    {
        Easy, Normal, Hard
    }

    public static class BodyCatalog
    {
        public static List<string> bodyNames = new List<string>();

        public static int FindBodyIndex(string bodyName)
        {
            return bodyNames.IndexOf(bodyName);
        }
    }
}

namespace RoR2.Skills
{
    public class SkillDef
    {
        public string skillNameToken;
        public int baseMaxStock = 1;
    }
}

namespace RoR2.Achievements
{
    public abstract class BaseAchievement
    {
        public bool granted;

        protected abstract int LookUpRequiredBodyIndex();
    }

    public abstract class BasePerSurvivorClearGameMonsoonAchievement : BaseAchievement
    {
        public void OnRunWon(int bodyIndex, DifficultyIndex difficulty)
        {
            granted |= difficulty == DifficultyIndex.Hard && bodyIndex == LookUpRequiredBodyIndex();
        }
    }
}

namespace R2API.Utils
{
    public class R2APISubmoduleDependency : Attribute
    {
        public R2APISubmoduleDependency(params string[] submodules)
        {
        }
    }
}

namespace R2API
{
    public static class UnlockablesAPI
    {
        public static List<BaseAchievement> achievements = new List<BaseAchievement>();

        public static void AddUnlockable<T>(bool serverTracked) where T : BaseAchievement, new()
        {
            achievements.Add(new T());
        }
    }
}

namespace SkillsPlusPlus.Modifiers
{
    public class SkillLevelModifier : Attribute
    {
        public string skillName;

        public SkillLevelModifier(string skillName, Type stateType)
        {
            this.skillName = skillName;
        }
    }

    public abstract class BaseSkillModifier
    {
        public virtual void OnSkillLeveledUp(int level, CharacterBody characterBody, SkillDef skillDef)
        {
        }

        public static float MultScaling(float value, float multiplier, int level)
        {
            return value * (float)Math.Pow(1 + multiplier, level);
        }

        public static int AdditiveScaling(int value, int increment, int level)
        {
            return value + increment * level;
        }
    }

    public abstract class SimpleSkillModifier<T> : BaseSkillModifier
    {
    }
}

namespace SkillsPlusPlus
{
    public static class SkillModifierManager
    {
        static Dictionary<string, BaseSkillModifier> modifiers = new Dictionary<string, BaseSkillModifier>();

        public static void LoadSkillModifiers()
        {
            foreach (Type type in Assembly.GetCallingAssembly().GetTypes())
            {
                var attribute = type.GetCustomAttribute<SkillLevelModifier>();
                if (attribute != null)
                {
                    modifiers[attribute.skillName] = (BaseSkillModifier)Activator.CreateInstance(type);
                }
            }
        }

        public static void OnSkillLevelBought(CharacterBody characterBody, SkillDef skillDef, int level)
        {
            if (modifiers.TryGetValue(skillDef.skillNameToken, out BaseSkillModifier modifier))
            {
                modifier.OnSkillLeveledUp(level, characterBody, skillDef);
            }
        }
    }
}
