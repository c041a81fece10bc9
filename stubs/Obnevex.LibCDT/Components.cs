// Stand-in for the CDT design-file library: the components of a design (boards, studs, sub-components)
// with their size and position in millimetres.
using UnitsNet;

namespace Obnevex.LibCDT.Components
{
    public interface IComponent { }

    public interface IComponentWithPositionDimensions : IComponent
    {
        ComponentDimensions Dimensions { get; }
        ComponentPosition Position { get; }
    }

    /// <summary>
    /// A component made of other components (a subassembly, a header, ...).
    /// </summary>
    public interface ISubComponent : IComponentWithPositionDimensions
    {
        string Designation { get; }
        IEnumerable<IComponent> Components { get; }
    }

    public class ComponentDimensions
    {
        public Length Length { get; set; }
        public Length Width { get; set; }
        public Length Thickness { get; set; }
    }

    public class ComponentPosition
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public abstract class BaseComponent : IComponentWithPositionDimensions
    {
        public ComponentDimensions Dimensions { get; set; } = new();
        public ComponentPosition Position { get; set; } = new();
    }

    public class Stud : BaseComponent
    {
        public string? Quality { get; set; }
        public string? Type { get; set; }
    }

    public class StudAngular : BaseComponent
    {
        public string? Quality { get; set; }
        public string? Type { get; set; }
    }

    public class StudLongitudal : BaseComponent
    {
        public string? Quality { get; set; }
        public string? Type { get; set; }
    }
}
