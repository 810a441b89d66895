/*
 * Festival that raises the play count of one region type by IncreaseAmount. Validation requires a
 * chosen region type and a nonzero amount.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalIncreaseRegionPlayCount : Festival
    {
        public RegionType RegionType { get; set; }

        public byte IncreaseAmount { get; set; }
        
        public override IEnumerable<ValidationResult> Validate()
        {
            var base_result = base.Validate();
            foreach (var result in base_result)
                yield return result;
            // Each failed check ends validation, so at most one of these errors is reported.
            if(RegionType == RegionType.None)
            {
                yield return new ValidationResult { ErrorMessage = $"지역을 골라야 합니다.", PropertyNames = new[] { "RegionType" } };
                yield break;
            }
            // IncreaseAmount is a byte and cannot be negative, so this rejects only zero.
            if (IncreaseAmount <= 0)
            {
                yield return new ValidationResult { ErrorMessage = $"증가 횟수는 0보다 커야 합니다.", PropertyNames = new[] { "IncreaseAmount" } };
                yield break;
            }
        }
    }
}
