/*
 * Adds lookups to ProjectModel: a lazy walk yielding units from level sections' bundles, then
 * unsorted bundles, then unsorted units, and an id search built on it.
 */
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.Subcomponents;

public static class Extensions
{
    public static UnitModel? GetUnitById( this ProjectModel project, string id )
    {
        // Returns the first match in walk order, or null; iteration stops at that match, and a
        // duplicate id resolves to the earliest-walked unit.
        return project.GetAllUnits().Where( x => x.Id == id ).FirstOrDefault();
    }

    public static IEnumerable<UnitModel> GetAllUnits( this ProjectModel project )
    {
        foreach( LevelModel level in project.Levels )
        {
            foreach( SectionModel section in level.Sections )
            {
                foreach( BundleModel bundle in section.Bundles )
                {
                    foreach( UnitModel Unit in bundle.Units )
                    {
                        yield return Unit;
                    }
                }
            }
        }
        // Bundles outside any section follow all level units.
        foreach( BundleModel bundle in project.UnsortedBundles )
        {
            foreach( UnitModel Unit in bundle.Units )
            {
                yield return Unit;
            }
        }

        // Loose units outside bundles come last.
        foreach( UnitModel Unit in project.UnsortedUnits )
        {
            yield return Unit;
        }
    }
}
