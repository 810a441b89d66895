namespace GameCommon.Data
{
    /// <summary>
    /// Marks the shooting form classes a ShootingSkill holds; data names the class by "$type".
    /// </summary>
    public interface IClassShootingForm
    {
    }
}
