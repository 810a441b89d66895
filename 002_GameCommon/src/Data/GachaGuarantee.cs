namespace GameCommon.Data
{
	public class GachaGuarantee
	{
		// Count 를 채우면 Grade 및 그 이상의 아이템 획득
		public int NeedCount;
		/// <summary>
		/// Lowest grade index granted once NeedCount is reached.
		/// </summary>
		public int GradeIndex;
	}
}
