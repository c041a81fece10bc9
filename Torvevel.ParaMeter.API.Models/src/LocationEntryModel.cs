/*
 * Models where something was recorded as being, as a family of entries that share the kind, who
 * entered it and when. Each subclass sets Type in its constructor, so the tag matches the concrete
 * class unless it is changed later. Each subclass also supplies its own display text, since
 * ToString is abstract here.
 */
using Torvevel.ParaMeter.Common;

using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models
{
    public abstract class LocationEntryModel
    {
        public LocationType Type { get; set; }

        public string EnteredById { get; set; }

        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// Redeclaring ToString as abstract makes every concrete subclass override it instead of
        /// inheriting the object default.
        /// </summary>
        public abstract override string ToString();
    }

    public class FactoryLocationEntryModel : LocationEntryModel
    {
        public Station Station { get; set; }

        /// <summary>
        /// Type stays publicly settable, so an object initializer or a deserializer can still
        /// overwrite the value set here.
        /// </summary>
        public FactoryLocationEntryModel()
        {
            Type = LocationType.Station;
        }


        public override string ToString()
        {
            return $"Station: {Station.GetName()}";
        }
    }
    public class YardLocationEntryModel : LocationEntryModel
    {
        public string Sector { get; set; }

        public YardLocationEntryModel()
        {
            Type = LocationType.Yard;
        }

        public override string ToString()
        {
            return $"Yard: {Sector}";
        }
    }
    public class TrailerLocationEntryModel : LocationEntryModel
    {
        public string Trailer { get; set; }

        public TrailerLocationEntryModel()
        {
            Type = LocationType.Trailer;
        }

        public override string ToString()
        {
            return $"Trailer: {Trailer}";
        }
    }

    public class NamedLocationEntryModel : LocationEntryModel
    {
        public string Name { get; set; }

        public NamedLocationEntryModel()
        {
            Type = LocationType.Named;
        }

        public override string ToString()
        {
            // The null-coalescing operator makes a missing Name display as an empty string instead
            // of throwing.
            return $"{Name ?? ""}";
        }

    }


    public class BundledLocationEntryModel : LocationEntryModel
    {
        public string BuildingId { get; set; }
        public string BundleName { get; set; }

        public BundledLocationEntryModel()
        {
            Type = LocationType.Bundled;
        }

        public override string ToString()
        {
            return $"Bundle: {BundleName}";
        }
    }
    public class ClosedWallLocationEntryModel : LocationEntryModel
    {
        public string ClosedWallId { get; set; }

		public ClosedWallLocationEntryModel()
		{
            Type = LocationType.ClosedWall;
		}

		public override string ToString()
		{
			return $"Closed Wall: {ClosedWallId}";
		}
	}
    public class LatLongLocationEntryModel : LocationEntryModel
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        public string Heading { get; set; }

		public LatLongLocationEntryModel()
		{
			Type = LocationType.LatLong;
		}

		public override string ToString()
		{
			// Latitude and longitude are stored as strings and printed as they are, with no
			// numeric formatting.
			return $"Lat/Long: {Latitude}, {Longitude}";
		}
	}
    public class AddressLocationEntryModel : LocationEntryModel
    {
        /// <summary>
        /// The address parts can be set only during construction, and they default to empty
        /// strings, so FullStreet never sees null parts unless null is assigned explicitly.
        /// </summary>
        public string StreetNumber { get; init; } = "";
        public string StreetName { get; init; } = "";
        public string Unit { get; init; } = "";
        public string City { get; init; } = "";
        public string Province { get; init; } = "";
        public string ProvinceCode { get; init; } = "";
        public string PostalCode { get; init; } = "";
        public string Country { get; init; } = "Canada";

		public AddressLocationEntryModel()
		{
			Type = LocationType.Address;
		}

		public override string ToString()
        {
            return FullStreet;
        }

		/// <summary>
		/// Not serialized. A unit that is blank or only whitespace counts as absent. For example,
		/// Unit "4", StreetNumber "12" and StreetName "Main St" give "4-12 Main St", while an empty
		/// Unit gives "12 Main St".
		/// </summary>
		[JsonIgnore]
		public string FullStreet => !string.IsNullOrWhiteSpace(Unit) ? $"{Unit}-{StreetNumber} {StreetName}" : $"{StreetNumber} {StreetName}";
    }
}
