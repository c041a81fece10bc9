// Stand-in for devDept Eyeshot: the display, camera, unit and cursor enums the repo sets.
namespace devDept.Eyeshot
{
    /// <summary>
    /// Eyeshot also has Flat and HiddenLines display modes, which this stub lacks.
    /// </summary>
    public enum displayType { Wireframe, Shaded, Rendered }

    public enum projectionType { Perspective, Orthographic }

    public enum viewType { Top, Front, Dimetric, Trimetric, TopRight }

    public enum linearUnitsType { Millimeters, Feet }

    public enum orientationType { UserControlled, Adaptive }

    public enum waitCursorType { Line, Fish }

    public enum backgroundStyleType { Solid, LinearGradient }
}

namespace devDept.Graphics
{
    public enum edgeColorMethodType { SingleColor, BlackWhite }

    public enum silhouettesDrawingType { LastFrame }

    public enum shadowType { None }

    public enum realisticShadowQualityType { Medium }
}
