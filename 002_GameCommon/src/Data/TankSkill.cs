/*
 * Describes tank skills as plain data. Each subclass holds one skill's tuning values, and
 * GetComponentName maps it to a fixed component name string. CoreEffect is inherited by every
 * subclass, so it is the one value all skills share. Array-valued fields such as Duration,
 * CoolTime, HealRate or ChargeTime hold several entries of the same setting rather than one.
 * TankStat pairs a stat type with a value.
 */
namespace GameCommon.Data
{
	public abstract class TankSkill
	{
		public string CoreEffect;

		/// <summary>
		/// Each subclass here returns a fixed literal. No two of these return the same name.
		/// </summary>
		public abstract string GetComponentName();
	}

	public class InvincibleTankSkillDesc : TankSkill
	{
		public float[] Duration;
		public float FireSpeedMultiplier;
		public float AttackPowerMultiplier;

		public float InitialDamage;
		public float DpsRate;
		public int SkillDamageLabelType;
		public Vector2f Size;

		public int HitCount;

		public Vector3f StartPosition;
		public float Distance;
		public float Interval;
		public int FireCount;

		public float KnockbackDistance;
		public float KnockbackDuration;
		public bool CheckKnockBackImmune;

		public Vector3f[] EffectPositions;

		public override string GetComponentName()
		{
			return "InvincibleTankSkill";
		}
	}

	public class HealTankSkillDesc : TankSkill
	{
		public float[] CoolTime;
		public float[] HealRate;

		public override string GetComponentName()
		{
			return "HealTankSkill";
		}
	}

	public class ChargedAirWallTankSkillDesc : TankSkill
	{
		public Vector3f Position;
		public Vector2f Size;
		public float KnockBackDistance;
		public float KnockBackDuration;
		public float[] Duration;
		public float[] RequiredDamage;

		public override string GetComponentName()
		{
			return "ChargedAirWallTankSkill";
		}
	}

	public class PiraticalTankSkillDesc : TankSkill
	{
		public float[] KeyBonusProbability;

		public override string GetComponentName()
		{
			return "PiraticalTankSkill";
		}
	}

	public class BulldozerTankSkillDesc : TankSkill
	{
		public string BonusEffect;
		public float[] ChargeTime;
		public override string GetComponentName()
		{
			return "BulldozerTankSkill";
		}
	}

	public class BigDamageReduceTankSkillDesc : TankSkill
	{
		public float RequireDamageRate;
		public float ReduceRate;
		public float[] CoolDown;

		public override string GetComponentName()
		{
			return "BigDamageReduceTankSkill";
		}
	}

	/// <summary>
	/// A single type and value pair, separate from the per-level dictionaries in Tank.StatTables.
	/// </summary>
	public class TankStat
	{
		public TankStatType Type;
		public float Value;
	}
}
