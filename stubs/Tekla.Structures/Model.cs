// Stand-in for Tekla Structures (a CAD host, not rebuilt) and its Open API: the open model is the
// plain text file that the environment variable TS_MODEL names, one part a line, its type and its
// coordinate system as origin, X axis and Y axis, e.g. "Beam 0,0,0 1,0,0 0,1,0".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Model
    {
        private static string ModelFile
        {
            get { return Environment.GetEnvironmentVariable("TS_MODEL"); }
        }

        public bool GetConnectionStatus()
        {
            return File.Exists(ModelFile);
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler();
        }

        /// <summary>Shows the current work plane, as the model view would.</summary>
        public bool CommitChanges()
        {
            Console.WriteLine(WorkPlaneHandler.Current);
            return true;
        }

        internal List<ModelObject> GetParts()
        {
            List<ModelObject> parts = new List<ModelObject>();
            foreach (string line in File.ReadAllLines(ModelFile).Where(l => l.Trim().Length > 0))
            {
                string[] fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                double[][] v = fields.Skip(1).Select(f => f.Split(',').Select(double.Parse).ToArray()).ToArray();
                ModelObject part = (ModelObject)Activator.CreateInstance(Type.GetType("Tekla.Structures.Model." + fields[0], true));
                part.CoordinateSystem = new CoordinateSystem(new Point(v[0][0], v[0][1], v[0][2]),
                    new Vector(v[1][0], v[1][1], v[1][2]), new Vector(v[2][0], v[2][1], v[2][2]));
                parts.Add(part);
            }
            return parts;
        }
    }

    public abstract class ModelObject
    {
        internal CoordinateSystem CoordinateSystem;

        public CoordinateSystem GetCoordinateSystem()
        {
            return CoordinateSystem;
        }

        public override string ToString()
        {
            return GetType().Name + " " + CoordinateSystem.Origin + " " + CoordinateSystem.AxisX + " " + CoordinateSystem.AxisY;
        }
    }

    public class Beam : ModelObject { }

    public class PolyBeam : ModelObject { }

    public class ContourPlate : ModelObject { }

    public class TransformationPlane
    {
        private readonly CoordinateSystem system;

        public TransformationPlane(CoordinateSystem CoordSys)
        {
            system = CoordSys;
        }

        public TransformationPlane(Point Origo, Vector Xvector, Vector Yvector)
            : this(new CoordinateSystem(Origo, Xvector, Yvector)) { }

        public override string ToString()
        {
            return "Work plane: origin " + system.Origin + " X " + system.AxisX + " Y " + system.AxisY
                 + " Z " + system.AxisX.Cross(system.AxisY);
        }
    }

    /// <summary>The current work plane is the host's state for the process, starting as the global plane.</summary>
    public class WorkPlaneHandler
    {
        internal static TransformationPlane Current = new TransformationPlane(
            new Point(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0));

        public bool SetCurrentTransformationPlane(TransformationPlane TransformationPlane)
        {
            Current = TransformationPlane;
            return true;
        }
    }
}
