// Stand-in for devDept Eyeshot: the geometry types (points, vectors, rotations) the repo builds.
using devDept.Eyeshot;

namespace devDept.Geometry
{
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public class Vector3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public class Quaternion
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public double W { get; }

        public Quaternion(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        /// <summary>
        /// The camera rotation that looks at the model from the given standard view.
        /// </summary>
        public static explicit operator Quaternion(viewType view)
        {
            double h = Math.Sqrt(0.5);
            return view switch
            {
                viewType.Front => new Quaternion(h, 0, 0, h),
                _ => new Quaternion(0, 0, 0, 1)
            };
        }
    }
}
