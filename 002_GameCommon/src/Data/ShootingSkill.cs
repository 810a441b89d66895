/*
 * Defines shooting skill data. Each skill pairs a main and a sub form, and each form is one of the
 * IClassShootingForm classes here: basic shot, range-detecting shot or melee. All skills sit in a
 * static table keyed by Id, and the classes carry data only.
 */
namespace GameCommon.Data
{
	using TemplateTable;
	using Newtonsoft.Json;


	public class BasicShootingForm: IClassShootingForm
	{
		public string BulletResource;
		public Vector3f[][] BulletSpawns;
		public float AttackInterval;
		public float AttackCooldDown;
		public float AngleRandomVariation;
		/// <summary>
		/// These initial values remain whenever the data does not set the fields.
		/// </summary>
		public bool AttachWithBullet = false;
		public int HealDropPointIncrease = 0;		 
	}

	public class DetectShootingForm: IClassShootingForm
	{
		public string BulletResource;
		public Vector3f[][] BulletSpawns;
		public Vector2f DetectRange;
		public Vector2f DetectOffset;
		public float AttackCooldDown;
		public int HealDropPointIncrease = 0;
	}

	public class MeleeForm: IClassShootingForm
	{
		public string HitEffect;
		public float Damage;
		public Vector2f DetectRange;
		public Vector2f DetectOffset;
		public Vector2f AttackRange;
		public Vector2f AttackOffset;
		public float AttackCooldown;
		public float KnockBackChance;
	}

	public class ShootingSkill
	{
		[EidCategory(EidHelper.Category.ShootingSkill)] public int Id;
        public string Description;
		public IClassShootingForm MainShootingForm;
		public IClassShootingForm SubShootingForm;

		#region (internal) Table
		public static ShootingSkillTable Table;
		#endregion			
	}

	public class ShootingSkillTable : TemplateTable<int, ShootingSkill> {}
}
