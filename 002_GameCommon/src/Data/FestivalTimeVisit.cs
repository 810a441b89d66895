/*
 * Festival subtype with no members of its own; FestivalTimeVisitContext stores these per country.
 */
namespace GameCommon.Data
{
	public class FestivalTimeVisit : Festival
	{
	}
}
