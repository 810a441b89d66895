/*
 * Fame gacha festival settings: the gacha type, per-grade probabilities and character ids.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;
using TrackableData;
using TrackableData.Protobuf;

namespace GameCommon.Data
{
    public class FestivalFameGacha : Festival
    {
        public FestivalFameGachaType FestivalType { get; set; }

        public float[] GradeProbs { get; set; }

        public int[] CharacterIds { get; set; }

        /// <summary>
        /// Only forwards the base results; GradeProbs and CharacterIds get no checks here.
        /// </summary>
        public override IEnumerable<ValidationResult> Validate()
        {
            var base_result = base.Validate();
            foreach (var result in base_result)
            {
                yield return result;
            }
        }
    }
}
