/*
 * Draws steel connection parts for a 3D view by sending immediate-mode OpenGL and GLU calls
 * through OpenGLWin32Defs. A caller first places each part with PushMatrix, Translate and the
 * Rotate methods. It then calls a Draw method, which emits the geometry in local coordinates
 * around the current origin, and finally calls PopMatrix. Three static flags are shared by all
 * instances. wire and transparent choose outlined or filled faces and the alpha value. rightBeam
 * makes the six-argument DrawSectionI draw only on every second call. The bolt, plate and
 * I-section methods build their shapes from cylinders, disks and flat quads.
 */
using System;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Drawing;
using MathExtensions.XYZ;
using System.Drawing;
using System.Windows.Forms;

namespace EvdaDex
{
    /// <summary>
    /// One set of methods implements the callback interfaces of two libraries. An object of this
    /// class can therefore be handed to either drawing framework.
    /// </summary>
    class Drawing3D
        : SteelFrameConnectionElements.Drawing._3D.IDrawing3DCallback, ConnectionDesignFramework.Drawing.IDrawing3DCallback
    {
        /// <summary>
        /// Holds the configuration passed to the one-argument constructor. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private RRenderConfiguration mConfiguration3D = null;

        /// <summary>
        /// Only stores the configuration reference. No OpenGL state is touched here.
        /// </summary>
        public Drawing3D(RRenderConfiguration Configuration3D)
        {
            mConfiguration3D = Configuration3D;
        }

        /// <summary>
        /// Leaves mConfiguration3D null. The drawing methods below do not read it.
        /// </summary>
        public Drawing3D()
        {
        }

        /// <summary>
        /// Saves the current OpenGL matrix so that later Translate and Rotate calls can be undone.
        /// Each call must be matched by one PopMatrix, or the transforms of later parts build on
        /// this one.
        /// </summary>
        public void PushMatrix()
        {
            OpenGLWin32Defs.glPushMatrix();
        }

        /// <summary>
        /// Restores the matrix saved by the latest PushMatrix. Calling it more times than
        /// PushMatrix leaves the stack unbalanced.
        /// </summary>
        public void PopMatrix()
        {
            OpenGLWin32Defs.glPopMatrix();
        }

        /// <summary>
        /// Passes Angle straight to glRotated, which takes degrees, and rotates about the axis
        /// given by Vector through the current origin.
        /// </summary>
        public void Rotate(double Angle, MathExtensions.XYZ.Ixyz Vector)
        {
            OpenGLWin32Defs.glRotated(Angle, Vector.x, Vector.y, Vector.z);
        }

        /// <summary>
        /// RotateAboutX, RotateAboutY and RotateAboutZ each fix a unit axis and call glRotated with
        /// it. RotateAboutX(90), for example, turns the local y axis onto z.
        /// </summary>
        public void RotateAboutX(double Angle)
        {
            xyz vector = new xyz(1, 0, 0);
            OpenGLWin32Defs.glRotated(Angle, vector.x, vector.y, vector.z);
        }

        public void RotateAboutY(double Angle)
        {
            xyz vector = new xyz(0, 1, 0);
            OpenGLWin32Defs.glRotated(Angle, vector.x, vector.y, vector.z);
        }

        public void RotateAboutZ(double Angle)
        {
            xyz vector = new xyz(0, 0, 1);
            OpenGLWin32Defs.glRotated(Angle, vector.x, vector.y, vector.z);
        }

        /// <summary>
        /// Moves the current origin. Every later vertex, including those of the Draw methods, is
        /// offset by (X, Y, Z) until the matching PopMatrix.
        /// </summary>
        public void Translate(double X, double Y, double Z)
        {
            OpenGLWin32Defs.glTranslated(X, Y, Z);
        }

        /// <summary>
        /// Keeps z at 0, so only the plane position changes.
        /// </summary>
        public void Translate(double X, double Y)
        {
            OpenGLWin32Defs.glTranslated(X, Y, 0);
        }

        /// <summary>
        /// Uses the point's three coordinates as the offset. This places the local origin of the
        /// next drawn part at P.
        /// </summary>
        public void Translate(MathExtensions.XYZ.Ixyz P)
        {
            OpenGLWin32Defs.glTranslated(P.x, P.y, P.z);
        }

        public void Draw3DArrow(MathExtensions.XYZ.Ixyz p1, MathExtensions.XYZ.Ixyz p2, double HeadSize, double Radius)
        {
            
        }

        public void DrawAngle(double a, double b, double t, double k, double Length, SteelFrameConnectionElements.AngleType AngleType)
        {
            
        }

        public void DrawBentPlate(double a, double b, double t, double BendingRadius, double PlateLength, double Angle)
        {
            
        }

        /// <summary>
        /// Draws a bolt along z, using the current matrix as the bolt axis and origin. The outer
        /// push here is matched by the final pop, and each part pushes and pops on its own, so that
        /// the translations inside one part never shift the next part. Take Diameter=10 and
        /// Separation=20 as a running example. The shank runs from z=-20 to 0 with radius 5, and the
        /// six-sided head runs from z=0 to 6.5 with radius 6.5.
        /// </summary>
        public void DrawBolt(double Diameter, double Separation)
        {
            // The alpha is 100 when transparent is set and 255 otherwise. Each part of the bolt
            // reuses it, so only the RGB values change between shank, nut and washer.
            byte alpha = transparent ? (byte)100 : (byte)255;
            OpenGLWin32Defs.glColor4ub(0, 240, 240, alpha);
            // Every gluCylinder and gluDisk call below reuses this one quadric. It is freed at the
            // end of the method.
            IntPtr quad = OpenGLWin32Defs.gluNewQuadric();
            // This outer push wraps every part of the bolt. It is matched by the pop just before
            // the quadric is freed.
            OpenGLWin32Defs.glPushMatrix();
            OpenGLWin32Defs.glShadeModel(OpenGLWin32Defs.GL_SMOOTH);
            // Normal generation and orientation are set on the quadric before any shape is drawn.
            // The shapes drawn afterwards pick up these settings.
            OpenGLWin32Defs.gluQuadricNormals(quad, 10000u);
            OpenGLWin32Defs.gluQuadricOrientation(quad, 100020);

            // The draw style follows the static wire flag, so the bolt is outlined or solid in the
            // same way as the plates and sections.
            if (wire)
                OpenGLWin32Defs.gluQuadricDrawStyle(quad, 1000011u);
            else
                OpenGLWin32Defs.gluQuadricDrawStyle(quad, 1000012u);

            // With D=10 and S=20, this first part moves to z=-20 and draws the shank and head
            // described above.
            OpenGLWin32Defs.glPushMatrix();
            OpenGLWin32Defs.glTranslated(0, 0, -Separation);
            // The radius arguments of gluCylinder and gluDisk receive half the Diameter, and every
            // later size is a multiple of it or of Diameter. Each cylinder is open-ended, so a disk
            // closes each end.
            double radius = Diameter / 2;
            OpenGLWin32Defs.gluCylinder(quad, radius, radius, Separation, 20, 5);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius, 20, 10);
            // This translation returns from z=-20 to z=0. The end disk and the head then start
            // exactly where the shank ends.
            OpenGLWin32Defs.glTranslated(0, 0, Separation);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius, 20, 10);
            // A slice count of 6 turns the cylinder into a hexagonal prism. Its radius is 1.3
            // times the shank radius, so 6.5 in the example.
            OpenGLWin32Defs.gluCylinder(quad, radius * 1.3, radius * 1.3, Diameter * 0.65, 6, 5);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius * 1.3, 6, 10);
            // The head height is 0.65·D, which is 6.5 for D=10. This step moves to the top of the
            // head for its closing disk.
            OpenGLWin32Defs.glTranslated(0, 0, Diameter * 0.65);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius * 1.3, 6, 10);
            // The pop undoes both translations of this part, so the next part measures its offset
            // from the bolt origin again.
            OpenGLWin32Defs.glPopMatrix();

            OpenGLWin32Defs.glPushMatrix();
            // This part is a shank-radius cylinder 1.97·D long that reaches past the nut. With
            // D=10 and S=20 it starts at z=-(20+13.2)=-33.2 and runs 19.7 up to z=-13.5.
            OpenGLWin32Defs.glTranslated(0, 0, -(Separation + (Diameter * 1.32)));
            OpenGLWin32Defs.gluCylinder(quad, radius, radius, Diameter * (1.32 + 0.65), 20, 5);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius, 20, 10);
            // Moves to the far end of that cylinder, z=-13.5 in the example, for its closing disk.
            OpenGLWin32Defs.glTranslated(0, 0, Diameter * (1.32 + 0.65));
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius, 20, 10);
            OpenGLWin32Defs.glPopMatrix();

            // The nut uses a darker shade of the bolt colour, so it stands apart from the shank
            // and head.
            OpenGLWin32Defs.glColor4ub(0, 180, 180, alpha);
            OpenGLWin32Defs.glPushMatrix();
            // The nut is another six-sided prism of radius 1.3·r and height 0.65·D. In the example
            // the translation puts its lower face at z=-(20+8.2)=-28.2, and the cylinder runs up
            // to -21.7.
            OpenGLWin32Defs.glTranslated(0, 0, -(Separation + (Diameter * (0.17 + 0.65))));
            OpenGLWin32Defs.gluCylinder(quad, radius * 1.3, radius * 1.3, Diameter * 0.65, 6, 5);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius * 1.3, 6, 10);
            OpenGLWin32Defs.glTranslated(0, 0, Diameter * (0.17 + 0.65));
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius * 1.3, 6, 10);
            OpenGLWin32Defs.glPopMatrix();

            // This is the washer, 0.17·D thick with radius 0.7·D. It fills the gap from the nut up
            // to z=-Separation, which is -21.7 to -20 in the example.
            OpenGLWin32Defs.glColor4ub(240, 240, 240, alpha);
            OpenGLWin32Defs.glPushMatrix();
            OpenGLWin32Defs.glTranslated(0, 0, -(Separation + (Diameter * 0.17)));
            OpenGLWin32Defs.gluCylinder(quad, radius * 1.4, radius * 1.4, Diameter * 0.17, 20, 5);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius * 1.4, 20, 10);
            OpenGLWin32Defs.glTranslated(0, 0, Diameter * 0.17);
            OpenGLWin32Defs.gluDisk(quad, 0.0f, radius * 1.4, 20, 10);
            OpenGLWin32Defs.glPopMatrix();

            // This closes the outer push from the start of the method. It leaves the caller's
            // matrix exactly as it was when DrawBolt was called.
            OpenGLWin32Defs.glPopMatrix();
            // Frees the quadric made at the start. A new one is created on every call.
            OpenGLWin32Defs.gluDeleteQuadric(quad);
        }

        public void DrawCircularStiffener(double Length, double Thickness, double Diameter)
        {
            
        }

        public void DrawGroutBase(double Length, double Width, double Thickness, double Reduction)
        {
            
        }

        public void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, SteelFrameConnectionElements.AnchorHeadTypes HeadType)
        {
            
        }

        public void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided)
        {
            
        }

        public void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided)
        {
            
        }

        public void DrawOrigin(double X, double Y)
        {
            
        }

        /// <summary>
        /// Builds a box from the first four points of Contour, so the list must hold at least four.
        /// The top face sits at each point's z + Thickness/2 and the bottom face at z −
        /// Thickness/2. With Thickness=10 and points at z=0, the faces lie at z=5 and z=-5, joined
        /// by four side quads along the edges 0-1, 1-2, 2-3 and 3-0.
        /// </summary>
        public void DrawPlate(double Thickness, MathExtensions.XYZ.IxyzList Contour, SteelFrameConnectionElements.PlateTypes PlateType)
        {
            // The array starts as all zeros and is reused for every face. Each face changes only
            // the components it needs and clears those set by the face before it. Moving a face
            // block to another place would leave stale components in its normal.
            double[] normal = new double[3];
            byte alpha = transparent ? (byte)100 : (byte)255;
            OpenGLWin32Defs.glColor4ub(120, 120, 120, alpha);

            // In wire mode each face becomes a closed outline of its four vertices. Otherwise it
            // is one filled quad. The normal is set before the vertices, so it applies to all
            // four.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            // The top face gets normal (0,0,1) and uses the same four points lifted by half the
            // thickness.
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Contour[0].x, Contour[0].y, Contour[0].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[1].x, Contour[1].y, Contour[1].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[2].x, Contour[2].y, Contour[2].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[3].x, Contour[3].y, Contour[3].z + (Thickness * 0.5));
            OpenGLWin32Defs.glEnd();

            // The bottom face repeats the top outline lowered by half the thickness. Its normal is
            // flipped to (0,0,-1).
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Contour[0].x, Contour[0].y, Contour[0].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[1].x, Contour[1].y, Contour[1].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[2].x, Contour[2].y, Contour[2].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[3].x, Contour[3].y, Contour[3].z - (Thickness * 0.5));
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            // The side through points 0 and 1 gets normal (0,1,0). z is cleared first, because the
            // bottom face left it at -1. The side normals are fixed axis directions, so they suit
            // contours whose edges run along x and y.
            normal[2] = 0;
            normal[1] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Contour[0].x, Contour[0].y, Contour[0].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[0].x, Contour[0].y, Contour[0].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[1].x, Contour[1].y, Contour[1].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[1].x, Contour[1].y, Contour[1].z - (Thickness * 0.5));
            OpenGLWin32Defs.glEnd();

            // The side through points 1 and 2 gets normal (-1,0,0). The y component from the
            // previous side is cleared first.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[1] = 0;
            normal[0] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Contour[1].x, Contour[1].y, Contour[1].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[1].x, Contour[1].y, Contour[1].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[2].x, Contour[2].y, Contour[2].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[2].x, Contour[2].y, Contour[2].z - (Thickness * 0.5));
            OpenGLWin32Defs.glEnd();

            // The side through points 2 and 3 gets normal (0,-1,0).
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[1] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Contour[2].x, Contour[2].y, Contour[2].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[2].x, Contour[2].y, Contour[2].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[3].x, Contour[3].y, Contour[3].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[3].x, Contour[3].y, Contour[3].z - (Thickness * 0.5));
            OpenGLWin32Defs.glEnd();

            // The closing side joins point 3 back to point 0 and gets normal (1,0,0).
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[1] = 0;
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Contour[0].x, Contour[0].y, Contour[0].z - (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[0].x, Contour[0].y, Contour[0].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[3].x, Contour[3].y, Contour[3].z + (Thickness * 0.5));
            OpenGLWin32Defs.glVertex3d(Contour[3].x, Contour[3].y, Contour[3].z - (Thickness * 0.5));
            OpenGLWin32Defs.glEnd();
        }

        public void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SteelFrameConnectionElements.SectionType SectionType)
        {
            
        }

        public void DrawSectionHSSCirc(double d, double t, double Length)
        {
            
        }

        public void DrawSectionHSSRect(double a, double b, double t, double Length)
        {
            
        }

        /// <summary>
        /// These flags are static, so all instances of Drawing3D share them. wire chooses outlines
        /// or filled quads, and transparent chooses alpha 100 or 255, in the bolt, plate and
        /// I-section methods. rightBeam keeps its value from one DrawSectionI call to the next.
        /// </summary>
        static bool wire = false, transparent = false, rightBeam = false;
        
        /// <summary>
        /// Draws an I-section centred on the origin: length along x from -L/2 to L/2, depth along
        /// y, flange width along z. Take d=300, tf=15, tw=10, bf=150 and L=1000 as a running
        /// example. The web then fills y=±135 and z=±5, and the flanges fill y from 135 to 150 (and
        /// mirrored) with z=±75. k is not used in the vertices.
        /// </summary>
        public void DrawSectionI(double d, double bf, double tw, double tf, double k, double Length)
        {
            // Because the flag flips on every call, the first call sets it to true and draws, the
            // second sets it to false and returns at once, and so on. The count is shared by all
            // instances through the static field.
            rightBeam = !rightBeam;
            if (!rightBeam) return;
            byte alpha = transparent ? (byte)100 : (byte)255;
            OpenGLWin32Defs.glColor4ub(0, 240, 0, alpha);
            // As in DrawPlate, one normal array is carried through all faces. Each block resets
            // only the components the previous block set.
            double[] normal = new double[3];

            // The web's front face lies at z=+tw/2 (+5 in the example) and spans the clear height
            // between the flanges, y=±(d-2tf)/2, which is ±135.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * tf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * tf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // The web's back face mirrors the front at z=-tw/2.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * tf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * tf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // The two web end caps lie at x=±L/2, which is ±500 in the example, and close the web
            // between its front and back faces.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = -1;
            normal[2] = 0;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * tf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * tf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * tf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * tf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // This is the underside of the top flange at y=+135. It is split into two strips, z
            // from 5 to 75 and from -5 to -75, because the web fills the middle.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[1] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // The outer face of the top flange lies at y=d/2=150 and spans the full width z=±75.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[1] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            // These are the end caps of the top flange at x=±L/2. They cover y from 135 to 150
            // across the full width.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = -1;
            normal[1] = 0;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            // The two long edges of the top flange lie at z=-bf/2 and z=+bf/2, each 15 high in the
            // example.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, -bf * 0.5);
              OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glEnd();

            // The bottom flange repeats the top flange mirrored in y. Its inner face at y=-135
            // faces up with normal (0,1,0), split by the web as before.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 0;
            normal[1] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // The outer face of the bottom flange lies at y=-d/2=-150 with normal (0,-1,0).
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[1] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            // These are the end caps and long edges of the bottom flange, with the same normals as
            // those of the top flange.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = -1;
            normal[1] = 0;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, -bf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, bf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * tf) * 0.5, bf * 0.5);
            OpenGLWin32Defs.glEnd();

            // Flushes the queued OpenGL commands after the last face.
            OpenGLWin32Defs.glFlush();
        }

        public void DrawSectionI(double d, double bf, double tw, double tf, double k, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc)
        {
            
        }

        /// <summary>
        /// This overload has the same face layout as the six-argument version and draws on every
        /// call, without the rightBeam alternation. Here the argument named bf sets the flange
        /// thickness, as (d-2*bf)/2, and the argument named tf sets the flange width, as ±tf/2. The
        /// angle, cope, RBS and k arguments do not appear in the vertices.
        /// </summary>
        public void DrawSectionI(double d, double bf, double tw, double tf, double k, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency)
        {
            // Alpha follows the static transparent flag, the same way as in the other drawing
            // methods.
            byte alpha = transparent ? (byte)100 : (byte)255;
            OpenGLWin32Defs.glColor4ub(0, 240, 0, alpha);
            double[] normal = new double[3];

            // The web faces lie at z=±tw/2 between y=±(d-2*bf)/2. With bf=15 and d=300 this is
            // y=±135, the same as the other overload gives when tf=15.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * bf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * bf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * bf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * bf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = -1;
            normal[2] = 0;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * bf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -((d - 2 * bf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * bf) * 0.5), -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -((d - 2 * bf) * 0.5), tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // These are the inner flange faces next to the web. They run from z=±tw/2 out to
            // z=±tf/2, so the tf argument gives the full flange width here.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[1] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            // The top outer face lies at y=d/2 and spans z=±tf/2.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[1] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = -1;
            normal[1] = 0;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, (d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, (d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glEnd();

            // The bottom flange mirrors the top one in y, with the same swapped roles of bf and
            // tf.
            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 0;
            normal[1] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, -tw * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[1] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = -1;
            normal[1] = 0;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[0] = 0;
            normal[2] = -1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, -tf * 0.5);
            OpenGLWin32Defs.glEnd();

            OpenGLWin32Defs.glBegin(wire ? OpenGLWin32Defs.GL_LINE_LOOP : OpenGLWin32Defs.GL_QUADS);
            normal[2] = 1;
            OpenGLWin32Defs.glNormal3dv(normal);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -(d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(-Length * 0.5, -d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -d * 0.5, tf * 0.5);
            OpenGLWin32Defs.glVertex3d(Length * 0.5, -(d - 2 * bf) * 0.5, tf * 0.5);
            OpenGLWin32Defs.glEnd();

            // Flushes the queued OpenGL commands after the last face.
            OpenGLWin32Defs.glFlush();
        }

        /// <summary>
        /// Only the top-flange values and the shared web values reach the drawing. The
        /// bottom-flange arguments are not passed on.
        /// </summary>
        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length)
        {
            // tfTop goes into the slot that the called overload uses as flange thickness, and
            // bfTop into the slot it uses as flange width. The result is an ordinary I-section.
            // For example, d=300, tfTop=15 and bfTop=150 give a web half-height of (300-30)/2=135
            // and flange edges at z=±75.
            DrawSectionI(d, tfTop, tw, bfTop, kTop, Length, 0, 0, 0, 0, 0, 0, 0, 0, 0, false);            
        }

        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc)
        {
            
        }

        public void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency)
        {
            
        }

        public void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SteelFrameConnectionElements.SectionType SectionType)
        {
            
        }

        public void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle)
        {
            
        }

        public void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle)
        {
            
        }

        public void DrawSlantedBox(double Width, double Height, double Length, double RBSa, double RBSb, double RBSc, double SlopeAngle, double SkewAngle)
        {
            
        }

        public void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, SteelFrameConnectionElements.PiceType PieceType)
        {
            
        }

        public void DrawSlantedPlate(double Thickness, double Width, double Length, MathExtensions.XYZ.ISlantAnglesTransformer Transformer)
        {
            
        }

        public void DrawSlantedTrapezoid(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity)
        {
            
        }

        public void DrawTaperedBuiltUpI(MathExtensions.XYZ.IxyzList Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency)
        {
            
        }

        public void DrawTaperedBuiltUpT(MathExtensions.XYZ.IxyzList Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency)
        {
            
        }

        public void DrawWelds(MathExtensions.XYZ.IxyzList Points, double SizeA, double SizeB, SteelFrameConnectionElements.WeldTypeDraw WeldType, MathExtensions.XYZ.ISlantAnglesTransformer Transformer)
        {
            
        }

        public void Point(MathExtensions.XYZ.xyz Coord, double Size)
        {
            
        }

        public void Line(MathExtensions.XYZ.xyz Point1, MathExtensions.XYZ.xyz Point2)
        {
            
        }
    }
}
