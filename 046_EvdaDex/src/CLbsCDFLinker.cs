/*
 * Links a splice designer object (CLRFDAASHTOSpliceDesigner) to a connection design framework, and
 * renders that framework's connections into an off-screen OpenGL bitmap. Connect creates the
 * framework and loads the component libraries that sit beside the executable. It then fills the
 * framework's database from the designer's catalog lists. AssignConnections builds model joints
 * from the designer's members and forces, matches templates to them and copies the designer's
 * splice criteria into each web or flange splice connection. Design, Optimise, the report methods
 * and the connection pad all work on the one shared connection list, so Connect must run before
 * them. Render3D lazily creates one GDI DIB section with an OpenGL context bound to it and draws a
 * connection through ConnectionDrawer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.DataRepository;
using static EvdaDex.CLRFDSpliceDesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using ConnectionVisualization;
using Form = System.Windows.Forms.Form;
using Application = System.Windows.Forms.Application;
using SteelFrameConnectionElements.Reports;
using AASHTOConnectionDesign;
using AASHTOConnectionDesign.Connections;
using System.IO;
using System.Windows.Forms;


namespace EvdaDex
{
    /// <summary>
    /// Each linker holds one framework instance, one connection list and one rendering canvas. The
    /// designer handed to the constructor supplies all member data, catalogs, criteria and forces,
    /// and each member getter falls back to a neutral default when that designer is null.
    /// </summary>
    public class CLbsCDFLinker
    {
        #region File Printing
        //Public Enums
        public enum EDrawingType
        {
            /// <summary>
            /// Draw3D picks dtWireFrame when an outline is requested and dt3D otherwise.
            /// </summary>
            dt3D,
            dtWireFrame,
            dtDxf
        }
        #endregion

        /// <summary>
        /// Bitmap that was selected into m_hBmpDC before the DIB section. CloseOldBMPCanvas selects
        /// it back so that the DIB is no longer selected when it is deleted.
        /// </summary>
        private IntPtr m_hBMPOld = IntPtr.Zero;
        /// <summary>
        /// Handle of the DIB section that OpenGL draws into. Render3D hands it back wrapped in a
        /// CBitmapCallback.
        /// </summary>
        private IntPtr m_hBmpDIB = IntPtr.Zero;
        /// <summary>
        /// Pointer to the DIB's pixel bits, filled by CreateDIBSection through its out parameter.
        /// </summary>
        private IntPtr m_pDIBBytes = IntPtr.Zero;
        /// <summary>
        /// Memory device context that holds the DIB; the pixel format and the GL context are both
        /// bound to this DC.
        /// </summary>
        private IntPtr m_hBmpDC = IntPtr.Zero;
        /// <summary>
        /// Width and height last passed to CreateDIBSection, stored as doubles.
        /// </summary>
        private double m_DIBHeight = 0;
        private double m_DIBWidth = 0;
        /// <summary>
        /// GL rendering context that CreateImageGLContext makes current on the calling thread. The
        /// GL calls in this class act on whatever context is current on their thread, so they
        /// belong on that thread.
        /// </summary>
        private IntPtr m_hGLContext = IntPtr.Zero;

        /// <summary>
        /// Set once the DIB and the GL context both exist. While it is true, Render3D reuses them,
        /// so the canvas keeps the size from the first successful call.
        /// </summary>
        private bool mBitmapCDFGraphicsInitialised = false;
        /// <summary>
        /// Configuration stored by SetConfiguration3D and passed to each Drawing3D that OnDraw3D
        /// creates.
        /// </summary>
        RRenderConfiguration mConfiguration3D = null;
        private bool mShowEquations = false;
        private string mCDFTexturePath = "";
        /// <summary>
        /// Defaults to the TEMP environment variable. CreateConnectionInterfaceConfiguration
        /// returns null while this value is null.
        /// </summary>
        private string mCDFHTMLFilesPath = Environment.GetEnvironmentVariable("temp");

        CLRFDAASHTOSpliceDesigner mLRFDSpliceDesigner = null;

        /// <summary>
        /// Framework root created by InitializeCDF. Its Configuration, Factory and Database are
        /// read from here, so most members need it to exist first.
        /// </summary>
        private ConnectionDesignFramework.ICDF mCDF;
        /// <summary>
        /// Connection list created in Connect; every design, report, assignment and repository call
        /// goes through it.
        /// </summary>
        private ConnectionDesignFramework.Framework.IConnections mConnections;
        private ConnectionDesignFramework.IConfiguration mConfiguration;
        /// <summary>
        /// Replaced with a new assigner on each AssignConnections call.
        /// </summary>
        private ConnectionDesignFramework.Framework.IConnectionAssigner mConnectionAssigner;
        /// <summary>
        /// Loaded by InitializeSteelFrame. AddSections, AddMaterials and AddBolts do nothing while
        /// it is null, and GetDatabase returns null. CreateModelJoints also needs its
        /// ModelJointFactory.
        /// </summary>
        private SteelFrameConnectionElements.ISteelFrameConnectionElements mSteelFrame;
        /// <summary>
        /// Supplies the model joint factory that CreateModelJointDesignSupportBeamAASHTO uses to
        /// build design support beams.
        /// </summary>
        private AASHTOConnectionDesign.IAASHTOConnectionDesign mAASHTOConnectionDesign;
        /// <summary>
        /// Template repository that the Templates getter builds once and then caches here.
        /// </summary>
        private Bentley.SXPlatform.Core.DataRepository.IDataRepository mTemplates;
        private ConnectionDesignFramework.Framework.IFactory mFactory;
        private ConnectionVisualization.IConnectionVisualization mConnectionVisualization;

        /// <summary>
        /// Returns null only when both sizes are zero; a single zero size still goes ahead. On the
        /// first call it creates a 24-bit DIB and binds a GL context to it. The flag stays false if
        /// either step fails, so the next call tries the setup again. Each call then sets the pixel
        /// format, resets the GL state from the configuration, draws, and returns the same DIB
        /// handle.
        /// </summary>
        public IBitmapCallback Render3D(Guid ID, int Width, int Height, Color BackgoundColor, IRendering3DConfiguration RenderingConfiguration, bool Transparent, bool OutLine)
        {
            if (Width == 0 && Height == 0)
                return null;

            if (!mBitmapCDFGraphicsInitialised)
            {
                // CreateDIBSection releases any earlier canvas first, so a retry after a failed
                // setup starts from zeroed handles. The field handles are passed as out arguments
                // and are overwritten directly.
                CreateDIBSection(Width, Height, 24, out m_hBmpDIB, out m_pDIBBytes, out m_hBmpDC);
                mBitmapCDFGraphicsInitialised = m_hBmpDIB != IntPtr.Zero && CreateOpenGLView();
            }
            this.SetImagePixelFormat(this.m_hBmpDC);

            // InitializeOpenGL reads the axes and zoom of RenderingConfiguration, so this path
            // needs a non-null configuration even though CreateConfiguration accepts null.
            InitializeOpenGL(RenderingConfiguration);

            // The drawing data bundles the size, background, DIB, DC, GL context and texture
            // folder. The transparency and outline flags are handed on to Draw3D, which uses them
            // to choose the drawer mode.
            Draw3D(ID, new RDrawingData(Width, Height, BackgoundColor, this.m_hBmpDIB, false, false, this.m_hBmpDC, this.m_hGLContext, this.CDFTexturePath), CreateConfiguration(RenderingConfiguration),
                   Transparent, OutLine);
            return new CBitmapCallback(this.m_hBmpDIB);
        }



        /// <summary>
        /// Resets the GL state for one frame and draws nothing itself. It clears color and depth
        /// and sets a 45-degree perspective. It places a camera whose distance scales with
        /// ZoomFactor, rotates the model to the orientation given by the UX, UY and UZ axes, and
        /// sets up one light with color-driven front-face materials.
        /// </summary>
        public void InitializeOpenGL(IRendering3DConfiguration RenderingConfiguration)
        {
            // Clears to a dark blue with full alpha. The depth buffer is cleared as well, so no
            // depth values from the previous frame remain.
            OpenGLWin32Defs.glClearColor(0.05f, 0.05f, 0.3f, 1.0f);  //BLUE with ALFA
            OpenGLWin32Defs.glClear(OpenGLWin32Defs.GL_COLOR_BUFFER_BIT | OpenGLWin32Defs.GL_DEPTH_BUFFER_BIT);
            int[] params1 = new int[4];
            // Reads the current viewport and sets it again with its origin at 0,0, keeping its
            // width and height. The aspect ratio of the perspective below comes from that width
            // and height.
            OpenGLWin32Defs.glGetIntegerv(OpenGLWin32Defs.GL_VIEWPORT, params1);
            int viewportx = params1[0];
            int viewporty = params1[1];
            int viewportwidth = params1[2];
            int viewportheight = params1[3];
            OpenGLWin32Defs.glViewport(0, 0, viewportwidth, viewportheight);

            // Select projection matrix
            OpenGLWin32Defs.glMatrixMode(OpenGLWin32Defs.GL_PROJECTION);
            // Reset matrix
            OpenGLWin32Defs.glLoadIdentity();
            // Projection operation
            OpenGLWin32Defs.gluPerspective(45.0, viewportwidth / (double)viewportheight, 1.0, 400.0);

            // Select modelview matrix
            OpenGLWin32Defs.glMatrixMode(OpenGLWin32Defs.GL_MODELVIEW);
            // Reset matrix
            OpenGLWin32Defs.glLoadIdentity();

            double[] rotx = { RenderingConfiguration.UX.x, RenderingConfiguration.UY.x, RenderingConfiguration.UZ.x, 0,
                              RenderingConfiguration.UX.y, RenderingConfiguration.UY.y, RenderingConfiguration.UZ.y, 0,
                              RenderingConfiguration.UX.z, RenderingConfiguration.UY.z, RenderingConfiguration.UZ.z, 0,
                              0,0,0,1};

            double x_rot, y_rot, z_rot;

            x_rot = 0.0f;
            y_rot = 0.0f;
            z_rot = 0.0f;

            // The three axes are the columns of a rotation matrix, which is split here into X, Y
            // and Z angles; UZ.x is the sine of the Y angle. When UZ.x reaches +1 or -1 (Y at ±90
            // degrees), the X and Z angles cannot be told apart. In that case Z is set to 0 and X
            // takes the whole remaining turn, computed from UX.y and UY.y.
            if (RenderingConfiguration.UZ.x < 1.0)
            {
                if (RenderingConfiguration.UZ.x > -1.0)
                {
                    // Example: with UX=(1,0,0), UY=(0,1,0) and UZ=(0,0,1), y_rot = asin(0) = 0,
                    // x_rot = atan2(0,1) = 0 and z_rot = atan2(0,1) = 0, so the model is not
                    // rotated.
                    y_rot = Math.Asin(RenderingConfiguration.UZ.x);
                    x_rot = Math.Atan2(-RenderingConfiguration.UZ.y, RenderingConfiguration.UZ.z);
                    z_rot = Math.Atan2(-RenderingConfiguration.UY.x, RenderingConfiguration.UX.x);
                }
                else
                {
                    y_rot = -Math.PI / 2.0;
                    x_rot = -Math.Atan2(RenderingConfiguration.UX.y, RenderingConfiguration.UY.y);
                    z_rot = 0.0;
                }
            }
            else
            {
                y_rot = Math.PI / 2.0;
                x_rot = -Math.Atan2(RenderingConfiguration.UX.y, RenderingConfiguration.UY.y);
                z_rot = 0.0;
            }

            // Zoom
            double zoom = 200.0 * RenderingConfiguration.ZoomFactor;
            // The eye sits at (-0.1z, -0.07z, -z) and looks straight along +Z at the same X and Y,
            // with Y up. With ZoomFactor 1, z = 200, so the eye is at (-20,-14,-200) and the
            // target at (-20,-14,0). At ZoomFactor 2 the target plane is 400 away, which is the
            // far clip distance set above.
            OpenGLWin32Defs.gluLookAt(-zoom * 0.1, -zoom * 0.07, -zoom, -zoom * 0.1, -zoom * 0.07, 0, 0, 1, 0);

            // Use the model from the user's perspective as rotation origin
            OpenGLWin32Defs.glRotated(x_rot * 180.0 / Math.PI, 1.0, 0.0, 0.0);
            // With the X turn above, these calls build Rx·Ry·Rz, with the angles converted from
            // radians to the degrees that glRotated takes. For the angles extracted earlier, that
            // product equals the matrix whose columns are UX, UY and UZ.
            OpenGLWin32Defs.glRotated(y_rot * 180.0 / Math.PI, 0.0, 1.0, 0.0);
            OpenGLWin32Defs.glRotated(z_rot * 180.0 / Math.PI, 0.0, 0.0, 1.0);


            // Light parameters
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_LIGHTING);
            // Alpha blending is needed for transparent drawing: each new fragment is mixed as
            // source times alpha plus destination times one minus alpha.
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_BLEND);
            OpenGLWin32Defs.glBlendFunc(OpenGLWin32Defs.GL_SRC_ALPHA, OpenGLWin32Defs.GL_ONE_MINUS_SRC_ALPHA);

            OpenGLWin32Defs.glShadeModel(OpenGLWin32Defs.GL_SMOOTH);

            // Depth
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_DEPTH_TEST);
            // LEQUAL lets a fragment at exactly the stored depth pass. Geometry drawn later at the
            // same depth as earlier geometry therefore still shows.
            OpenGLWin32Defs.glDepthFunc(OpenGLWin32Defs.GL_LEQUAL);

            // Light and material
            float[] AmbientLight = { 0.5f, 0.5f, 0.5f, 1.0f };
            float[] DiffuseLight = { 0.4f, 0.4f, 0.4f, 1.0f };
            float[] SpecularLight = { 0.6f, 0.6f, 0.6f, 0.1f };
            // A fourth component of 0 makes light 0 a directional light along (50, 25, 250) rather
            // than a point light at that position.
            float[] LightPosition = { 50.0f, 25.0f, 250.0f, 0.0f };
            float[] MaterialEmission = { 6f, 0.0f, 0.0f, 1.0f };
            float[] MaterialSpecular = { 1.0f, 1.0f, 1.0f, 1.0f };
            OpenGLWin32Defs.glLightfv(OpenGLWin32Defs.GL_LIGHT0, OpenGLWin32Defs.GL_DIFFUSE, AmbientLight);
            OpenGLWin32Defs.glLightfv(OpenGLWin32Defs.GL_LIGHT0, OpenGLWin32Defs.GL_AMBIENT, DiffuseLight);
            OpenGLWin32Defs.glLightfv(OpenGLWin32Defs.GL_LIGHT0, OpenGLWin32Defs.GL_SPECULAR, SpecularLight);
            OpenGLWin32Defs.glLightfv(OpenGLWin32Defs.GL_LIGHT0, OpenGLWin32Defs.GL_POSITION, LightPosition);
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_LIGHT0);

            // With color material enabled, each glColor call sets the ambient and diffuse material
            // of front faces, so parts are lit in the colors they are drawn with.
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_COLOR_MATERIAL);

            OpenGLWin32Defs.glColorMaterial(OpenGLWin32Defs.GL_FRONT, OpenGLWin32Defs.GL_AMBIENT_AND_DIFFUSE);
            // Shininess 100 on OpenGL's 0 to 128 scale gives small, tight highlights together with
            // the white specular set next.
            OpenGLWin32Defs.glMateriali(OpenGLWin32Defs.GL_FRONT, OpenGLWin32Defs.GL_SHININESS, 100);
            OpenGLWin32Defs.glMaterialfv(OpenGLWin32Defs.GL_FRONT, OpenGLWin32Defs.GL_SPECULAR, MaterialSpecular);
        }



        /// <summary>
        /// Draws a full-viewport quad behind the scene. Identity projection and modelview matrices
        /// put the corners at ±1 in clip space. Lighting and depth testing are off while the quad
        /// is drawn, so it is not shaded and does not hide later geometry; both are switched back
        /// on afterwards. Only the projection matrix is pushed and popped, so the modelview is left
        /// as identity.
        /// </summary>
        private void DrawFancyBackground()
        {
            // Create fancy background
            double r1, g1, b1, r2, g2, b2;
            r1 = 39;
            g1 = 65;
            b1 = 91;
            r2 = 39;
            g2 = 65;
            b2 = 91;


            // Select projection matrix
            OpenGLWin32Defs.glMatrixMode(OpenGLWin32Defs.GL_PROJECTION);
            // Save current matrix
            OpenGLWin32Defs.glPushMatrix();

            // Reset matrix
            OpenGLWin32Defs.glLoadIdentity();


            // Select modelview matrix
            OpenGLWin32Defs.glMatrixMode(OpenGLWin32Defs.GL_MODELVIEW);
            // Reset matrix
            OpenGLWin32Defs.glLoadIdentity();

            // Invalid scene's lightning and depth reading
            OpenGLWin32Defs.glDisable(OpenGLWin32Defs.GL_LIGHTING);
            OpenGLWin32Defs.glDisable(OpenGLWin32Defs.GL_DEPTH_TEST);

            // Draw a viewport size quad
            OpenGLWin32Defs.glBegin(OpenGLWin32Defs.GL_QUADS);
            OpenGLWin32Defs.glColor3d(r2, g2, b2);
            OpenGLWin32Defs.glVertex2d(-1.0, -1);
            OpenGLWin32Defs.glVertex2d(1.0, -1);

            OpenGLWin32Defs.glVertex3d(r1, g1, b1);
            OpenGLWin32Defs.glVertex2d(1.0, 1.0);
            OpenGLWin32Defs.glVertex2d(-1.0, 1.0);
            OpenGLWin32Defs.glEnd();

            // Enable scene's lightning and depth reading
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_LIGHTING);
            OpenGLWin32Defs.glEnable(OpenGLWin32Defs.GL_DEPTH_TEST);

            // Restore saved conformation matrix
            OpenGLWin32Defs.glMatrixMode(OpenGLWin32Defs.GL_PROJECTION);
            // Restore matrix
            OpenGLWin32Defs.glPopMatrix();
        }




        /// <summary>
        /// Shows the current DIB in a non-modal TestForm. FromHbitmap builds a GDI+ Bitmap from the
        /// DIB handle, so m_hBmpDIB must be a live handle when this runs.
        /// </summary>
        private void TestShowBitmap()
        {
            Bitmap bmp = System.Drawing.Image.FromHbitmap(m_hBmpDIB);
            TestForm form = new TestForm();
            form.testPictureControl.Image = bmp;
            form.Show();
        }


        /// <summary>
        /// Outline requests select wireframe drawing, and everything else is drawn shaded. A new
        /// drawer is built on each call with this linker and the connection ID, and its
        /// transparency flag is set before it draws with the given data and configuration.
        /// </summary>
        private void Draw3D(Guid ID, RDrawingData DrawingData, RRenderConfiguration Configuration3D, bool Transparent, bool OutLine)
        {
            EDrawingType drawingType;
            if (OutLine)
            {
                drawingType = EDrawingType.dtWireFrame;
            }
            else
            {
                drawingType = EDrawingType.dt3D;
            }
            ConnectionDrawer connectionDrawer = new ConnectionDrawer(drawingType, ID, this);

            connectionDrawer.EnableTransparency = Transparent;
            connectionDrawer.Draw(DrawingData, Configuration3D);
        }

        /// <summary>
        /// Converts the caller's interface into an RRenderConfiguration value: the pan offsets, the
        /// three axis vectors copied component by component into xyz, the zoom factor and the zoom
        /// text. A null input maps to null.
        /// </summary>
        private RRenderConfiguration CreateConfiguration(IRendering3DConfiguration RenderingConfiguration)
        {
            if (RenderingConfiguration == null)
            {
                return null;
            }
            else
            {
                return new RRenderConfiguration(RenderingConfiguration.PanDelta.X, RenderingConfiguration.PanDelta.Y,
                    new xyz(RenderingConfiguration.UX.x, RenderingConfiguration.UX.y, RenderingConfiguration.UX.z),
                    new xyz(RenderingConfiguration.UY.x, RenderingConfiguration.UY.y, RenderingConfiguration.UY.z),
                    new xyz(RenderingConfiguration.UZ.x, RenderingConfiguration.UZ.y, RenderingConfiguration.UZ.z),
                    RenderingConfiguration.ZoomFactor, RenderingConfiguration.ZoomText);
            }
        }


        /// <summary>
        /// Releases the canvas in dependency order: it restores the DC's original bitmap, deletes
        /// the DIB, deletes the DC and deletes the GL context, then zeroes the handles. Each step
        /// is skipped when its handle is zero, so it can also run on a fresh linker.
        /// </summary>
        private void CloseOldBMPCanvas()
        {
            if (m_hBMPOld != IntPtr.Zero)
            {
                // A bitmap that is still selected into a DC cannot be deleted, so the original
                // bitmap is put back before DeleteObject runs.
                Win32APIDefs.SelectObject(m_hBmpDC, m_hBMPOld);
            }
            if (m_hBmpDIB != IntPtr.Zero)
            {
                Win32APIDefs.DeleteObject(m_hBmpDIB);
            }
            if (m_hBmpDC != IntPtr.Zero)
            {
                Win32APIDefs.DeleteDC(m_hBmpDC);
                m_hBmpDC = IntPtr.Zero;
            }
            if (m_hGLContext != IntPtr.Zero)
            {
                OpenGLWin32Defs.wglDeleteContext(m_hGLContext);
                m_hGLContext = IntPtr.Zero;
            }

            InitBitmapObject();
        }

        /// <summary>
        /// Zeroes the handles only and frees nothing. CloseOldBMPCanvas calls it after the objects
        /// have been released.
        /// </summary>
        private void InitBitmapObject()
        {
            m_hBmpDIB = IntPtr.Zero;
            m_pDIBBytes = IntPtr.Zero;
            m_hBmpDC = IntPtr.Zero;
            m_hGLContext = IntPtr.Zero;
        }

        /// <summary>
        /// Builds a new memory DC and a DIB section of the given size and bit depth, and selects
        /// the DIB into the DC. It returns both handles and the pixel pointer through out
        /// parameters. If the DIB cannot be created, the DC still exists and nothing is selected
        /// into it.
        /// </summary>
        private void CreateDIBSection(int Width, int Height, short NoOfBits, out IntPtr hBmpDIB, out IntPtr pBytes, out IntPtr hDC)
        {
            CloseOldBMPCanvas();   // OK so we are creating a new canvas so close the old canvas

            Win32APIDefs.BITMAPINFO binfo;

            binfo = new Win32APIDefs.BITMAPINFO();
            // 40 is the byte size of BITMAPINFOHEADER, which Windows reads to tell the header
            // version.
            binfo.bmiHeader.biSize = 40;
            // Rounds the width up to a multiple of 4 pixels. Example: a width of 101 gives
            // (808+31) & ~31 = 832, and 832 shifted right by 3 is 104. A 24-bit row of 104 pixels
            // is 312 bytes, already a multiple of 4, so the rows need no padding.
            binfo.bmiHeader.biWidth = ((Width * 8 + 31) & ~31) >> 3; // Round up to multiple of 4. 
            // A positive height makes a bottom-up DIB, whose first row in memory is the bottom row
            // of the image.
            binfo.bmiHeader.biHeight = Height;
            binfo.bmiHeader.biPlanes = 1;
            binfo.bmiHeader.biBitCount = NoOfBits;
            binfo.bmiHeader.biCompression = (uint)Win32APIDefs.BitmapCompressionMode.BI_RGB;
            binfo.bmiHeader.biSizeImage = 0;
            binfo.bmiHeader.biXPelsPerMeter = 10000;
            binfo.bmiHeader.biYPelsPerMeter = 10000;
            binfo.bmiHeader.biClrUsed = 0;
            binfo.bmiHeader.biClrImportant = 0;
            // A null argument gives a memory DC compatible with the screen.
            hDC = Win32APIDefs.CreateCompatibleDC(IntPtr.Zero);
            hBmpDIB = Win32APIDefs.CreateDIBSection(hDC, ref binfo, (uint)Win32APIDefs.DIB_Color_Mode.DIB_RGB_COLORS, out pBytes, IntPtr.Zero, 0);

            m_DIBHeight = Height;
            m_DIBWidth = Width;

            if (hBmpDIB != IntPtr.Zero)
            {
                // The bitmap selected before is kept so that CloseOldBMPCanvas can restore it.
                m_hBMPOld = Win32APIDefs.SelectObject(hDC, hBmpDIB);
            }

        }

        /// <summary>
        /// Asks for a pixel format that lets both OpenGL and GDI draw into a bitmap: RGBA with 24
        /// color bits and 24 depth bits, and no alpha, stencil, accumulation or auxiliary buffers.
        /// The result is false only when SetPixelFormat rejects the chosen format.
        /// </summary>
        private bool SetImagePixelFormat(IntPtr hDC)
        {
            int nPixelFormat;
            Win32APIDefs.PIXELFORMATDESCRIPTOR pfd;

            pfd = new Win32APIDefs.PIXELFORMATDESCRIPTOR();
            // 40 is the byte size of PIXELFORMATDESCRIPTOR.
            pfd.nSize = 40;
            pfd.nVersion = 1;
            pfd.dwFlags = Win32APIDefs.PFD_DRAW_TO_BITMAP |
                        Win32APIDefs.PFD_SUPPORT_OPENGL |
                        Win32APIDefs.PFD_SUPPORT_GDI;
            pfd.iPixelType = (byte)Win32APIDefs.PixelType.PFD_TYPE_RGBA;
            pfd.cColorBits = 24;
            pfd.cRedBits = 0;
            pfd.cRedShift = 0;
            pfd.cGreenBits = 0;
            pfd.cGreenShift = 0;
            pfd.cBlueBits = 0;
            pfd.cBlueShift = 0;
            pfd.cAlphaBits = 0;
            pfd.cAlphaShift = 0;
            pfd.cAccumBits = 0;
            pfd.cAccumRedBits = 0;
            pfd.cAccumGreenBits = 0;
            pfd.cAccumBlueBits = 0;
            pfd.cAccumAlphaBits = 0;
            pfd.cDepthBits = 24;
            pfd.cStencilBits = 0;
            pfd.cAuxBuffers = 0;
            pfd.iLayerType = (int)Win32APIDefs.LayerType.PFD_MAIN_PLANE;
            pfd.bReserved = 0;
            pfd.dwLayerMask = 0;
            pfd.dwVisibleMask = 0;
            pfd.dwDamageMask = 0;

            // ChoosePixelFormat returns the index of the closest format the device supports, or 0
            // when none fits.
            nPixelFormat = Win32APIDefs.ChoosePixelFormat(hDC, ref pfd);

            //OK Set the Pixel format
            if (!Win32APIDefs.SetPixelFormat(hDC, nPixelFormat, ref pfd))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the GL context on the DC and makes it current. If creation fails, the pixel
        /// format is set again and creation is retried once. False means either a second failure or
        /// a failure of wglMakeCurrent, and in the latter case the context is still stored in
        /// m_hGLContext.
        /// </summary>
        private bool CreateImageGLContext(IntPtr hDC)
        {
            //Create an OpenGL rendering context.
            m_hGLContext = OpenGLWin32Defs.wglCreateContext(hDC);

            if (m_hGLContext == IntPtr.Zero)
            {
                SetImagePixelFormat(hDC);
                m_hGLContext = OpenGLWin32Defs.wglCreateContext(hDC);
                if (m_hGLContext == IntPtr.Zero)
                {
                    return false;
                }
            }

            // Make it the calling thread's current rendering context.
            if (OpenGLWin32Defs.wglMakeCurrent(hDC, m_hGLContext) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The pixel format has to be set on the DC before a GL context can be created there, so
        /// the two steps run in this order. Either failure returns false, which leaves
        /// mBitmapCDFGraphicsInitialised false in Render3D.
        /// </summary>
        private bool CreateOpenGLView()
        {
            // Create an OpenGL view that draws into the DIB section.

            if (! SetImagePixelFormat(this.m_hBmpDC)) return false;

            if (! CreateImageGLContext(this.m_hBmpDC)) return false;

            return true; 
        }

        /// <summary>
        /// Draws the test scene into the current context. Nothing appears until Render3D has set up
        /// the canvas.
        /// </summary>
        private void CreateAndRenderTestImage(int Width, int Height)
        {
            RenderImage();
        }

        /// <summary>
        /// Draws the test cube only once the canvas is set up. The push and pop keep the 45-degree
        /// X tilt from leaking into later drawing, and glFlush sends the queued commands on to the
        /// bitmap.
        /// </summary>
        private void RenderImage()
        {
            // Render each frame of the animation.

            if (mBitmapCDFGraphicsInitialised && m_hBmpDIB != IntPtr.Zero)
            {
                OpenGLWin32Defs.glPushMatrix();

                OpenGLWin32Defs.glRotated(45, 1.0, 0.0, 0.0);
                OpenGLWin32Defs.glRotated(0, 0.0, 1.0, 0.0);
                OpenGLWin32Defs.glRotated(0, 0.0, 0.0, 1.0);

                OpenGLWin32Defs.glScaled(1.0, 1.0, 1.0);

                RenderPrimaryImage();

                // Complete any pending OpenGL rendering.
                OpenGLWin32Defs.glFlush();

                OpenGLWin32Defs.glPopMatrix();
            }
        }


        /// <summary>
        /// Draws a green solid cube with an edge of 130 inside its own matrix scope.
        /// </summary>
        private void RenderPrimaryImage()
        {
            double[] damping = new double[3], lightPos = new double[3];

            OpenGLWin32Defs.glPushMatrix();


            OpenGLWin32Defs.glColor3ub(0, 255, 0);
            OpenGLWin32Defs.glutSolidCube(130.0);

            OpenGLWin32Defs.glPopMatrix();
        }


        /// <summary>
        /// Returns a 500 by 500 white bitmap with a red diagonal starting at the top-left corner.
        /// The loops pass (y, x) to SetPixel, which still covers every pixel because the bitmap is
        /// square.
        /// </summary>
        private Bitmap CreateTestBitmap()
        {
            Bitmap bmp = new Bitmap(500, 500);

            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    bmp.SetPixel(y, x, System.Drawing.Color.White);
                }
            }
            for (int i = 0; i < bmp.Height; i++)
            {
                bmp.SetPixel(i, i, System.Drawing.Color.Red);
            }

            return bmp;
        }



        /// <summary>
        /// OnDraw3D reads this field at the moment it draws, so the configuration has to be set
        /// before a draw is triggered.
        /// </summary>
        public void SetConfiguration3D(RRenderConfiguration Configuration3D)
        {
            mConfiguration3D = Configuration3D;
        }

        /// <summary>
        /// Renders the connection through a Drawing3D callback built from the stored configuration.
        /// Nothing is drawn when the connection list does not exist or the connection does not pass
        /// validation.
        /// </summary>
        public void OnDraw3D(object Sender, Guid ConnectionGuid)
        {
            IDrawing3DCallback Drawing3D = new Drawing3D(mConfiguration3D);
            if (mConnections != null && mConnections.IsValid(ConnectionGuid))
            {
                mConnections.Render3D(ConnectionGuid, Drawing3D, true);
            }
        }

        /// <summary>
        /// Gets the connection's bounding box and widens every side by 20% of the largest absolute
        /// coordinate. Example: the box (-10,0,0) to (50,5,3) has 50 as its largest value, so the
        /// margin is 10 and the result is (-20,-10,-10) to (60,15,13). When the list is missing or
        /// no box is available, the out value stays null and false is returned.
        /// </summary>
        public bool OnGetDrawingLimits(object Sender, System.Guid ID, out RDrawingLimitsData DrawingLimitsData)
        {
            DrawingLimitsData = null;
            if (mConnections == null) return false;
            double x1 = 0f;
            double y1 = 0f;
            double z1 = 0f;
            double x2 = 0f;
            double y2 = 0f;
            double z2 = 0f;
            double deltaFactor = 0f;
            bool HaveLimits = mConnections.Render3DLimits(ID, out x1, out y1, out z1, out x2, out y2, out z2);

            // The same margin is used on all three axes. It comes from the single largest absolute
            // coordinate of either corner, so a flat box still gets depth on its thin axis.
            deltaFactor = 0.2 * Math.Max(Math.Abs(x1), Math.Max(Math.Abs(y1), Math.Max(Math.Abs(z1), Math.Max(Math.Abs(x2), Math.Max(Math.Abs(y2), Math.Abs(z2))))));
            x1 = x1 - deltaFactor;
            x2 = x2 + deltaFactor;
            y1 = y1 - deltaFactor;
            y2 = y2 + deltaFactor;
            z1 = z1 - deltaFactor;
            z2 = z2 + deltaFactor;

            // The widened box is only published when the framework reported limits; otherwise the
            // padded numbers are discarded.
            if (HaveLimits)
            {
                DrawingLimitsData = new RDrawingLimitsData(x1, y1, z1,
                                                           x2, y2, z2);
            }
            return HaveLimits;
        }

        #region CDFHTMLReport
        /// <summary>
        /// Delegate types for structured report output. Each one receives the girder index, splice
        /// location and connection ID, so a handler can tell which splice an item belongs to.
        /// </summary>
        public delegate void dgBegin(int girderIdx, int spliceLocation, int connectionID, EParagraphType Paragraph, string Name);
        public delegate void dgCapacity(int girderIdx, int spliceLocation, int connectionID, CDFLinkerCapacity Capacity);
        public delegate void dgWriteHeading(int girderIdx, int spliceLocation, int connectionID, string heading);
        public delegate void dgTitle(int girderIdx, int spliceLocation, int connectionID, string title, ETitleType titleType);
        public delegate void dgText(int girderIdx, int spliceLocation, int connectionID, string _text);
        public delegate void dgRatio(int girderIdx, int spliceLocation, int connectionID, string Title, double Ratio);
        public delegate void dgIntermediateResult(int girderIdx, int spliceLocation, int connectionID, IntermediateResult IntermediateResult);
        public delegate void dgEquations(int girderIdx, int spliceLocation, int connectionID, string Title, RDesignLog DesignLog);
        public delegate void dgIntegerCheck(int girderIdx, int spliceLocation, int connectionID, IntegerCheck IntegerCheck);
        public delegate void dgDoubleCheck(int girderIdx, int spliceLocation, int connectionID, DoubleCheck DoubleCheck);
        public delegate void dgDataTable(int girderIdx, int spliceLocation, int connectionID, string Name, IDataTable Data);
        public delegate void dgDataValue(int girderIdx, int spliceLocation, int connectionID, string Data, string Value);
        public delegate void dgEnd(int girderIdx, int spliceLocation, int connectionID);
        /// <summary>
        /// Set these handlers before calling GetDesignReport, which copies all of them onto its
        /// reporter at the start of each report.
        /// </summary>
        public dgBegin FunctionBegin { get; set; }
        public dgCapacity FunctionCapacity { get; set; }
        public dgWriteHeading FunctionWriteHeading { get; set; }
        public dgTitle FunctionTitle { get; set; }
        public dgText FunctionText { get; set; }
        public dgRatio FunctionRatio { get; set; }
        public dgIntermediateResult FunctionIntermediateResult { get; set; }
        public dgEquations FunctionEquations { get; set; }
        public dgIntegerCheck FunctionIntegerCheck { get; set; }
        public dgDoubleCheck FunctionDoubleCheck { get; set; }
        public dgDataTable FunctionDataTable { get; set; }
        public dgDataValue FunctionDataValue { get; set; }
        public dgEnd FunctionEnd { get; set; }
        #endregion


        /// <summary>
        /// Read by DesignReport and GetDesignReport when they set up a reporter, to decide whether
        /// equations appear in the report.
        /// </summary>
        public bool ShowEquations { get => mShowEquations; set => mShowEquations = value; }
        /// <summary>
        /// Forwards to the framework configuration's folder. Until Connect has set mConfiguration,
        /// it reads as "" and ignores writes.
        /// </summary>
        public string ReportImagesFolderPath
        {
            get
            {
                if (mConfiguration != null)
                {
                    return mConfiguration.ReportImagesFolderPath;
                }
                return "";
            }
            set
            {
                if (mConfiguration != null)
                {
                    mConfiguration.ReportImagesFolderPath = value;
                }
            }
        }

        /// <summary>
        /// Folder handed to the connection pad configuration; see mCDFHTMLFilesPath for its default
        /// value.
        /// </summary>
        public string CDFHTMLFilesPath { get => mCDFHTMLFilesPath; set => mCDFHTMLFilesPath = value; }
        public string CDFTexturePath { get => mCDFTexturePath; set => mCDFTexturePath = value; }
        /// <summary>
        /// Replacing the designer after Connect does not refill the framework database.
        /// LoadDatabase has to run again to register the new designer's catalogs.
        /// </summary>
        public CLRFDAASHTOSpliceDesigner LRFDSpliceDesigner { get => mLRFDSpliceDesigner; set => mLRFDSpliceDesigner = value; }

        /// <summary>
        /// Only stores the value. AssignConnections returns its results without writing them here.
        /// </summary>
        public ConnectionDesignFramework.Framework.IAssignmentResults AssigmentResults
        {
            get => mAssignmentResults;
            set => mAssignmentResults = value;
        }

        /// <summary>
        /// Keyed first by an integer and then by connection Guid. ClearDesignResults empties both
        /// levels.
        /// </summary>
        public Dictionary<int, Dictionary<Guid, ConnectionDesignResults>> DictDesignResults
        {
            get => mDictDesignResults;
            set => mDictDesignResults = value;
        }

        /// <summary>
        /// Application name shown by the connection pad, passed through
        /// CreateConnectionInterfaceConfiguration.
        /// </summary>
        string mApplicationName = "Leap Bridge Steel";
        MemberForces ZEROFORCE = new MemberForces(0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f);
        MemberAngles ZEROANGLES = new MemberAngles(0.0f, 0.0f, 0.0f);

        Dictionary<int, Dictionary<Guid, ConnectionDesignResults>> mDictDesignResults = new Dictionary<int, Dictionary<Guid, ConnectionDesignResults>>();
        /// <summary>
        /// Only stores the designer. The framework, components and connection list stay null until
        /// Connect runs.
        /// </summary>
        public CLbsCDFLinker(CLRFDAASHTOSpliceDesigner _LRFDSpliceDesignData)
        {
            mLRFDSpliceDesigner = _LRFDSpliceDesignData;
        }

        // Steel Frame connection methods

        public void Connect(string ComponentsPath)
        {
            // The framework has to exist first, because the three component loaders do nothing
            // without mCDF. Configuration, factory and the connection list are read after the
            // components are loaded. LoadDatabase comes last because its table builders need both
            // the steel frame component and the database.
            InitializeCDF();
            InitializeConnectionVisualization();
            InitializeSteelFrame(ComponentsPath);
            InitializeAASHTOConnectionDesign(ComponentsPath);
            InitializeAASHTOConnectionDesignVM(ComponentsPath);
            mConfiguration = mCDF.Configuration;
            mFactory = mCDF.Factory;
            mConnections = mFactory.CreateConnectionsList();
            LoadDatabase();
        }

        /// <summary>
        /// Hands the designer's material, concrete, section, built-up section and bolt lists to the
        /// framework database through a callback, then registers the same entries as named tables.
        /// Returns early when no designer is set.
        /// </summary>
        public void LoadDatabase()
        {
            CDFLinkerDatabaseCallback databaseCallback = null;
            if (mLRFDSpliceDesigner == null)
                return;

            databaseCallback = new CDFLinkerDatabaseCallback(mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseMaterialList, mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseConcreteMaterialList,
                    mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseSectionList, mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseBuiltupSectionList, mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseBoltList);

            if (databaseCallback == null)
                return;
            mCDF.Database.Connect(databaseCallback);

            AddSections();
            AddMaterials();
            AddBolts();
            AddWelds();
        }

        void AddSections()
        {
            if (mSteelFrame == null || mCDF.Database == null || mLRFDSpliceDesigner == null)
                return;
            int dataBaseID = mCDF.Database.AddDataBase("Default", null, DataBaseElementType.Section);
            int tableID = mCDF.Database.AddTable(dataBaseID, "I Sections", null, DataBaseElementType.Section);
            int id = -1;
            foreach (var it in mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseSectionList)
            {
                if (it.Value != null)
                {
                    id++;
                    mCDF.Database.AddSection(dataBaseID, tableID, id, it.Value.Name, SectionShapes.I);
                }
            }
            tableID = mCDF.Database.AddTable(dataBaseID, "Builtup I Sections", null, DataBaseElementType.Section);
            foreach (var it in mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseBuiltupSectionList)
            {
                if (it.Value != null)
                {
                    id++;
                    mCDF.Database.AddSection(dataBaseID, tableID, id, it.Value.Name, SectionShapes.I);
                }
            }
        }

        /// <summary>
        /// Steel and concrete go into separate tables of one material database. Unlike sections,
        /// the ID counter restarts at 0 for the concrete table, so IDs are unique only within a
        /// table. Null entries are skipped without using up an ID.
        /// </summary>
        void AddMaterials()
        {
            if (mSteelFrame == null || mCDF.Database == null || mLRFDSpliceDesigner == null)
                return;
            int dataBaseID = mCDF.Database.AddDataBase("Default", null, DataBaseElementType.Material);
            int tableID = mCDF.Database.AddTable(dataBaseID, "Steel", null, DataBaseElementType.Material);

            int id = -1;
            foreach (var it in mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseMaterialList)
            {
                if (it.Value != null)
                {
                    id++;
                    mCDF.Database.AddMaterial(dataBaseID, tableID, id, it.Value.Name, MaterialTypes.Steel);
                }
            }
            tableID = mCDF.Database.AddTable(dataBaseID, "Concrete", null, DataBaseElementType.Material);
            id = -1;
            foreach (var it in mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseConcreteMaterialList)
            {
                if (it.Value != null)
                {
                    id++;
                    mCDF.Database.AddMaterial(dataBaseID, tableID, id, it.Value.Name, MaterialTypes.Concrete);
                }
            }
        }
        /// <summary>
        /// Registers each non-null bolt from the designer's list by name, in a single bolt table of
        /// one database.
        /// </summary>
        void AddBolts()
        {
            if (mSteelFrame == null || mCDF.Database == null || mLRFDSpliceDesigner == null)
                return;
            int dataBaseID = mCDF.Database.AddDataBase("Default", null, DataBaseElementType.Bolt);
            int tableID = mCDF.Database.AddTable(dataBaseID, "AASHTO", null, DataBaseElementType.Bolt);
            int id = -1;
            foreach (var it in mLRFDSpliceDesigner.CriteriaSpliceOnly.DatabaseBoltList)
            {
                if (it.Value != null)
                {
                    id++;
                    mCDF.Database.AddBolt(dataBaseID, tableID, 0, it.Value.Name);
                }
            }
        }
        /// <summary>
        /// Registers one weld entry in one table of a weld database. It reads nothing from the
        /// designer.
        /// </summary>
        void AddWelds()
        {
            int dataBaseID = mCDF.Database.AddDataBase("Default", null, DataBaseElementType.Weld);
            int tableID = mCDF.Database.AddTable(dataBaseID, "AISC", null, DataBaseElementType.Weld);
            mCDF.Database.AddWeld(dataBaseID, tableID, 0, "Fake WELD");
            
        }

        /// <summary>
        /// Creates a new framework instance on every call, replacing any earlier one together with
        /// its database.
        /// </summary>
        public void InitializeCDF()
        {
            mCDF = new ConnectionDesignFramework.CDF();
            // The framework reads the catalog's values (sections, materials, bolts) in its units,
            // and the designer's catalog is in kip and inch.
            mCDF.Configuration.Units = EUnits.kip_in;
        }

        /// <summary>
        /// Creates the visualization component that ShowConnectionPad uses.
        /// </summary>
        public void InitializeConnectionVisualization()
        {
            mConnectionVisualization = new ConnectionVisualization.ConnectionVisualizationClass();
        }

        /// <summary>
        /// Loads the steel frame component from the executable's folder. The as cast leaves the
        /// field null when the framework is missing or the loaded object does not implement the
        /// expected interface.
        /// </summary>
        public void InitializeSteelFrame(string ComponentsPath)
        {
            if (mCDF != null)
            {
                mSteelFrame = mCDF.LoadStructuralType(GetSteelFrameConnectionElementsPath(), "SteelFrameConnectionElements.SteelFrameConnectionElements") as SteelFrameConnectionElements.ISteelFrameConnectionElements;
            }
            else
            {
                mSteelFrame = null;
            }
        }

        /// <summary>
        /// Loads the design component the same way; its ModelJointFactory later builds the design
        /// support beams.
        /// </summary>
        public void InitializeAASHTOConnectionDesign(string ComponentsPath)
        {
            if (mCDF != null)
            {
                mAASHTOConnectionDesign = mCDF.LoadComponent(GetAASHTOConnectionDesignPath(), "AASHTOConnectionDesign.AASHTOConnectionDesign") as AASHTOConnectionDesign.IAASHTOConnectionDesign;
            }
            else
            {
                mAASHTOConnectionDesign = null;
            }
        }

        /// <summary>
        /// Loads the view-model component into the framework without keeping a reference to it
        /// here.
        /// </summary>
        public void InitializeAASHTOConnectionDesignVM(string ComponentsPath)
        {
            if (mCDF != null)
            {
                mCDF.LoadComponent(GetAASHTOConnectionVMDesignPath(), "AASHTOConnectionDesignVM.AASHTOConnectionDesignVM");
            }
        }

        /// <summary>
        /// Each component path is the DLL name joined to the application's base directory, so the
        /// DLLs must sit beside the running executable.
        /// </summary>
        public string GetSteelFrameConnectionElementsPath()
        {
            string fileName = "SteelFrameConnectionElements.dll";
            string workspaceFolder = AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(workspaceFolder, fileName);
        }

        public string GetAASHTOConnectionDesignPath()
        {
            string fileName = "AASHTOConnectionDesign.dll";
            string workspaceFolder = AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(workspaceFolder, fileName);
        }

        public string GetAASHTOConnectionVMDesignPath()
        {
            string fileName = "AASHTOConnectionDesignVM.dll";
            string workspaceFolder = AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(workspaceFolder, fileName);
        }

        /// <summary>
        /// Returns null for a connection that fails validation, so callers must check the result
        /// before reading it. Connect must have created the list before this is called.
        /// </summary>
        public IDesignResults Design(Guid ID)
        {
            if (mConnections.IsValid(ID))
            {
                return mConnections.Design(ID);
            }
            return null;
        }

        /// <summary>
        /// Collects errors only when the connection is not valid; a valid connection gives "". Each
        /// error becomes one line of the form "name : message" ending in a newline.
        /// </summary>
        public string Errors(Guid ID)
        {
            string errors = "";
            if (!mConnections.IsValid(ID))
            {
                IVariableErrors variableErrors = mConnections.Errors(ID);
                for (int i = 0; i < variableErrors.Count; i++)
                {
                    errors += string.Format("{0} : {1}\n", variableErrors[i].VariableName, variableErrors[i].ErrorMessage);
                }
            }
            return errors;
        }

        /// <summary>
        /// Optimisation runs only for valid connections. Invalid ones are left as they are, and
        /// nothing is reported.
        /// </summary>
        public void Optimise(Guid ID)
        {
            if (mConnections.IsValid(ID))
            {
                mConnections.Optimize(ID);
            }
        }

        /// <summary>
        /// Built once and then cached. A separate connection list creates one web splice plate and
        /// one flange splice plate, names them, and saves each into a new repository entry. Returns
        /// null until the framework and its factory exist.
        /// </summary>
        public IDataRepository Templates
        {
            get
            {
                if (mCDF == null || mCDF.Factory == null) return null;
                if (mTemplates == null)
                {
                    mTemplates = new DataRepository();
                    IConnections connectionsList = mCDF.Factory.CreateConnectionsList();
                    Guid ID = connectionsList.New("Bentley.AASHTO.WebSplicePlate");
                    connectionsList[ID].Name = "CWebConnection";
                    connectionsList.Save(ID, mTemplates.New());
                    ID = connectionsList.New("Bentley.AASHTO.FlangeSplicePlate");
                    connectionsList[ID].Name = "CFlangeConnection";
                    connectionsList.Save(ID, mTemplates.New());
                }
                return mTemplates;
            }
        }

        /// <summary>
        /// Clears the current list first, so the repository's contents replace it. Each entry is
        /// loaded under its own ID.
        /// </summary>
        public void ReadFromRepository(IDataRepository dataRepository)
        {
            if (dataRepository == null || mConnections == null) return;
            mConnections.Clear();
            for (int i = 0; i < dataRepository.Count; i++)
            {
                IData data = dataRepository[i];
                mConnections.Load(data.ID, data);
            }
        }

        /// <summary>
        /// Appends one new entry per connection, keyed by the connection's Guid. Entries already in
        /// the repository are not removed.
        /// </summary>
        public void WriteToRepository(IDataRepository dataRepository)
        {
            if (mConnections == null || dataRepository == null) return;
            for (int i = 0; i < mConnections.ConnectionCount; i++)
            {
                Guid ID = mConnections.ConnectionGuid(i);
                IData data = dataRepository.New(ID);
                mConnections.Save(ID, data);
            }
        }

        /// <summary>
        /// Both the equality check and the existence check return false, rather than throwing, when
        /// the list has not been created.
        /// </summary>
        public bool EqualData(Guid ID1, Guid ID2)
        {
            return mConnections != null && mConnections.EqualData(ID1, ID2);
        }

        public bool ConnectionExists(Guid ID)
        {
            return mConnections != null && mConnections.Exists(ID);
        }

        /// <summary>
        /// Returns the framework database only when the steel frame component has loaded.
        /// </summary>
        public IDatabase GetDatabase()
        {
            if (mSteelFrame != null)
            {
                return mCDF.Database;
            }
            return null;
        }

        /// <summary>
        /// Reports the part lists from the steel frame component. All five outputs stay null when
        /// the list is missing, the connection is invalid, or the component returns no parts.
        /// </summary>
        public void GetSteelFrameConnectionParts(Guid ID,
                                                 out SteelConnectionElements.Reports.IBoltPartList boltPartList,
                                                 out SteelConnectionElements.Reports.ISectionPartList sectionPartList,
                                                 out IAnchorPartList anchorPartList,
                                                 out SteelConnectionElements.Reports.IPlatePartList platePartList,
                                                 out SteelConnectionElements.Reports.IWeldPartList weldPartList)
        {
            boltPartList = null;
            sectionPartList = null;
            anchorPartList = null;
            platePartList = null;
            weldPartList = null;
            if (mConnections == null) return;
            if (!mConnections.IsValid(ID)) return;
            // mSteelFrame is dereferenced here, so the steel frame component must have loaded.
            SteelFrameConnectionElements.Reports.IConnectionParts connectionParts = mSteelFrame.ConnectionParts(mConnections, ID);
            if (connectionParts != null)
            {
                boltPartList = connectionParts.Bolts;
                sectionPartList = connectionParts.Sections;
                anchorPartList = connectionParts.Anchors;
                platePartList = connectionParts.Plates;
                weldPartList = connectionParts.Welds;
            }
        }

        /// <summary>
        /// Same validity check that Design uses, but it returns false instead of failing when the
        /// list is missing.
        /// </summary>
        public bool GetDataValid(Guid Id)
        {
            return mConnections != null && mConnections.IsValid(Id);
        }

        /// <summary>
        /// Returns an error text instead of throwing when called before the framework exists.
        /// </summary>
        public string GetVersion()
        {
            if (mCDF != null)
            {
                return mCDF.Version;
            }

            return "ERROR: CDF library is NOT initialized";
        }

        /// <summary>
        /// Builds the model joints from the designer's current data, then has a fresh assigner
        /// match templates to them, individually or shared as the flag says. Afterwards it writes
        /// the designer's splice criteria into every assigned connection. Returns null before
        /// Connect.
        /// </summary>
        public IAssignmentResults AssignConnections(IDataRepository Templates, bool AssignIndividually)
        {
            if (mFactory == null) return null;

            IModelJointCollection modelJoint = null;

            mConnectionAssigner = mFactory.CreateAssigner(mConnections);
            modelJoint = mFactory.CreateModelJointCollection();
            CreateModelJoints(modelJoint);
            IAssignmentResults results = mConnectionAssigner.Assign(Templates, AssignIndividually, modelJoint, null);
            FillConnectionsWithAASHTODesignParameters(results);
            return results;
        }

        /// <summary>
        /// Walks every assignment result and every connection inside it, looking each one up by ID
        /// in the shared list. Web splice plates and flange splice plates get different sets of
        /// properties, and other connection types are skipped. Lengths from the designer are taken
        /// as inches and forces as kips, and each is wrapped as a Quantity so the framework can
        /// convert it.
        /// </summary>
        void FillConnectionsWithAASHTODesignParameters(IAssignmentResults results)
        {
            if (results == null) return;
            for (int resultsIdx = 0; resultsIdx < results.Count; resultsIdx++)
            {
                for (int assignedConnectiosIdx = 0; assignedConnectiosIdx < results[resultsIdx].Connections.Count; assignedConnectiosIdx++)
                {
                    IConnection connection = mConnections[results[resultsIdx].Connections[assignedConnectiosIdx].ID];
                    if (connection == null) continue;
                    if (connection is IWebSplicePlate)
                    {
                        IWebSplicePlate wspConnection = connection as IWebSplicePlate;
                        wspConnection.DesignCode = mLRFDSpliceDesigner.CriteriaSpliceOnly.DesignCode;
                        wspConnection.IsCorrosionExposed = true;
                        wspConnection.MinimumDesginStrength = mLRFDSpliceDesigner.CriteriaSpliceOnly.MinimumDesignStrength;
                        
                        // One square inch. Dividing a force in kips by it gives a stress in kips
                        // per square inch; for example, a stored 12 becomes 12 kip/in².
                        Quantity ksiToUnitsFactor = Quantity.FromL(1, LengthUnit.Inch) * Quantity.FromL(1, LengthUnit.Inch);
                        wspConnection.MaxFatigueStressRange = Quantity.FromF(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebMaxFatigueStressRange, ForceUnit.Kip) / ksiToUnitsFactor;
                        wspConnection.Setback = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.MembersGap, LengthUnit.Inch);

                        wspConnection.LPlateMaterial = mLRFDSpliceDesigner.CriteriaSpliceOnly.WebPlateMaterial;
                        wspConnection.SymmetricalConnection = true;
                        wspConnection.PlateNp = true;
                        wspConnection.PosC = SteelFrameConnectionElements.ConnectionPosition.TopLocated;
                        wspConnection.IncludeThreads = mLRFDSpliceDesigner.CriteriaSpliceOnly.IncludeThreads;
                        wspConnection.SurfaceCondition = mLRFDSpliceDesigner.CriteriaSpliceOnly.SurfaceCondition;
                        wspConnection.HoleReductionFactor = mLRFDSpliceDesigner.CriteriaSpliceOnly.HoleReductionFactor;

                        wspConnection.BottomFlangeUniformBoltNrows = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNrows;
                        wspConnection.TopFlangeUniformBoltNrows = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNrows;
                        wspConnection.BottomFlangeUniformBolts = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBolts;
                        wspConnection.TopFlangeUniformBolts = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBolts;
                        wspConnection.BottomFlangeUniformBoltNcolumns = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNcols;
                        wspConnection.TopFlangeUniformBoltNcolumns = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNcols;
                        wspConnection.TopFlangeUniformBolts = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBolts;
                        wspConnection.BottomFlangeUniformBolts = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBolts;
                        wspConnection.TopFlangeUniformBoltNcolumns = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNcols;
                        wspConnection.BottomFlangeUniformBoltNcolumns = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNcols;
                        wspConnection.TopFlangeUniformBoltNrows = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNrows;
                        wspConnection.BottomFlangeUniformBoltNrows = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNrows;
                        // Only the two listed beam types set SpliceMemberType. Any other value
                        // leaves the connection's existing setting in place.
                        switch (mLRFDSpliceDesigner.CriteriaBeamLeft.BeamType)
                        {
                            case CLRFDSpliceDesignCode.ETypeOfBeam.RolledBeam:
                                wspConnection.SpliceMemberType = AASHTOConnectionDesign.SpliceMembersType.Rolled;
                                break;
                            case CLRFDSpliceDesignCode.ETypeOfBeam.PlateGirder:
                                wspConnection.SpliceMemberType = AASHTOConnectionDesign.SpliceMembersType.PlateGirders;
                                break;
                        }

                        wspConnection.LeftBeamTopFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.BuiltITopFlangeMaterial;
                        wspConnection.LeftBeamBottomFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.BuiltIBottomFlangeMaterial;
                        wspConnection.LeftBeamWebMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.BuiltIWebMaterial;
                        wspConnection.LeftBeamMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.ISectionMaterial;
                        wspConnection.RightBeamTopFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.BuiltITopFlangeMaterial;
                        wspConnection.RightBeamBottomFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.BuiltIBottomFlangeMaterial;
                        wspConnection.RightBeamWebMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.BuiltIWebMaterial;
                        wspConnection.RightBeamMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.ISectionMaterial;

                        wspConnection.IsCompositeSection = true;
                        // Deck, haunch and rebar data are taken from the left beam's criteria
                        // only, and they apply to the whole splice.
                        wspConnection.DeckConcreteMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.MaterialSlab;
                        double width = 0.0;
                        // Slab width and thickness are optional on the designer; a missing value
                        // becomes 0 inches.
                        if (mLRFDSpliceDesigner.CriteriaBeamLeft.SlabWidth.HasValue)
                            width = mLRFDSpliceDesigner.CriteriaBeamLeft.SlabWidth.Value;
                        wspConnection.DeckConcreteWidth = Quantity.FromL(width, LengthUnit.Inch);
                        double thick = 0.0;
                        if (mLRFDSpliceDesigner.CriteriaBeamLeft.SlabThickness.HasValue)
                            thick = mLRFDSpliceDesigner.CriteriaBeamLeft.SlabThickness.Value;
                        wspConnection.DeckConcreteThickness = Quantity.FromL(thick, LengthUnit.Inch);
                        wspConnection.HaunchThickness = Quantity.FromL(mLRFDSpliceDesigner.CriteriaBeamLeft.HaunchThick, LengthUnit.Inch);
                        wspConnection.DeckRebarPosition = Quantity.FromL(mLRFDSpliceDesigner.CriteriaBeamLeft.DeckRebarPosition, LengthUnit.Inch);
                        // Replaces the magnitude of the existing area while keeping its unit: the
                        // area divided by its own value is 1 of that unit, which is then
                        // multiplied by the designer value. Example: 2.0 in² becomes 1 in² and
                        // then 1.5 in² for a designer value of 1.5. A zero area is left unchanged,
                        // which also avoids dividing by zero.
                        if (wspConnection.DeckRebarArea.Value != 0)
                            wspConnection.DeckRebarArea = wspConnection.DeckRebarArea / wspConnection.DeckRebarArea.Value * mLRFDSpliceDesigner.CriteriaBeamLeft.DeckRebarArea;
                        wspConnection.DeckRebarMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.DeckRebarMaterial;

                        wspConnection.LMemberPlateBoltsBolt = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBolts;
                        wspConnection.MinTopClearance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceMinTopClearance, LengthUnit.Inch);
                        wspConnection.MinBottomClearance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceMinBottomClearance, LengthUnit.Inch);
                        wspConnection.LPlateLeh = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceHorEdgeDistance, LengthUnit.Inch);
                        wspConnection.LPlateLev = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceVertEdgeDistance, LengthUnit.Inch);
                        // efL is half of what the horizontal crossover distance leaves after the
                        // member gap. Example: a crossover of 6 in and a gap of 0.5 in give (6 −
                        // 0.5) / 2 = 2.75 in.
                        wspConnection.efL = Quantity.FromL((mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceHorCrossOverDistance - mLRFDSpliceDesigner.CriteriaSpliceOnly.MembersGap) / 2, LengthUnit.Inch);
                        wspConnection.LMemberPlateBoltsSpaH = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceHorColumnSpacing, LengthUnit.Inch);
                        wspConnection.LMemberPlateBoltsSpaV = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceVertRowSpacing, LengthUnit.Inch);
                        wspConnection.LMemberPlateBoltsSpaVMax = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceVertRowSpacingMax, LengthUnit.Inch);
                        wspConnection.PlateTp = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceMinPlateThick, LengthUnit.Inch);
                        wspConnection.LMemberPlateBoltsNrow = mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceNrOfBoltsAlongHoriz;
                        wspConnection.LMemberPlateBoltsNcol = mLRFDSpliceDesigner.CriteriaSpliceOnly.WebSpliceNrOfBoltsAlongVert;
                        // Both web splice hole settings are standard holes.
                        wspConnection.LMemberPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
                        wspConnection.LPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;

                        wspConnection.LHybridFactorTopFlange = mLRFDSpliceDesigner.CriteriaBeamLeft.HybridFactorTopFlange;
                        wspConnection.RHybridFactorTopFlange = mLRFDSpliceDesigner.CriteriaBeamRight.HybridFactorTopFlange;
                        wspConnection.LHybridFactorBottomFlange = mLRFDSpliceDesigner.CriteriaBeamLeft.HybridFactorBottomFlange;
                        wspConnection.RHybridFactorBottomFlange = mLRFDSpliceDesigner.CriteriaBeamRight.HybridFactorBottomFlange;

                        // Shear capacities from the designer are read as kips, one per side.
                        wspConnection.LNominalShearResistance = Quantity.FromF(mLRFDSpliceDesigner.CriteriaBeamLeft.ShearCapacity, ForceUnit.Kip);
                        wspConnection.RNominalShearResistance = Quantity.FromF(mLRFDSpliceDesigner.CriteriaBeamRight.ShearCapacity, ForceUnit.Kip);
                    }
                    else if (connection is IFlangeSplicePlate)
                    {
                        IFlangeSplicePlate fspConnection = connection as IFlangeSplicePlate;
                        fspConnection.DesignCode = mLRFDSpliceDesigner.CriteriaSpliceOnly.DesignCode;
                        fspConnection.IsCorrosionExposed = true;
                        fspConnection.MinimumDesginStrength = mLRFDSpliceDesigner.CriteriaSpliceOnly.MinimumDesignStrength;
                        // Thread inclusion for the flange splice is read from the left beam's
                        // criteria, whereas the web splice reads it from the splice criteria.
                        fspConnection.IncludeThreads = mLRFDSpliceDesigner.CriteriaBeamLeft.IncludeThreads;
                        fspConnection.SurfaceCondition = mLRFDSpliceDesigner.CriteriaSpliceOnly.SurfaceCondition;
                        fspConnection.HoleReductionFactor = mLRFDSpliceDesigner.CriteriaSpliceOnly.HoleReductionFactor;

                        Quantity ksiToUnitsFactor = Quantity.FromL(1, LengthUnit.Inch) * Quantity.FromL(1, LengthUnit.Inch);
                        fspConnection.MaxFatigueStressRange = Quantity.FromF(mLRFDSpliceDesigner.CriteriaSpliceOnly.WebMaxFatigueStressRange, ForceUnit.Kip) / ksiToUnitsFactor;
                        fspConnection.Setback = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.MembersGap, LengthUnit.Inch);

                        fspConnection.GirderAlignment = SteelFrameConnectionElements.SpliceGirderAlignment.Centered;

                        switch (mLRFDSpliceDesigner.CriteriaBeamLeft.BeamType)
                        {
                            case CLRFDSpliceDesignCode.ETypeOfBeam.RolledBeam:
                                fspConnection.SpliceMemberType = AASHTOConnectionDesign.SpliceMembersType.Rolled;
                                break;
                            case CLRFDSpliceDesignCode.ETypeOfBeam.PlateGirder:
                                fspConnection.SpliceMemberType = AASHTOConnectionDesign.SpliceMembersType.PlateGirders;
                                break;
                        }

                        fspConnection.LeftBeamTopFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.BuiltITopFlangeMaterial;
                        fspConnection.LeftBeamBottomFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.BuiltIBottomFlangeMaterial;
                        fspConnection.LeftBeamWebMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.BuiltIWebMaterial;
                        fspConnection.LeftBeamMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.ISectionMaterial;
                        fspConnection.RightBeamTopFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.BuiltITopFlangeMaterial;
                        fspConnection.RightBeamBottomFlangeMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.BuiltIBottomFlangeMaterial;
                        fspConnection.RightBeamWebMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.BuiltIWebMaterial;
                        fspConnection.RightBeamMaterial = mLRFDSpliceDesigner.CriteriaBeamRight.ISectionMaterial;

                        fspConnection.TopFlangeOutsidePlateMaterial = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeOutsidePlateMaterial;
                        fspConnection.TopFlangeInsidePlateMaterial = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeInsidePlateMaterial;
                        fspConnection.BottomFlangeOutsidePlateMaterial = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeOutsidePlateMaterial;
                        fspConnection.BottomInsideFlangePlateMaterial = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeInsidePlateMaterial;

                        fspConnection.IsCompositeSection = true;
                        fspConnection.DeckConcreteMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.MaterialSlab;
                        double width = 0.0;
                        if (mLRFDSpliceDesigner.CriteriaBeamLeft.SlabWidth.HasValue)
                            width = mLRFDSpliceDesigner.CriteriaBeamLeft.SlabWidth.Value;
                        fspConnection.DeckConcreteWidth = Quantity.FromL(width, LengthUnit.Inch);
                        double thick = 0.0;
                        if (mLRFDSpliceDesigner.CriteriaBeamLeft.SlabThickness.HasValue)
                            thick = mLRFDSpliceDesigner.CriteriaBeamLeft.SlabThickness.Value;
                        fspConnection.DeckConcreteThickness = Quantity.FromL(thick, LengthUnit.Inch);
                        fspConnection.HaunchThickness = Quantity.FromL(mLRFDSpliceDesigner.CriteriaBeamLeft.HaunchThick, LengthUnit.Inch);
                        fspConnection.DeckRebarPosition = Quantity.FromL(mLRFDSpliceDesigner.CriteriaBeamLeft.DeckRebarPosition, LengthUnit.Inch);
                        if (fspConnection.DeckRebarArea.Value != 0)
                            fspConnection.DeckRebarArea = fspConnection.DeckRebarArea / fspConnection.DeckRebarArea.Value * mLRFDSpliceDesigner.CriteriaBeamLeft.DeckRebarArea;
                        fspConnection.DeckRebarMaterial = mLRFDSpliceDesigner.CriteriaBeamLeft.DeckRebarMaterial;


                        #region Top Flange Plate
                        // Top Flange Inside Plate
                        fspConnection.TopFlangeInsidePlateWidth = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeInsidePlateWidth, LengthUnit.Inch);
                        // Uniform Bolts
                        fspConnection.TopFlangeUniformBolts = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBolts;
                        // Uniform bolt layout for the top flange. The bolt configuration set just
                        // below is Staggered only when the designer's type is Other; every other
                        // type gives Uniform.
                        fspConnection.TopFlangeUniformBoltNrows = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNrows;
                        fspConnection.TopFlangeUniformBoltNcols = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNcols;
                        fspConnection.TopFlangeUniformBoltsLongitudinalSpacing = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsLongitudinalSpacing, LengthUnit.Inch);
                        fspConnection.TopFlangeUniformBoltsTransversalSpacing = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsTransversalSpacing, LengthUnit.Inch);
                        fspConnection.TopFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsLongitudinalEdgeDistance, LengthUnit.Inch);
                        fspConnection.TopFlangeUniformBoltsTransversalEdgeDistance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsTransversalEdgeDistance, LengthUnit.Inch);
                        fspConnection.TopFlangeUniformBoltsTransverseCrossoverDistance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsTransverseCrossoverDistance, LengthUnit.Inch);
                        // Staggered Bolts
                        if (mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeBoltsConfiguration == EBoltsConfigurationType.Other)
                            fspConnection.TopFlangeBoltConfiguration = SteelFrameConnectionElements.FlangeSpliceBoltConfiguration.Staggered;
                        else
                            fspConnection.TopFlangeBoltConfiguration = SteelFrameConnectionElements.FlangeSpliceBoltConfiguration.Uniform;

                        #endregion

                        #region Bottom Flange Plate
                        // Bottom Flange Inside Plate
                        fspConnection.BottomFlangeInsidePlateWidth = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeInsidePlateWidth, LengthUnit.Inch);

                        // Uniform Bolts
                        fspConnection.BottomFlangeUniformBolts = mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBolts; // Same Bolts as in Top Flange
                        // Same uniform layout for the bottom flange, using the bottom flange rows,
                        // columns, spacings and edge distances. The Other-to-Staggered rule below
                        // applies here as well.
                        fspConnection.BottomFlangeUniformBoltNrows = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNrows;
                        fspConnection.BottomFlangeUniformBoltNcols = mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNcols;
                        fspConnection.BottomFlangeUniformBoltsLongitudinalSpacing = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsLongitudinalSpacing, LengthUnit.Inch);
                        fspConnection.BottomFlangeUniformBoltsTransversalSpacing = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsTransversalSpacing, LengthUnit.Inch);
                        fspConnection.BottomFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsLongitudinalEdgeDistance, LengthUnit.Inch);
                        fspConnection.BottomFlangeUniformBoltsTransversalEdgeDistance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsTransversalEdgeDistance, LengthUnit.Inch);
                        fspConnection.BottomFlangeUniformBoltsTransverseCrossoverDistance = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsTransverseCrossoverDistance, LengthUnit.Inch);
                        // Staggered Bolts
                        if (mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeBoltsConfiguration == EBoltsConfigurationType.Other)
                            fspConnection.BottomFlangeBoltConfiguration = SteelFrameConnectionElements.FlangeSpliceBoltConfiguration.Staggered;
                        else
                            fspConnection.BottomFlangeBoltConfiguration = SteelFrameConnectionElements.FlangeSpliceBoltConfiguration.Uniform;
                        #endregion

                        #region Top Flange Plate BottomPlates
                        // Top Flange Inside Plate
                        fspConnection.TopFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.FromL((mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsLongitCrossoverDistance - mLRFDSpliceDesigner.CriteriaSpliceOnly.MembersGap) / 2, LengthUnit.Inch);
                        // The distance to the member end set just above is half of the
                        // longitudinal crossover distance minus the member gap. For example, (8 −
                        // 0.5) / 2 = 3.75 in. The plate thicknesses come from the designer's
                        // minimum thicknesses.
                        fspConnection.TopFlangeInsidePlateThickness = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeInsidePlateMinThick, LengthUnit.Inch);
                        // Top Flange Outside Plate
                        fspConnection.TopFlangeOutsidePlateThickness = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.TopFlangeOutsidePlateMinThick, LengthUnit.Inch);
                        #endregion

                        #region Bottom Flange Plate
                        // Bottom Flange Inside Plate
                        fspConnection.BottomFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.FromL((mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsLongitCrossoverDistance - mLRFDSpliceDesigner.CriteriaSpliceOnly.MembersGap) / 2, LengthUnit.Inch);
                        // Same rule for the bottom flange: half of its longitudinal crossover
                        // distance minus the gap, with the minimum inside and outside plate
                        // thicknesses.
                        fspConnection.BottomFlangeInsidePlateThickness = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeInsidePlateMinThick, LengthUnit.Inch);
                        // Bottom Flange Outside Plate
                        fspConnection.BottomFlangeOutsidePlateThickness = Quantity.FromL(mLRFDSpliceDesigner.CriteriaSpliceOnly.BottomFlangeOutsidePlateMinThick, LengthUnit.Inch);
                        #endregion

                        #region BoltHoleTypes
                        // All six flange and plate hole settings are standard holes.
                        fspConnection.TopFlangeOutsidePlateHoleType = SteelFrameConnectionElements.HoleTypes.Standard;
                        fspConnection.TopFlangeInsidePlateHoleType = SteelFrameConnectionElements.HoleTypes.Standard;
                        fspConnection.BeamTopFlangeBoltHoleType = SteelFrameConnectionElements.HoleTypes.Standard;
                        fspConnection.BottomFlangeOutsidePlateHoleType = SteelFrameConnectionElements.HoleTypes.Standard;
                        fspConnection.BottomFlangeInsidePlateHoleType = SteelFrameConnectionElements.HoleTypes.Standard;
                        fspConnection.BeamBottomFlangeBoltHoleType = SteelFrameConnectionElements.HoleTypes.Standard;
                        #endregion

                        // Hybrid factors and shear capacities are set separately for the left and
                        // right beams.
                        fspConnection.LHybridFactorTopFlange = mLRFDSpliceDesigner.CriteriaBeamLeft.HybridFactorTopFlange;
                        fspConnection.RHybridFactorTopFlange = mLRFDSpliceDesigner.CriteriaBeamRight.HybridFactorTopFlange;
                        fspConnection.LHybridFactorBottomFlange = mLRFDSpliceDesigner.CriteriaBeamLeft.HybridFactorBottomFlange;
                        fspConnection.RHybridFactorBottomFlange = mLRFDSpliceDesigner.CriteriaBeamRight.HybridFactorBottomFlange;
                        fspConnection.LNominalShearResistance = Quantity.FromF(mLRFDSpliceDesigner.CriteriaBeamLeft.ShearCapacity, ForceUnit.Kip);
                        fspConnection.RNominalShearResistance = Quantity.FromF(mLRFDSpliceDesigner.CriteriaBeamRight.ShearCapacity, ForceUnit.Kip);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the model joints and assigns joint i to connection Guid i. Nothing is assigned
        /// unless the Guid list, the ID list and the joint collection all have the same length.
        /// With the single joint from GetModelJointCount, that means one-element lists.
        /// </summary>
        public void UpdateModelJointsToConnections(List<Guid> ConnectionGuids, List<int> ConnectionIDs)
        {
            if (ConnectionGuids == null || ConnectionIDs == null || mConnections == null) return;
            IModelJointCollection modelJointCollection = mFactory.CreateModelJointCollection();
            CreateModelJoints(modelJointCollection);
            if (ConnectionGuids.Count != modelJointCollection.Count) return;
            if (ConnectionGuids.Count != ConnectionIDs.Count) return;
            for (int i = 0; i < ConnectionGuids.Count; i++)
            {
                mConnections.AssignModelJoint(ConnectionGuids[i], modelJointCollection[i]);
            }
        }

        /// <summary>
        /// Rebuilds the joints from the designer's current forces and passes the whole collection
        /// to the framework for that connection. Returns silently before Connect.
        /// </summary>
        public void AssignModelJointsForcesToConnection(Guid Connection)
        {
            if (mFactory == null || mConnections == null) return;
            IModelJointCollection modelJointCollection = mFactory.CreateModelJointCollection();
            CreateModelJoints(modelJointCollection);
            mConnections.AssignModelJointForces(Connection, modelJointCollection);
        }

        /// <summary>
        /// Copies data between two connections in the list; does nothing before Connect.
        /// </summary>
        public void CopyData(Guid Source, Guid Target)
        {
            if (mConnections != null)
            {
                mConnections.CopyData(Source, Target);
            }
        }

        /// <summary>
        /// Builds the joints and compares each one with the first, using strict comparison. An
        /// empty collection, for example when the steel frame component is missing, gives true.
        /// False comes only from a missing factory or from a mismatch.
        /// </summary>
        public bool JointsAreEqual()
        {
            bool ret = false;
            if (mFactory == null) return ret;
            int i;
            IModelJointCollection modelJointCollection = mFactory.CreateModelJointCollection();
            CreateModelJoints(modelJointCollection);
            for (i = 0; i < modelJointCollection.Count; i++)
            {
                if (!modelJointCollection[0].Equals(modelJointCollection[i], JointComparisonMethod.Strict))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Creates one load entry per load combination, with the count taken from the length of the
        /// Eta array. Returns null when there are no forces or no combinations. The Name and
        /// LoadType arrays, when present, are read with the same index, so they must be at least as
        /// long as Eta.
        /// </summary>
        public IModelJointDesignLoadsInformation CreateModelJointLoadsData(ISteelFrameModelJointFactory ModelJointFactory)
        {
            if (ModelJointFactory == null)
                return null;

            int SpliceLoadCombinationNumber = 0;
            ILRFDForce LoadsJointData = GetAASHTOForces();
            if (LoadsJointData != null)
            {
                SpliceLoadCombinationNumber = LoadsJointData.Eta.Length;
            }
            if (SpliceLoadCombinationNumber <= 0)
                return null;
            IModelJointDesignLoadsInformation SpliceModelJointDesignLoadsInformation = ModelJointFactory.CreateDesignLoadsInformation(SpliceLoadCombinationNumber);

            for (int i = 0; i < SpliceLoadCombinationNumber; i++)
            {
                string loadName = "";
                // A missing name array leaves every load name as "".
                if (LoadsJointData.Name != null)
                {
                    loadName = LoadsJointData.Name[i];
                }
                SteelFrameConnectionElements.Loads.DesignLoadType designLoadType = SteelFrameConnectionElements.Loads.DesignLoadType.dltStrength;

                if (LoadsJointData.LoadType != null)
                {
                    // Service 1 to 4 map to service, Construction maps to construction or
                    // shipping, and Strength 1 to 5 map to strength. Every other state falls
                    // through to fatigue. Without a LoadType array, every entry is strength.
                    if (LoadsJointData.LoadType[i] == ELimitState.Service_1 || LoadsJointData.LoadType[i] == ELimitState.Service_2 || LoadsJointData.LoadType[i] == ELimitState.Service_3 || LoadsJointData.LoadType[i] == ELimitState.Service_4)
                    {
                        designLoadType = SteelFrameConnectionElements.Loads.DesignLoadType.dltService;
                    }
                    else if (LoadsJointData.LoadType[i] == ELimitState.Construction)
                    {
                        designLoadType = SteelFrameConnectionElements.Loads.DesignLoadType.dltConstructionOrShipping;
                    }
                    else if (LoadsJointData.LoadType[i] == ELimitState.Strength_1 || LoadsJointData.LoadType[i] == ELimitState.Strength_2 || LoadsJointData.LoadType[i] == ELimitState.Strength_3 || LoadsJointData.LoadType[i] == ELimitState.Strength_4 || LoadsJointData.LoadType[i] == ELimitState.Strength_5)
                    {
                        designLoadType = SteelFrameConnectionElements.Loads.DesignLoadType.dltStrength;
                    }
                    else
                    {
                        designLoadType = SteelFrameConnectionElements.Loads.DesignLoadType.dltFatigue;
                    }
                }
                else
                {
                    designLoadType = SteelFrameConnectionElements.Loads.DesignLoadType.dltStrength;    //assigned to a default value
                }
                SpliceModelJointDesignLoadsInformation.Assign(i, loadName, designLoadType);
            }
            return SpliceModelJointDesignLoadsInformation;
        }


        /// <summary>
        /// Creates GetModelJointCount beam splice joints from the steel frame factory, all sharing
        /// one loads information object built from the current forces. Each joint is added to the
        /// collection before its beams, fixity and design parameters are filled. Does nothing
        /// without a collection or the steel frame component.
        /// </summary>
        public void CreateModelJoints(IModelJointCollection modelJointCollection)
        {
            if (modelJointCollection == null || mSteelFrame == null) return;
            ISteelFrameModelJointFactory factory = mSteelFrame.ModelJointFactory;
            IModelJointDesignLoadsInformation loadsInformation = CreateModelJointLoadsData(factory);
            for (int i = 0; i < GetModelJointCount(); i++)
            {
                IModelJointBeamSplice modelJoint = factory.CreateModelJointBeamSplice(i, loadsInformation);
                modelJointCollection.Add(modelJoint);
                FillModelJointBeamSpliceData(i, modelJoint);
            }
        }

        /// <summary>
        /// Returns a new AASHTO moment design support beam filled with the design code and forces,
        /// or null when the design component or its factory is missing.
        /// </summary>
        public IModelJointDesignSupportBeam CreateModelJointDesignSupportBeamAASHTO(int ModelJoint)
        {
            if (mAASHTOConnectionDesign == null || mAASHTOConnectionDesign.ModelJointFactory == null) return null;
            IModelJointDesignSupportBeam modelJointDesignSupportBeam = mAASHTOConnectionDesign.ModelJointFactory.CreateModelJointDesignSupportBeamMomentAASHTO();
            FillDesignCodeAndForcesAASHTO(ModelJoint, modelJointDesignSupportBeam);
            return modelJointDesignSupportBeam;
        }

        /// <summary>
        /// Copies the designer's load combinations into a forces object sized to their count, then
        /// sets it on DesignJoint together with the joint's design code. Nothing is set when there
        /// are no combinations, or when the code is not one of the five listed cases.
        /// </summary>
        public void FillDesignCodeAndForcesAASHTO(int ModelJoint, IModelJointDesignSupportBeam DesignJoint)
        {
            if (DesignJoint == null)
                return;
            int SpliceLoadCombinationNumber = 0;
            ILRFDForce LoadsJointData = GetAASHTOForces();
            if (LoadsJointData != null)
            {
                SpliceLoadCombinationNumber = LoadsJointData.Eta.Length;
            }
            if (SpliceLoadCombinationNumber <= 0)
                return;
            CCdfAAHSTOForces CDF_AASHTOForces = new CCdfAAHSTOForces(SpliceLoadCombinationNumber);
            // Each array is copied only when its length matches the combination count used to size
            // the target.
            FillAASHTOForcesFromLBS(CDF_AASHTOForces, LoadsJointData);

            CBeamAASHTOForces AASHTOBeamForces = new CBeamAASHTOForces(CDF_AASHTOForces);
            switch (GetDesignCode(ModelJoint))
            {
                case AASHTODesignCode.AASHTO_10_ASD:
                    DesignJoint.DesignCode = AASHTODesignCode.AASHTO_10_ASD;
                    DesignJoint.Beam = AASHTOBeamForces;
                    break;
                case AASHTODesignCode.AASHTO_10_LRFD:
                    DesignJoint.DesignCode = AASHTODesignCode.AASHTO_10_LRFD;
                    DesignJoint.Beam = AASHTOBeamForces;
                    break;
                case AASHTODesignCode.AASHTO_10_LRFD_2015_Interims:
                    DesignJoint.DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2015_Interims;
                    DesignJoint.Beam = AASHTOBeamForces;
                    break;
                case AASHTODesignCode.AASHTO_10_LRFD_2016_Interims:
                    DesignJoint.DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2016_Interims;
                    DesignJoint.Beam = AASHTOBeamForces;
                    break;
                case AASHTODesignCode.AASHTO_10_LRFD_2017_8:
                    DesignJoint.DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2017_8;
                    DesignJoint.Beam = AASHTOBeamForces;
                    break;
            }
        }

        /// <summary>
        /// Copies every factor, force and flag array from the designer's forces into the
        /// framework's arrays. Any pair with a null side or a length mismatch is skipped, and its
        /// target keeps its previous contents.
        /// </summary>
        private void FillAASHTOForcesFromLBS(IForcesAASHTO CDF_AASHTOForces, ILRFDForce LBS_AASHTOForces)
        {
            if (CDF_AASHTOForces == null || LBS_AASHTOForces == null)
                return;
            CopyAASHTOForcesData(CDF_AASHTOForces.Eta, LBS_AASHTOForces.Eta);
            CopyAASHTOForcesData(CDF_AASHTOForces.LoadType, LBS_AASHTOForces.LoadType);

            CopyAASHTOForcesData(CDF_AASHTOForces.MinFactorDC1, LBS_AASHTOForces.MinFactorDC1);
            CopyAASHTOForcesData(CDF_AASHTOForces.MaxFactorDC1, LBS_AASHTOForces.MaxFactorDC1);
            CopyAASHTOForcesData(CDF_AASHTOForces.MinFactorDC2, LBS_AASHTOForces.MinFactorDC2);
            CopyAASHTOForcesData(CDF_AASHTOForces.MaxFactorDC2, LBS_AASHTOForces.MaxFactorDC2);
            CopyAASHTOForcesData(CDF_AASHTOForces.MinFactorDW, LBS_AASHTOForces.MinFactorDW);
            CopyAASHTOForcesData(CDF_AASHTOForces.MaxFactorDW, LBS_AASHTOForces.MaxFactorDW);
            CopyAASHTOForcesData(CDF_AASHTOForces.MinFactorFSW, LBS_AASHTOForces.MinFactorFSW);
            CopyAASHTOForcesData(CDF_AASHTOForces.MaxFactorFSW, LBS_AASHTOForces.MaxFactorFSW);
            CopyAASHTOForcesData(CDF_AASHTOForces.MinFactorLL, LBS_AASHTOForces.MinFactorLL);
            CopyAASHTOForcesData(CDF_AASHTOForces.MaxFactorLL, LBS_AASHTOForces.MaxFactorLL);

            CopyAASHTOForcesData(CDF_AASHTOForces.V2DC1, LBS_AASHTOForces.V2DC1);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22TopDC1, LBS_AASHTOForces.M22TopDC1);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22BottomDC1, LBS_AASHTOForces.M22BottomDC1);
            CopyAASHTOForcesData(CDF_AASHTOForces.M33DC1, LBS_AASHTOForces.M33DC1);
            CopyAASHTOForcesData(CDF_AASHTOForces.V2DC2, LBS_AASHTOForces.V2DC2);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22TopDC2, LBS_AASHTOForces.M22TopDC2);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22BottomDC2, LBS_AASHTOForces.M22BottomDC2);
            CopyAASHTOForcesData(CDF_AASHTOForces.M33DC2, LBS_AASHTOForces.M33DC2);
            CopyAASHTOForcesData(CDF_AASHTOForces.V2DW, LBS_AASHTOForces.V2DW);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22TopDW, LBS_AASHTOForces.M22TopDW);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22BottomDW, LBS_AASHTOForces.M22BottomDW);
            CopyAASHTOForcesData(CDF_AASHTOForces.M33DW, LBS_AASHTOForces.M33DW);
            CopyAASHTOForcesData(CDF_AASHTOForces.V2FSW, LBS_AASHTOForces.V2FSW);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22TopFSW, LBS_AASHTOForces.M22TopFSW);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22BottomFSW, LBS_AASHTOForces.M22BottomFSW);
            CopyAASHTOForcesData(CDF_AASHTOForces.M33FSW, LBS_AASHTOForces.M33FSW);
            CopyAASHTOForcesData(CDF_AASHTOForces.V2LLPos, LBS_AASHTOForces.V2LLPos);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22TopLLPos, LBS_AASHTOForces.M22TopLLPos);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22BottomLLPos, LBS_AASHTOForces.M22BottomLLPos);
            CopyAASHTOForcesData(CDF_AASHTOForces.M33LLPos, LBS_AASHTOForces.M33LLPos);
            CopyAASHTOForcesData(CDF_AASHTOForces.V2LLNeg, LBS_AASHTOForces.V2LLNeg);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22TopLLNeg, LBS_AASHTOForces.M22TopLLNeg);
            CopyAASHTOForcesData(CDF_AASHTOForces.M22BottomLLNeg, LBS_AASHTOForces.M22BottomLLNeg);
            CopyAASHTOForcesData(CDF_AASHTOForces.M33LLNeg, LBS_AASHTOForces.M33LLNeg);
            CopyAASHTOForcesData(CDF_AASHTOForces.AlphaBottomPos, LBS_AASHTOForces.AlphaBottomPos);
            CopyAASHTOForcesData(CDF_AASHTOForces.AlphaBottomNeg, LBS_AASHTOForces.AlphaBottomNeg);
            CopyAASHTOForcesData(CDF_AASHTOForces.AlphaTopPos, LBS_AASHTOForces.AlphaTopPos);
            CopyAASHTOForcesData(CDF_AASHTOForces.AlphaTopNeg, LBS_AASHTOForces.AlphaTopNeg);
            CopyAASHTOForcesData(CDF_AASHTOForces.Composite, LBS_AASHTOForces.Composite);
        }

        /// <summary>
        /// Booleans are stored as 1 for true and 0 for false.
        /// </summary>
        private void CopyAASHTOForcesData(IIntArray dest, bool[] source)
        {
            if (source == null || dest == null) return;
            if (dest.Length != source.Length) return;

            for (int ii = 0; ii < source.Length; ii++)
            {
                if (source[ii])
                    dest[ii] = 1;
                else
                    dest[ii] = 0;
            }
        }

        /// <summary>
        /// Converts each limit state to the integer load type shown beside each case. Strength_4 is
        /// not listed and reaches the final branch, which also gives strength. Any other unlisted
        /// state also gets strength here, whereas CreateModelJointLoadsData sends such states to
        /// fatigue.
        /// </summary>
        private void CopyAASHTOForcesData(IIntArray dest, ELimitState[] source)
        {
            if (source == null || dest == null) return;
            if (dest.Length != source.Length) return;

            for (int ii = 0; ii < source.Length; ii++)
            {
                if (source[ii] == ELimitState.Service_1 || source[ii] == ELimitState.Service_2 || source[ii] == ELimitState.Service_3 || source[ii] == ELimitState.Service_4)
                {
                    dest[ii] = 2; //dltService = 2
                }
                else if (source[ii] == ELimitState.Strength_1 || source[ii] == ELimitState.Strength_2 || source[ii] == ELimitState.Strength_3 || source[ii] == ELimitState.Strength_5)
                {
                    dest[ii] = 0;// dltStrength = 0
                }
                else if (source[ii] == ELimitState.Construction)
                {
                    dest[ii] = 4;//dltConstructionOrShipping = 4
                }
                else if (source[ii] == ELimitState.Fatigue_1 || source[ii] == ELimitState.Fatigue_2)
                {
                    dest[ii] = 3;//dltFatigue = 3
                }
                else
                {
                    dest[ii] = 0;// dltStrength = 0
                }

            }
        }

        /// <summary>
        /// Plain element-by-element copy, done only when the lengths match.
        /// </summary>
        private void CopyAASHTOForcesData(IDoubleArray dest, double[] source)
        {
            if (source == null || dest == null) return;
            if (dest.Length != source.Length) return;

            for (int ii = 0; ii < source.Length; ii++)
            {
                dest[ii] = source[ii];
            }
        }

        /// <summary>
        /// Replaces the joint's design parameters with a new AASHTO design support beam. When that
        /// beam cannot be built, the parameters become null.
        /// </summary>
        public void SetModelJointDesignParameters(IModelJoint Joint, int ModelJoint)
        {
            if (Joint != null)
                Joint.DesignParameters = CreateModelJointDesignSupportBeamAASHTO(ModelJoint);
        }

        /// <summary>
        /// The right beam is filled before the left; both use the same joint index with a member
        /// selector. Fixity and design parameters are set afterwards.
        /// </summary>
        public void FillModelJointBeamSpliceData(int ModelJoint, IModelJointBeamSplice Joint)
        {
            if (Joint == null) return;
            this.FillBeamData(ModelJoint, EJointMemberType.RightBeam, Joint.RightBeam);
            this.FillBeamData(ModelJoint, EJointMemberType.LeftBeam, Joint.LeftBeam);
            Joint.IsFixed = GetModelJointIsFixed(ModelJoint);
            SetModelJointDesignParameters(Joint, ModelJoint);
        }

        /// <summary>
        /// Copies section, material, angles, length, setback and member type from the designer.
        /// Tapered members also get a tapered section and depths, and haunched members get a haunch
        /// section, depths and length. Prismatic members get neither.
        /// </summary>
        private void FillBeamData(int Joint, EJointMemberType Member, IBeam Beam)
        {
            if (Beam == null) return;

            Beam.Section = GetMemberSection(Joint, Member);
            Beam.Material = GetMemberMaterial(Joint, Member);

            MemberAngles memberAngles = this.GetMemberAngles(Joint, Member);
            // Skew and slope are in degrees, as GetMemberAngles states.
            Beam.SkewAngle = memberAngles.Skew;
            Beam.SlopeAngle = memberAngles.Slope;

            Beam.Length = GetMemberLength(Joint, Member);
            Beam.SetBack = GetMemberSetBack(Joint, Member);
            Beam.MemberType = GetMemberSectionType(Joint, Member);
            if (Beam.MemberType == SteelFrameConnectionElements.MemberSectionType.Tapered)
            {
                Beam.TaperedMemberParameters.SectionTapered = GetMemberTaperedSection(Joint, Member);
                Beam.TaperedMemberParameters.InitialDepth = GetMemberTaperedInitialDepth(Joint, Member);
                Beam.TaperedMemberParameters.FinalDepth = GetMemberTaperedFinalDepth(Joint, Member);
            }
            else
            {
                if (Beam.MemberType == SteelFrameConnectionElements.MemberSectionType.Haunched)
                {
                    Beam.HaunchMemberParameters.HaunchSection = GetMemberHaunchSection(Joint, Member);
                    Beam.HaunchMemberParameters.InitialDepth = GetMemberHaunchInitialDepth(Joint, Member);
                    Beam.HaunchMemberParameters.FinalDepth = GetMemberHaunchFinalDepth(Joint, Member);
                    Beam.HaunchMemberParameters.Length = GetMemberHaunchLength(Joint, Member);
                }
            }
        }

        public void ClearConnections()
        {
            if (mConnections != null)
            {
                mConnections.Clear();
            }
        }

        /// <summary>
        /// The value is ignored until Connect has set the configuration.
        /// </summary>
        public void SetUserMaxRatio(double value)
        {
            if (mConfiguration != null)
            {
                mConfiguration.UserMaxRatio = value;
            }
        }


        /// <summary>
        /// The linker always works with a single model joint, index 0, so the joint loops run once.
        /// </summary>
        public int GetModelJointCount()
        {
            return 1;
        }

        /// <summary>
        /// Fixity falls back to false when no designer is set.
        /// </summary>
        public bool GetModelJointIsFixed(int ModelJoint)
        {
            if (mLRFDSpliceDesigner == null) return false;
            return mLRFDSpliceDesigner.GetModelJointIsFixed(ModelJoint);
        }

        /// <summary>
        /// Each member getter from here on forwards the joint index and member selector to the
        /// designer. Without a designer they return "", 0, zero angles or Prismatic.
        /// </summary>
        public string GetMemberSection(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberSection(JointNr, beamPart);
            }
            return "";
        }

        public string GetMemberMaterial(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberMaterial(JointNr, beamPart);
            }
            return "";
        }

        public MemberAngles GetMemberAngles(int JointNr, EJointMemberType beamPart)
        {
            // Angles in degrees
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberAngles(JointNr, beamPart);
            }
            return new MemberAngles(0, 0, 0);
        }

        public double GetMemberLength(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberLength(JointNr, beamPart);
            }
            return 0.0;
        }

        public double GetMemberSetBack(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberSetBack(JointNr, beamPart);
            }
            return 0.0;
        }

        public SteelFrameConnectionElements.MemberSectionType GetMemberSectionType(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberSectionType(JointNr, beamPart);
            }
            return SteelFrameConnectionElements.MemberSectionType.Prismatic;
        }

        public string GetMemberTaperedSection(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberTaperedSection(JointNr, beamPart);
            }
            return "";
        }

        public double GetMemberTaperedInitialDepth(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberTaperedInitialDepth(JointNr, beamPart);
            }
            return 0.0;
        }

        public double GetMemberTaperedFinalDepth(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberTaperedFinalDepth(JointNr, beamPart);
            }
            return 0.0;
        }

        public string GetMemberHaunchSection(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberHaunchSection(JointNr, beamPart);
            }
            return "";
        }

        public double GetMemberHaunchInitialDepth(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberHaunchInitialDepth(JointNr, beamPart);
            }
            return 0.0;
        }

        public double GetMemberHaunchFinalDepth(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberHaunchFinalDepth(JointNr, beamPart);
            }
            return 0.0;
        }

        public double GetMemberHaunchLength(int JointNr, EJointMemberType beamPart)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberHaunchLength(JointNr, beamPart);
            }
            return 0.0;
        }

        // Loadline is zero based index
        public MemberForces GetMemberForces(int loadLineType, int JointNr, EJointMemberType beamPart)
        {
            // Returns all-zero forces when no designer is set.
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetMemberForces(loadLineType, JointNr, beamPart);
            }
            return new MemberForces(0, 0, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Falls back to AASHTO_10_LRFD when no designer is set.
        /// </summary>
        public AASHTODesignCode GetDesignCode(int JointNr)
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetDesignCode(JointNr);
            }

            return AASHTODesignCode.AASHTO_10_LRFD;
        }

        public ILRFDForce GetAASHTOForces()
        {
            if (mLRFDSpliceDesigner != null)
            {
                return mLRFDSpliceDesigner.GetAASHTOForces();
            }
            // Leave as crutch (should never happen)
            return new CLRFDForce();
        }

        /// <summary>
        /// Clears each inner dictionary before the outer one. Inner dictionaries still held
        /// elsewhere, for example through DictDesignResults, are therefore emptied as well.
        /// </summary>
        public void ClearDesignResults()
        {
            foreach (var linePair in mDictDesignResults)
            {
                linePair.Value.Clear();
            }

            mDictDesignResults.Clear();
        }

        /// <summary>
        /// Opens the pad only after Connect, with the visualization created and the connection
        /// valid; otherwise it returns false. The pad receives this linker through the Win32
        /// callback, a name validation callback and a configuration in assigned-connection edit
        /// mode. The pad's own return value is passed back.
        /// </summary>
        public bool ShowConnectionPad(Guid connectionGuid, EConnectionPadMode connectionPadMode = EConnectionPadMode.Assignment)
        {
            if (mConnections == null) return false;
            if (mConnectionVisualization == null) return false;
            if (!mConnections.IsValid(connectionGuid)) return false;

            IConnectionVisualizationCallbackWin32 visualisationCallback = new ConnectionVisualisationCallbackWin32(this);
            IConnectionNameValidationCallback nameValidationCallback = new ConnectionNameValidationCallback();
            ConnectionVisualization.IConnectionVisualizationConfiguration ConnectionInterfaceConfiguration = CreateConnectionInterfaceConfiguration(connectionGuid, ConnectionVisualization.ConnectionPadEditMode.AssignedConnectionEdition); ;
            return mConnectionVisualization.ShowConnectionPad(connectionGuid, mConnections, ConnectionInterfaceConfiguration, nameValidationCallback, visualisationCallback);
        }

        /// <summary>
        /// Uses the connection's name, or "" when it has none, and returns null when no HTML files
        /// folder is set. The connection is read from the list directly, so it must exist.
        /// </summary>
        public ConnectionVisualization.IConnectionVisualizationConfiguration CreateConnectionInterfaceConfiguration(Guid connectionGuid, ConnectionVisualization.ConnectionPadEditMode _connPadEditMod)
        {
            string connectionName = "";
            if (mConnections[connectionGuid].Name != null)
                connectionName = mConnections[connectionGuid].Name;
            if (CDFHTMLFilesPath != null)
                return new ConnectionVisualizationConfiguration(mApplicationName, connectionName, _connPadEditMod, CDFHTMLFilesPath);
            else
                return null;
        }

        /// <summary>
        /// Handler type that DesignReport hands to FormReport as HandleShowEquation.
        /// </summary>
        public delegate void callbackShowEquation(Guid ID, bool bShow);

        /// <summary>
        /// Rewrites the report into ActiveReporter with the new equation setting. It does nothing
        /// until DesignReport has set a reporter.
        /// </summary>
        public void _HandleShowEquation(Guid ID, bool bShow)
        {
            if (ActiveReporter != null)
            {
                ActiveReporter.ShowEquations = bShow;
                ActiveReporter.WriteHeading("Connection Design Report");
                mConnections.DesignReport(ID, ActiveReporter);
            }
        }

        /// <summary>
        /// Reporter of the most recent DesignReport call, used by _HandleShowEquation to rewrite
        /// that report while its dialog is open.
        /// </summary>
        DesignerReporterCallback ActiveReporter;
        IAssignmentResults mAssignmentResults;

        /// <summary>
        /// Writes the report into the form's text box and then shows the form modally. The reporter
        /// is disposed only after the dialog closes, so equation toggles made during the dialog
        /// write into a reporter that is still live.
        /// </summary>
        public void DesignReport(Guid ID, int girderIdx, int spliceLocation, int connectionID)
        {
            FormReport formReport = new FormReport();
            formReport.ID = ID;
            formReport.ShowEqn.Checked = ShowEquations;
            formReport.HandleShowEquation = new callbackShowEquation(_HandleShowEquation);
            using (DesignerReporterCallback designerReporter = new DesignerReporterCallback(formReport.getTextBox(), girderIdx, spliceLocation, connectionID))
            {
                ActiveReporter = designerReporter;

                designerReporter.ShowEquations = ShowEquations;
                designerReporter.WriteHeading("Connection Design Report");
                mConnections.DesignReport(ID, designerReporter);
                formReport.ShowDialog();
            }
        }

        /// <summary>
        /// For connectionID 1 or 2, it first saves the connection as a .ctx file in a subfolder of
        /// the temp path, named by splice kind, girder and location. For example, girder 3,
        /// location 2 and ID 1 give WebSplice_Gr3_Loc2.ctx. The report is then written into a
        /// RichTextBox that is never shown, with the caller's Function handlers attached.
        /// </summary>
        public string GetDesignReport(Guid ID, int girderIdx, int spliceLocation, int connectionID)
        {
            if (connectionID == 1)
            {
                mConnections.SaveCtx(ID, Path.GetTempPath() + "\\LeapBridgeSteel\\WebSplice_Gr" + girderIdx.ToString() + "_Loc" + spliceLocation.ToString() + ".ctx");
            }
            else if (connectionID == 2)
            {
                mConnections.SaveCtx(ID, Path.GetTempPath() + "\\LeapBridgeSteel\\FlangeSplice_Gr" + girderIdx.ToString() + "_Loc" + spliceLocation.ToString() + ".ctx");
            }

            System.Windows.Forms.RichTextBox rtfConnReport = new System.Windows.Forms.RichTextBox();
            using (DesignerReporterCallback designerReporter = new DesignerReporterCallback(rtfConnReport, girderIdx, spliceLocation, connectionID))
            {
                #region event assign
                designerReporter.ShowEquations = ShowEquations;
                designerReporter.FunctionBegin = FunctionBegin;
                designerReporter.FunctionCapacity = FunctionCapacity;
                designerReporter.FunctionWriteHeading = FunctionWriteHeading;
                designerReporter.FunctionTitle = FunctionTitle;
                designerReporter.FunctionText = FunctionText;
                designerReporter.FunctionRatio = FunctionRatio;
                designerReporter.FunctionIntermediateResult = FunctionIntermediateResult;
                designerReporter.FunctionEquations = FunctionEquations;
                designerReporter.FunctionIntegerCheck = FunctionIntegerCheck;
                designerReporter.FunctionDataTable = FunctionDataTable;
                designerReporter.FunctionDoubleCheck = FunctionDoubleCheck;
                designerReporter.FunctionDataValue = FunctionDataValue;
                designerReporter.FunctionEnd = FunctionEnd;
                #endregion

                designerReporter.WriteHeading("Connection Design Report");
                mConnections.DesignReport(ID, designerReporter);
                // The text is read inside the using block, before the reporter is disposed.
                return rtfConnReport.Text;
            }
        }

        public void DataReport(Guid ID)
        {
        }


        public void PrintGraphic3D(Guid ID, int ClientWidth, int ClientHeight, int PrintQuality, bool PrintAxis, Color BackgoundColor, IRendering3DConfiguration Configuration, bool Transparent, bool OutLine)
        {
        }

        public void PrintGraphicDXF(Guid ID, int ClientWidth, int ClientHeight, int PrintQuality, Color BackgoundColor, IRendering3DConfiguration Configuration, int Index)
        {
        }

        public void ExportDxfToFile(Guid ID, int Index)
        {
        }
    }
}
