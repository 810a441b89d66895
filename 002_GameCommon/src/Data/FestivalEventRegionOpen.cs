/*
 * Defines a festival that opens an event region and pays rank rewards from two tiered tables.
 * GetRegionRankReward tries the absolute-rank table first, then a percentile table, and returns
 * Goods.Empty if neither matches. Validate yields the base festival results, then stops at the
 * first failed region or array-pairing check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameCommon.Model;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalEventRegionOpen : Festival
    {
        public int RegionId { get; set; }

        public Goods[] RankRewards { get; set; }
        public float[] RankRewardsGradePercent { get; set; }

        public Goods[] TopRankRewards { get; set; }
        public int[] TopRankRewardsGrade { get; set; }

        /// <summary>
        /// Tiers are upper bounds read in ascending order. For example, with TopRankRewardsGrade
        /// [1,3,10] and rank 2, index 1 matches and TopRankRewards[1] is returned. With rank 50 of
        /// 200 the ratio is 0.25, so percent tiers [0.1,0.3,1.0] give RankRewards[1].
        /// </summary>
        public Goods GetRegionRankReward(int rank, int total)
        {
            // Only the last grade is compared, so grades must ascend for this to mean "within some
            // tier". An empty array gives LastOrDefault 0, which admits only ranks of 0 or below.
            if (TopRankRewardsGrade != null && rank <= TopRankRewardsGrade.LastOrDefault())
            {
                for (int i = 0; i < TopRankRewardsGrade.Length; i++)
                {
                    if (rank <= TopRankRewardsGrade[i])
                        return TopRankRewards[i];
                }
            }

            // A zero total makes this ratio infinite or NaN, and no finite tier accepts either.
            var percent = (float) rank/(float) total;
            if (RankRewardsGradePercent != null && percent <= RankRewardsGradePercent.LastOrDefault())
            {
                for (int i = 0; i < RankRewardsGradePercent.Length; i++)
                {
                    if (percent <= RankRewardsGradePercent[i])
                        return RankRewards[i];
                }
            }

            return Goods.Empty;
        }

        public override IEnumerable<ValidationResult> Validate()
        {
            var base_result = base.Validate();
            foreach (var result in base_result)
            {
                yield return result;
            }

            // A missing region ends validation, so the later checks never see an unknown region.
            var region = Region.Table.TryGet(RegionId);
            if (region == null)
            {
                yield return new ValidationResult { ErrorMessage = $"존재하지 않는 지역입니다.", PropertyNames = new[] { "RegionId" } };
                yield break;
            }

            if (region != null && region.Type != RegionType.Event)
            {
                yield return new ValidationResult { ErrorMessage = $"이벤트 지역이 아닙니다.", PropertyNames = new[] { "RegionId" } };
                yield break;
            }

            // Each reward array is indexed in parallel with its grade array, so the two must be
            // both null or both present with equal lengths.
            if ((TopRankRewardsGrade == null && TopRankRewards != null)
                || (TopRankRewardsGrade != null && TopRankRewards == null)
                || (TopRankRewardsGrade != null && TopRankRewards != null && TopRankRewardsGrade.Length != TopRankRewards.Length))
            {
                yield return
                    new ValidationResult
                    {
                        ErrorMessage = $"랭크별 보상 및 보상 등급 확률이 서로 맞지 않습니다.",
                        PropertyNames = new[] { "TopRankRewards", "TopRankRewardsGrade" }
                    };
                yield break;
            }

            if ((RankRewardsGradePercent == null && RankRewards != null)
                || (RankRewardsGradePercent != null && RankRewards == null)
                || (RankRewardsGradePercent != null && RankRewards != null && RankRewardsGradePercent.Length != RankRewards.Length))
            {
                yield return
                    new ValidationResult
                    {
                        ErrorMessage = $"랭크별 보상 및 보상 등급 확률이 서로 맞지 않습니다.",
                        PropertyNames = new[] { "RankRewards", "RankRewardsGradePercent" }
                    };
                yield break;
            }
        }
    }
}
