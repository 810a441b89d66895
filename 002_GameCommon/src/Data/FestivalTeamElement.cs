/*
 * Adds no members to Festival and only gives this festival data its own type.
 */
namespace GameCommon.Data
{
	public class FestivalTeamElement : Festival
	{
	}
}
