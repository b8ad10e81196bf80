/*
 * Builds a cube from six copies of one square mesh. Each copy is turned into place by its own
 * rotation and then passed through a shared scale. Face makes a fresh square in the z = 0 plane,
 * spanning 0 to mSize on x and y. ModelVisual rotates six of these so they cover the box from the
 * origin to (mSize, mSize, mSize), and wraps them in one Model3DGroup inside a ModelVisual3D.
 */
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
   {
   internal class Cube
      {
      #region Data members

      private readonly double mSize;

      #endregion

      #region Methods

      /// <summary>
      /// Triangles 2-1-0 and 3-2-0 wind clockwise when seen from +z, so their front side faces -z
      /// and matches the four normals.
      /// </summary>
      private Geometry3D Face ()
         {
         var aGeometryModel_recivedvariable = new MeshGeometry3D ();
         var Normals = new Vector3DCollection ();
         Normals.Add (new Vector3D (0.0, 0.0, -1.0));
         Normals.Add (new Vector3D (0.0, 0.0, -1.0));
         Normals.Add (new Vector3D (0.0, 0.0, -1.0));
         Normals.Add (new Vector3D (0.0, 0.0, -1.0));
         var Positions = new Point3DCollection ();
         Positions.Add (new Point3D (0.0, 0.0, 0.0));
         Positions.Add (new Point3D (mSize, 0.0, 0.0));
         Positions.Add (new Point3D (mSize, mSize, 0.0));
         Positions.Add (new Point3D (0.0, mSize, 0.0));
         var TriangleIndices = new Int32Collection ();
         TriangleIndices.Add (2);
         TriangleIndices.Add (1);
         TriangleIndices.Add (0);
         TriangleIndices.Add (3);
         TriangleIndices.Add (2);
         TriangleIndices.Add (0);
         aGeometryModel_recivedvariable.Normals = Normals;
         aGeometryModel_recivedvariable.Positions = Positions;
         aGeometryModel_recivedvariable.TriangleIndices = TriangleIndices;
         return aGeometryModel_recivedvariable;
         }

      #endregion

      #region Constructors

      public Cube (double Size)
         {
         mSize = Size;
         }

      #endregion

      #region Other Methods

      public ModelVisual3D ModelVisual (Material Material, ScaleTransform3D ScaleTransform)
         {
         // Index 0 leaves the face at z = 0. The ±90° turns about x through (0, s/2, s/2) move it
         // to the y = 0 and y = s planes, and the ±90° turns about y move it to x = 0 and x = s.
         // The 180° turn about y gives z = s: with size 2, (x, y, 0) maps to (2 − x, y, 2).
         var RotateTransform = new RotateTransform3D [6];
         RotateTransform [0] = new RotateTransform3D ();
         RotateTransform [1] = new RotateTransform3D (new AxisAngleRotation3D (new Vector3D (1, 0, 0), 90), new Point3D (0, mSize / 2, mSize / 2));
         RotateTransform [2] = new RotateTransform3D (new AxisAngleRotation3D (new Vector3D (1, 0, 0), -90), new Point3D (0, mSize / 2, mSize / 2));

         RotateTransform [3] = new RotateTransform3D (new AxisAngleRotation3D (new Vector3D (0, 1, 0), 90), new Point3D (mSize / 2, 0, mSize / 2));
         RotateTransform [4] = new RotateTransform3D (new AxisAngleRotation3D (new Vector3D (0, 1, 0), -90), new Point3D (mSize / 2, 0, mSize / 2));

         RotateTransform [5] = new RotateTransform3D (new AxisAngleRotation3D (new Vector3D (0, 1, 0), 180), new Point3D (mSize / 2, 0, mSize / 2));

         var FaceBottom = new GeometryModel3D [6];
         for (var j = 0; j < 6; j++)
            {
            FaceBottom [j] = new GeometryModel3D (Face (), Material);
            }
         for (var k = 0; k < 6; k++)
            {
            // Transform3DGroup applies its children in order, so each face is rotated about the
            // unscaled cube and then scaled. All six groups share the one ScaleTransform instance,
            // so changing it resizes the whole cube.
            var TransformGroup = new Transform3DGroup ();
            TransformGroup.Children.Add (RotateTransform [k]);
            TransformGroup.Children.Add (ScaleTransform);
            FaceBottom [k].Transform = TransformGroup;
            }
         var ModelGroup = new Model3DGroup ();
         for (var j = 0; j < 6; j++)
            {
            ModelGroup.Children.Add (FaceBottom [j]);
            }
         var MyModelVisual3D = new ModelVisual3D {Content = ModelGroup};

         return MyModelVisual3D;
         }
      #endregion
      }
   }
