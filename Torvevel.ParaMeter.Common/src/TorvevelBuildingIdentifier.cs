/*
 * Holds a building's stage, project number, optional building number and name. It converts them to
 * and from text made of the stage character, the project number, an optional dot and building
 * number, then " - " and the name. Parse reads the parts from numbered regex groups, TryParse
 * wraps it, and the explicit string conversions call ToString and Parse. Equality and hashing use
 * all four properties, while CompareProjectBuildingNumbers ignores stage and name.
 */
using System.Text.RegularExpressions;
using Torvevel.ParaMeter.Common.Extensions;

namespace Torvevel.ParaMeter.Common
{
    public class TorvevelBuildingIdentifier
    {
        public BuildingStage Stage { get; set; }

        public string ProjectNumber { get; set; } = null!;

        public string? BuildingNumber { get; set; }

        /// <summary>
        /// Informative name of the project or building.
        /// </summary>
        public string Name { get; set; } = null!;

        public override string ToString()
        {
            return ToProjectBuildingString() + " - " + Name;
        }

        public string ToProjectBuildingString()
        {
            if (BuildingNumber == null)
            {
                // The stage's numeric value is written as the character with that code; with
                // project 1234 and building 2 the result is that character followed by "1234.2".
                return $"{(char)Stage}{ProjectNumber}";
            }

            return $"{(char)Stage}{ProjectNumber}.{BuildingNumber}";
        }

        public static explicit operator string(TorvevelBuildingIdentifier identifier)
        {
            return identifier.ToString();
        }

        public static TorvevelBuildingIdentifier Parse(string value)
        {
            _ = value.ThrowIfNull(nameof(value));
            Match matches = CompiledRegexes.ProjectBuildingRegex().Match(value);

            if (!matches.Success)
            {
                throw new Exception("Could not parse TorvevelBuildingIdentifier from string.");
            }
            
            return new TorvevelBuildingIdentifier
            {
                Stage = (BuildingStage) matches.Groups[2].Value[0],
                ProjectNumber = matches.Groups[3].Value,
                BuildingNumber = matches.Groups[5].Value.UseNullIfEmpty(),
                Name = matches.Groups[6].Value
            };
        }

        public static bool TryParse(string? value, out TorvevelBuildingIdentifier? output)
        {
            if (value == null)
            {
                output = null;
                return false;
            }

            try
            {
                // Any exception from Parse, including one for a non-matching string, becomes false
                // with a null output.
                output = Parse(value);
                return true;
            }
            catch (Exception)
            {
                output = null;
                return false;
            }
        }

        public static explicit operator TorvevelBuildingIdentifier(string s)
        {
            return Parse(s);
        }

        public static bool operator ==(TorvevelBuildingIdentifier left, TorvevelBuildingIdentifier right)
        {
            if (ReferenceEquals(left, null) && ReferenceEquals(right, null))
            {
                return true;
            }

            if ((ReferenceEquals(left, null) && !ReferenceEquals(right, null)) || (!ReferenceEquals(left, null) && ReferenceEquals(right, null)))
            {
                return false;
            }

            // Name is part of equality, so two identifiers for the same project and building
            // differ if their names differ; CompareProjectBuildingNumbers ignores name and stage.
            return left.Stage == right.Stage && left.ProjectNumber == right.ProjectNumber && left.BuildingNumber == right.BuildingNumber && left.Name == right.Name;
        }

        public static bool operator !=(TorvevelBuildingIdentifier left, TorvevelBuildingIdentifier right)
        {
            return !(left == right);
        }

        public override bool Equals(object? obj)
        {
            return obj is TorvevelBuildingIdentifier identifier && this == identifier;
        }

        public bool CompareProjectBuildingNumbers(TorvevelBuildingIdentifier other)
        {
            return ProjectNumber == other.ProjectNumber && BuildingNumber == other.BuildingNumber;
        }

        public override int GetHashCode()
        {
            // Hashes the same four properties that == compares, so equal objects get equal hashes.
            return HashCode.Combine(Stage, ProjectNumber, BuildingNumber, Name);
        }
    }
}
