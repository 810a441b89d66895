/*
 * Festival subtype with no extra members, stored per country by FestivalVisitContext.
 */
namespace GameCommon.Data
{
	public class FestivalVisit : Festival
	{
	}
}
