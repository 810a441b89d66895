namespace GameCommon.Data
{
    /// <summary>
    /// An event on the listed stages.
    /// </summary>
    public class FestivalStageReward : Festival
    {
        public int[] StageIds { get; set; }
    }
}
