/*
 * Declares P/Invoke entry points and enum values for fixed-function OpenGL, GLU, one GLUT call and
 * the three WGL context calls, each bound to the exported function of the same name. The constants
 * go where those functions take a GLenum or bitmask, so each value must equal the one the native
 * library expects. Two constants share 0x4000: GL_COLOR_BUFFER_BIT is a glClear mask bit and
 * GL_LIGHT0 names a light, and they never meet in one parameter. Every gl and glu call acts on the
 * context that wglMakeCurrent made current on the calling thread, so that call has to come before
 * any drawing or matrix setup.
 */
using System;
using System.Runtime.InteropServices;

namespace EvdaDex
{
    /// <summary>
    /// The OpenGL, GLU, GLUT and WGL functions and constants the offscreen renderer calls, as the
    /// Windows libraries export them (opengl32, glu32, glut32). The WGL context renders into a GDI
    /// device context (Win32APIDefs), so these work on Windows only.
    /// </summary>
    internal static class OpenGLWin32Defs
    {
        /// <summary>
        /// Library names have no path, so Windows searches for each DLL the first time one of its
        /// functions is called; a missing glut32.dll only fails at the first glutSolidCube call.
        /// </summary>
        const string GL = "opengl32.dll";
        const string GLU = "glu32.dll";
        const string GLUT = "glut32.dll";

        public const uint GL_LINE_LOOP = 0x0002;
        public const uint GL_QUADS = 0x0007;
        /// <summary>
        /// These are mask bits: GL_DEPTH_BUFFER_BIT | GL_COLOR_BUFFER_BIT gives 0x4100, which
        /// clears both buffers in one glClear call.
        /// </summary>
        public const uint GL_DEPTH_BUFFER_BIT = 0x0100;
        public const uint GL_COLOR_BUFFER_BIT = 0x4000;
        public const uint GL_LEQUAL = 0x0203;
        public const uint GL_SRC_ALPHA = 0x0302;
        public const uint GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const uint GL_FRONT = 0x0404;
        public const uint GL_LIGHTING = 0x0B50;
        public const uint GL_COLOR_MATERIAL = 0x0B57;
        public const uint GL_DEPTH_TEST = 0x0B71;
        /// <summary>
        /// Read through glGetIntegerv, which writes x, y, width and height.
        /// </summary>
        public const uint GL_VIEWPORT = 0x0BA2;
        public const uint GL_BLEND = 0x0BE2;
        public const uint GL_AMBIENT = 0x1200;
        public const uint GL_DIFFUSE = 0x1201;
        public const uint GL_SPECULAR = 0x1202;
        public const uint GL_POSITION = 0x1203;
        public const uint GL_SHININESS = 0x1601;
        public const uint GL_AMBIENT_AND_DIFFUSE = 0x1602;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;
        public const uint GL_SMOOTH = 0x1D01;
        public const uint GL_LIGHT0 = 0x4000;

        [DllImport(GL)] public static extern void glBegin(uint mode);
        [DllImport(GL)] public static extern void glEnd();
        [DllImport(GL)] public static extern void glBlendFunc(uint sfactor, uint dfactor);
        [DllImport(GL)] public static extern void glClear(uint mask);
        [DllImport(GL)] public static extern void glClearColor(float red, float green, float blue, float alpha);
        [DllImport(GL)] public static extern void glColor3d(double red, double green, double blue);
        [DllImport(GL)] public static extern void glColor3ub(byte red, byte green, byte blue);
        [DllImport(GL)] public static extern void glColor4ub(byte red, byte green, byte blue, byte alpha);
        [DllImport(GL)] public static extern void glColorMaterial(uint face, uint mode);
        [DllImport(GL)] public static extern void glDepthFunc(uint func);
        [DllImport(GL)] public static extern void glDisable(uint cap);
        [DllImport(GL)] public static extern void glEnable(uint cap);
        [DllImport(GL)] public static extern void glFlush();
        /// <summary>
        /// Writes as many ints as pname yields straight into the array, with no length check, so
        /// for GL_VIEWPORT the array needs at least four elements.
        /// </summary>
        [DllImport(GL)] public static extern void glGetIntegerv(uint pname, int[] parameters);
        /// <summary>
        /// The array length depends on pname: four floats for GL_AMBIENT, GL_DIFFUSE, GL_SPECULAR
        /// and GL_POSITION. A GL_POSITION with w of 0 gives a directional light, and w of 1 a light
        /// at that point.
        /// </summary>
        [DllImport(GL)] public static extern void glLightfv(uint light, uint pname, float[] parameters);
        [DllImport(GL)] public static extern void glLoadIdentity();
        [DllImport(GL)] public static extern void glMaterialfv(uint face, uint pname, float[] parameters);
        /// <summary>
        /// With GL_SHININESS the single int must lie in 0..128.
        /// </summary>
        [DllImport(GL)] public static extern void glMateriali(uint face, uint pname, int param);
        [DllImport(GL)] public static extern void glMatrixMode(uint mode);
        /// <summary>
        /// Reads exactly three doubles from the array.
        /// </summary>
        [DllImport(GL)] public static extern void glNormal3dv(double[] v);
        [DllImport(GL)] public static extern void glPopMatrix();
        /// <summary>
        /// Each push must be matched by a pop on the stack of the same matrix mode, and each stack
        /// has a fixed depth.
        /// </summary>
        [DllImport(GL)] public static extern void glPushMatrix();
        [DllImport(GL)] public static extern void glRotated(double angle, double x, double y, double z);
        [DllImport(GL)] public static extern void glScaled(double x, double y, double z);
        [DllImport(GL)] public static extern void glShadeModel(uint mode);
        [DllImport(GL)] public static extern void glTranslated(double x, double y, double z);
        [DllImport(GL)] public static extern void glVertex2d(double x, double y);
        [DllImport(GL)] public static extern void glVertex3d(double x, double y, double z);
        [DllImport(GL)] public static extern void glViewport(int x, int y, int width, int height);

        /// <summary>
        /// Returns IntPtr.Zero on failure. The device context must already have a pixel format set
        /// through SetPixelFormat.
        /// </summary>
        [DllImport(GL)] public static extern IntPtr wglCreateContext(IntPtr hdc);
        [DllImport(GL)] public static extern int wglDeleteContext(IntPtr hglrc);
        /// <summary>
        /// Returns a Win32 BOOL as int, where nonzero means success. Passing IntPtr.Zero as hglrc
        /// releases the thread's current context.
        /// </summary>
        [DllImport(GL)] public static extern int wglMakeCurrent(IntPtr hdc, IntPtr hglrc);

        /// <summary>
        /// The caller owns the returned handle until gluDeleteQuadric. gluCylinder and gluDisk draw
        /// with the draw style, normals and orientation last set on that handle.
        /// </summary>
        [DllImport(GLU)] public static extern IntPtr gluNewQuadric();
        [DllImport(GLU)] public static extern void gluDeleteQuadric(IntPtr quad);
        [DllImport(GLU)] public static extern void gluQuadricDrawStyle(IntPtr quad, uint draw);
        [DllImport(GLU)] public static extern void gluQuadricNormals(IntPtr quad, uint normal);
        [DllImport(GLU)] public static extern void gluQuadricOrientation(IntPtr quad, uint orientation);
        /// <summary>
        /// Builds the cylinder along +z from 0 to height in the current modelview space, with
        /// slices around the axis and stacks along it.
        /// </summary>
        [DllImport(GLU)] public static extern void gluCylinder(IntPtr quad, double baseRadius, double topRadius, double height, int slices, int stacks);
        [DllImport(GLU)] public static extern void gluDisk(IntPtr quad, double inner, double outer, int slices, int loops);
        [DllImport(GLU)] public static extern void gluLookAt(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ);
        /// <summary>
        /// Multiplies the current matrix, so callers select GL_PROJECTION and load the identity
        /// first. zNear must be positive.
        /// </summary>
        [DllImport(GLU)] public static extern void gluPerspective(double fovy, double aspect, double zNear, double zFar);

        /// <summary>
        /// Draws a cube with edge length size, centred on the origin of the current modelview.
        /// </summary>
        [DllImport(GLUT)] public static extern void glutSolidCube(double size);
    }
}
