using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    /// <summary>
    /// Represents an arrow made with triangles, which will be used as cursor in the 3d viewer
    /// </summary>
    internal class Arrow3D
    {
        private readonly double mHeadHeight;
        private readonly double mHeadRadius;
        private readonly double mBodyLenght;
        private readonly double mBodyRadius;
        private readonly int mSlices;

        //Every slice can be represented as a vector - they are precalculated and stored in the double array below
        private readonly double[,] mAngle;

        private MeshGeometry3D Head()
        {
            var mesh = new MeshGeometry3D();


            Vector3DCollection headNormals = new Vector3DCollection();
            Point3DCollection headPositions = new Point3DCollection();

            //the position is only towards y axis, Value *Cos(newAngle)* y axis will give the slope we need. 

            double newAngle = Math.Atan2(mHeadHeight, mHeadRadius);
            // This is the tilt of the cone's side normal from the horizontal. The horizontal part
            // is scaled by cos and the vertical part by sin, so a tall, thin head gives nearly
            // horizontal normals.
            double angle = Math.PI / 2 - newAngle;

            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);

            // Vertex 0 is the tip, so the slice vertices start at index 1, and the triangle
            // indices below are offset by one.
            headNormals.Add(new Vector3D(0, 1, 0));
            headPositions.Add(new Point3D(0, mBodyLenght + mHeadHeight, 0));

            for (int sliceIndex = 0; sliceIndex <= mSlices; sliceIndex++)
            {
                headNormals.Add(new Vector3D(cos * mAngle[0, sliceIndex], sin, cos * mAngle[1, sliceIndex]));
                headPositions.Add(new Point3D(mHeadRadius * mAngle[0, sliceIndex], mBodyLenght, mHeadRadius * mAngle[1, sliceIndex]));
            }

            Int32Collection headIndexes = new Int32Collection();
            // Each triangle joins two neighbouring rim vertices to the tip; the order element + 2,
            // element + 1, 0 sets the winding and therefore which side faces outward.
            for (int element = 0; element < mSlices; element++)
            {
                //triangles are computed counter clockwise - for each triangle we add the indexes
                headIndexes.Add(element + 2);
                headIndexes.Add(element + 1);
                headIndexes.Add(0);
            }
            mesh.Normals = headNormals;
            mesh.Positions = headPositions;
            mesh.TriangleIndices = headIndexes;


            return mesh;
        }

        private MeshGeometry3D HeadCap()
        {
            var mesh = new MeshGeometry3D();


            Vector3DCollection normals = new Vector3DCollection();
            Point3DCollection points = new Point3DCollection();

            // The vertices alternate between the outer head ring (even indices) and the body ring
            // (odd indices), so the ring between body and head edge is built from index pairs 2i
            // and 2i + 1.
            for (int i = 0; i <= mSlices; i++)
            {
                normals.Add(new Vector3D(0, -1, 0));
                points.Add(new Point3D(mHeadRadius * mAngle[0, i], mBodyLenght, mHeadRadius * mAngle[1, i]));
                normals.Add(new Vector3D(0, -1, 0));
                points.Add(new Point3D(mBodyRadius * mAngle[0, i], mBodyLenght, mBodyRadius * mAngle[1, i]));
            }
            Int32Collection indexes = new Int32Collection();
            //triangles are computed counter clockwise - for each triangle we add the correct precessed indexes
            for (int currentIndex = 0; currentIndex < mSlices; currentIndex++)
            {
                // Two triangles per slice form one quad of the ring; their winding makes the faces
                // point down, matching the (0, -1, 0) normals.
                indexes.Add(2 * currentIndex);
                indexes.Add(2 * currentIndex + 2);
                indexes.Add(2 * currentIndex + 1);

                indexes.Add(2 * currentIndex + 2);
                indexes.Add(2 * currentIndex + 3);
                indexes.Add(2 * currentIndex + 1);
            }
            mesh.Normals = normals;
            mesh.Positions = points;
            mesh.TriangleIndices = indexes;
            return mesh;
        }

        private MeshGeometry3D Body()
        {
            var mesh = new MeshGeometry3D();


            Vector3DCollection normals = new Vector3DCollection();
            Point3DCollection points = new Point3DCollection();

            for (int i = 0; i <= mSlices; i++)
            {
                // The normals point radially outward with no y component, because the body is a
                // straight cylinder.
                normals.Add(new Vector3D(mAngle[0, i], 0, mAngle[1, i]));
                points.Add(new Point3D(mBodyRadius * mAngle[0, i], 0, mBodyRadius * mAngle[1, i]));

                normals.Add(new Vector3D(mAngle[0, i], 0, mAngle[1, i]));
                points.Add(new Point3D(mBodyRadius * mAngle[0, i], mBodyLenght, mBodyRadius * mAngle[1, i]));
            }
            Int32Collection indexes = new Int32Collection();
            //triangles are computed counter clockwise - for each triangle we add the correct precessed indexes
            for (int currentIndex = 0; currentIndex < mSlices; currentIndex++)
            {
                // As in HeadCap, even indices are at y = 0 and odd indices at the top of the body;
                // both triangles use this winding so the side faces point outward.
                indexes.Add(2 * currentIndex + 1);
                indexes.Add(2 * currentIndex + 2);
                indexes.Add(2 * currentIndex);

                indexes.Add(2 * currentIndex + 1);
                indexes.Add(2 * currentIndex + 3);
                indexes.Add(2 * currentIndex + 2);
            }
            mesh.Normals = normals;
            mesh.Positions = points;
            mesh.TriangleIndices = indexes;
            return mesh;
        }

        private MeshGeometry3D BodyCap()
        {
            var mesh = new MeshGeometry3D();


            Vector3DCollection normals = new Vector3DCollection();
            Point3DCollection points = new Point3DCollection();

            // This extra normal has no matching position, so the normal indices here sit one ahead
            // of the point indices.
            normals.Add(new Vector3D(0, -1, 0));

            for (int i = 0; i <= mSlices; i++)
            {
                normals.Add(new Vector3D(0, -1, 0));
                points.Add(new Point3D(mBodyRadius * mAngle[0, i], 0, mBodyRadius * mAngle[1, i]));
            }
            Int32Collection indexes = new Int32Collection();

            //triangles are computed counter clockwise - for each triangle we add the correct precessed indexes
            for (int currentIndex = 0; currentIndex < mSlices; currentIndex++)
            {
                // The triangles fan from point 0, so index currentIndex + 2 reaches slices + 1,
                // one past the last point added in the loop above.
                indexes.Add(0);
                indexes.Add(currentIndex + 1);
                indexes.Add(currentIndex + 2);
            }

            mesh.Normals = normals;
            mesh.Positions = points;
            mesh.TriangleIndices = indexes;
            return mesh;
        }

        public Arrow3D(double headHeight, double headRadius, double bodyHeight, double bodyRadius, int slices)
        {
            mHeadHeight = headHeight;
            mHeadRadius = headRadius;
            mBodyLenght = bodyHeight;
            mBodyRadius = bodyRadius;
            mSlices = slices;
            // Row 0 holds cosines and row 1 holds sines, with slices + 1 columns so the seam point
            // can be indexed without wrapping.
            mAngle = new double[2, slices + 1];

            //set up the angles - all values are between -1 to 1
            for (int slice = 0; slice <= slices; slice++)
            {
                // The final slice equals the first angle (2π), so each ring is closed by a
                // duplicated seam vertex; for example, slices = 4 gives angles 0, π/2, π, 3π/2,
                // 2π. With slices = 0 this divides by zero and gives NaN.
                double angle = (2.0 * Math.PI * slice) / slices;
                mAngle[0, slice] = Math.Cos(angle);
                mAngle[1, slice] = Math.Sin(angle);
            }
        }
        /// <summary>
        /// Creates a ModelVisual3D from the arrow that has been created
        /// </summary>
        /// <param name="material">Material, which will be used on the arrow</param>
        /// <param name="transform">Transform, which will be used on the arrow</param>
        /// <returns>ModelVisual3D which will be used as a cursor in the 3D View</returns>
        public ModelVisual3D ModelVisual(Material material, Transform3D transform)
        {
            GeometryModel3D head = new GeometryModel3D(Head(), material);
            GeometryModel3D headCap = new GeometryModel3D(HeadCap(), material);
            GeometryModel3D body = new GeometryModel3D(Body(), material);
            GeometryModel3D bodyCap = new GeometryModel3D(BodyCap(), material);

            // The same transform instance is shared by all four parts, so they move together as
            // one arrow.
            head.Transform = transform;
            headCap.Transform = transform;
            body.Transform = transform;
            bodyCap.Transform = transform;

            // The parts are separate meshes because each one keeps its own normals; seams are not
            // shared between head, caps and body.
            Model3DGroup model = new Model3DGroup();
            model.Children.Add(head);
            model.Children.Add(headCap);
            model.Children.Add(body);
            model.Children.Add(bodyCap);

            return new ModelVisual3D() { Content = model };
        }

        /// <summary>
        /// Gets the height of the head of the Arrow3D
        /// </summary>
        public double HeadHeight
        {
            get { return mHeadHeight; }
        }

        /// <summary>
        /// Gets the radius of the head of the Arrow3D
        /// </summary>
        public double HeadRadius
        {
            get { return mHeadRadius; }
        }

        /// <summary>
        /// Gets the height of the body of the Arrow3D
        /// </summary>
        public double BodyHeight
        {
            get { return mBodyLenght; }
        }

        /// <summary>
        /// Gets the radius of the body of the Arrow3D
        /// </summary>
        public double BodyRadius
        {
            get { return mBodyRadius; }
        }

        /// <summary>
        /// Gets the slices of the Arrow3D
        /// </summary>
        public int Slices
        {
            get { return mSlices; }
        }
    }
}
