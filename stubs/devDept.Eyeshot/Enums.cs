// Stand-in for devDept Eyeshot: the display, camera, unit and cursor enums the repo sets.
namespace devDept.Eyeshot
{
    public enum displayType { Wireframe, Shaded, Rendered }

    public enum projectionType { Perspective, Orthographic }

    public enum viewType { Top, Bottom, Front, Rear, Left, Right, Isometric, Dimetric, Trimetric, TopRight }

    public enum linearUnitsType { Millimeters, Centimeters, Meters, Inches, Feet }

    public enum orientationType { UserControlled, Adaptive }

    public enum waitCursorType { Line, Fish }

    public enum backgroundStyleType { Solid, LinearGradient }
}

namespace devDept.Graphics
{
    public enum edgeColorMethodType { SingleColor, BlackWhite }

    public enum silhouettesDrawingType { Never, LastFrame, Always }

    public enum shadowType { None, Planar, Realistic }

    public enum realisticShadowQualityType { Low, Medium, High }
}
