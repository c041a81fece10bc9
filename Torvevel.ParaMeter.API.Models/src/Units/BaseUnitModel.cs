/*
 * Abstract base for unit models, holding a nullable id and name and a non-nullable UnitType.
 */
using System.ComponentModel.DataAnnotations;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Units;

public abstract class BaseUnitModel
{
    public string? Id { get; set; }
    public string? Name { get; set; }
    public UnitType Type { get; set; }
}
