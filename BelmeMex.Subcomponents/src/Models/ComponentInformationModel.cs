/*
 * Turns a component into display strings: its runtime type name, dimensions in architectural
 * format when the component has position dimensions, and quality for the three stud kinds. Fields
 * that no branch matches stay null.
 */
using Obnevex.LibCDT;
using Obnevex.LibCDT.Components;

namespace BelmeMex.Subcomponents.Models;

public class ComponentInformationModel
{
    public string? Type { get; set; }
    public string? Length { get; set; }
    public string? Width { get; set; }
    public string? Thickness { get; set; }
    public string? Quality { get; set; }

    public IComponent? Component { get; }

    /// <summary>
    /// Leaves every field null, including Component, which has no setter.
    /// </summary>
    public ComponentInformationModel() { }

    public ComponentInformationModel(IComponent component)
    {
        Component = component;

        // Type defaults to the runtime class name, and the stud branches below replace it.
        Type = component.GetType().Name;

        if (component is IComponentWithPositionDimensions componentWithDimensions)
        {
            Length = componentWithDimensions.Dimensions.Length.FeetInches.ToArchitecturalString(16);
            Width = componentWithDimensions.Dimensions.Width.FeetInches.ToArchitecturalString(16);
            Thickness = componentWithDimensions.Dimensions.Thickness.FeetInches.ToArchitecturalString(16);
        }

        // Only the first matching branch runs, so Stud is tested before the angular and
        // longitudinal kinds.
        if (component is Stud stud)
        {
            Type = "Stud";
            Quality = stud.Quality;
            Type = stud.Type;
        }
        else if (component is StudAngular studAngular)
        {
            Type = "Stud (Angular)";
            Quality = studAngular.Quality;
            Type = studAngular.Type;
        }
        else if (component is StudLongitudal studLongitudal)
        {
            Type = "Stud (Longitudinal)";
            Quality = studLongitudal.Quality;
            Type = studLongitudal.Type;
        }
    }
}
