/*
 * Adds a client call that asks for the unit assignments of the fixed closed-wall station list and
 * returns the Refit response keyed by station.
 */
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Refit;

namespace BelmeMex.ClosedWall;

public static class Extensions
{
    public static Station[] ClosedWallStations = [Station.WH1, Station.Th1, Station.Th3, Station.Th4, Station.Th5, Station.Th6];

    public static Task<IApiResponse<IDictionary<Station, ICollection<UnitModel>>>> GetClosedWallLayout(this IParaMeterClient api) 
        => api.ListStationAssignments(ClosedWallStations);
}
