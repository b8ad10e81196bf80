/*
 * Builds steel cross-section models as points joined by segments, one factory per shape. Each
 * factory creates a CSectionCustom, places points on the plate centre lines through AddPoint, and
 * links them with the private AddSegment helper, which sets thickness, segment type, the closed
 * flag and the joint flag. Points must come from the same section's AddPoint before they are
 * passed to AddSegment, because segments refer to those returned points. Cold-formed and
 * rectangular hollow shapes set FilletRadious on bend points before their segments are added.
 * Several shapes link otherwise separate parts with very thin segments flagged as joints.
 */
using System;
using System.Collections.Generic;


namespace SteelSectionsLibrary
{
    /// <summary>
    /// Stateless factory class: every public method returns a new, independent ISectionCustom, so
    /// calls can be made in any order.
    /// </summary>
    public static class CustomSections
    {
        /// <summary>
        /// Adds a zero-thickness segment typed Web_I_C, leaving Closed and IsJoin at whatever
        /// values the segment starts with.
        /// </summary>
        private static void AddSegment(ISectionCustom Custom, IPoint Pi, IPoint Pf)
        {
            ISectionCustomSegment Segment;
            Segment = Custom.AddSegment(Pi, Pf, 0);
            Segment.SegmentType = ESegmentType.Web_I_C;
        }

        /// <summary>
        /// Every factory below uses this overload. It creates the segment with the given thickness,
        /// then copies the type (Rigid), the closed flag and the joint flag onto it.
        /// </summary>
        private static void AddSegment(
            ISectionCustom Custom, IPoint Pi, IPoint Pf, double Thickness, bool Closed, ESegmentType Rigid, bool IsJoint
        )
        {
            var Segment = Custom.AddSegment(Pi, Pf, Thickness);
            // Identical ends (a plate of zero width) add no segment.
            if (Segment == null)
                return;
            Segment.SegmentType = Rigid;
            Segment.Closed = Closed;
            Segment.IsJoin = IsJoint;
        }
        /// <summary>
        /// Returns an empty section with the given name, built-up flag and section type, so callers
        /// can add their own points and segments.
        /// </summary>
        public static ISectionCustom CreateCustom(string Name, bool BuiltUp, ESectionType Type)
        { return new CSectionCustom(Name,BuiltUp,Type); }
        /// <summary>
        /// Same as the overload above, but passes toleranceFactor unchanged to the constructor.
        /// CreateColdFormedHU fills this same fourth argument.
        /// </summary>
        public static ISectionCustom CreateCustom(string Name, bool BuiltUp, ESectionType Type, double toleranceFactor)
        {
            return new CSectionCustom(Name, BuiltUp, Type, toleranceFactor);
        }

        /// <summary>
        /// Solid B-by-D rectangle with one corner at the origin. Its outline runs (0,0) → (B,0) →
        /// (B,D) → (0,D) and back to (0,0). Thickness is zero because the outline, not a wall,
        /// defines the area. As written, the top edge is typed Web_I_C and the other three edges
        /// are Flange_I_C.
        /// </summary>
        public static ISectionCustom CreateRectSolid(string Name, double B, double D)
        {
            ISectionCustom Custom = new CSectionCustom(Name,false,ESectionType.eSolid);
            IPoint P1, P2, P3, P4;
            P1 = Custom.AddPoint(0, 0);
            P2 = Custom.AddPoint(B, 0);
            P3 = Custom.AddPoint(B, D);
            P4 = Custom.AddPoint(0, D);
            AddSegment(Custom, P1, P2, 0, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, 0, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P3, P4, 0, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P1, 0, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }

        public static ISectionCustom CreateSectionI(string Name, double d, double bf, double tw, double tf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6;
            P1 = Custom.AddPoint(0, d - tf);
            P2 = Custom.AddPoint(0.5 * bf, d - tf);
            P3 = Custom.AddPoint(bf, d - tf);
            P4 = Custom.AddPoint(0.5 * bf, 0);
            P5 = Custom.AddPoint(0, 0);
            P6 = Custom.AddPoint(bf, 0);
            AddSegment(Custom, P1, P2, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P4, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P4, P6, tf, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }

        public static ISectionCustom CreateBuiltUpI(string Name, double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6;
            P1 = Custom.AddPoint(0, d - 0.5 * tfTop - 0.5 * tfBot);
            P2 = Custom.AddPoint(-0.5 * bfTop, d - 0.5 * tfTop - 0.5 * tfBot);
            P3 = Custom.AddPoint(0.5 * bfTop, d - 0.5 * tfTop - 0.5 * tfBot);
            P4 = Custom.AddPoint(-0.5 * bfBot, 0);
            P5 = Custom.AddPoint(0, 0);
            P6 = Custom.AddPoint(0.5 * bfBot, 0);
            AddSegment(Custom, P1, P2, tfTop, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P1, P3, tfTop, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P1, P5, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tfBot, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P5, P6, tfBot, false, ESegmentType.Flange_BuiltUpI, false);
            return Custom;
        }

        /// <summary>
        /// Channel symmetric about y = 0. The flange centre lines sit at ±(d/2 − tf/2), so d = 200
        /// and tf = 10 give ±95. The web centre line is at x = tw/2, so the flanges run from there
        /// out to the toe at x = bf.
        /// </summary>
        public static ISectionCustom CreateC(string Name, double d, double bf, double tw, double tf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P=new IPoint[4];
            P[0] = Custom.AddPoint(bf, -d / 2 + tf / 2);
            P[1] = Custom.AddPoint(tw / 2, -d / 2 + tf / 2);
            P[2] = Custom.AddPoint(tw / 2, d / 2 - tf / 2);
            P[3] = Custom.AddPoint(bf, d / 2 - tf / 2);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[2], P[3], tf, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }

        /// <summary>
        /// Two channels back to back, with the toes pointing away from each other. The web centre
        /// lines are at ±(s/2 + tw/2), which leaves the inner web faces s apart. P0–P3 form the
        /// right channel and P4–P7 its mirror.
        /// </summary>
        public static ISectionCustom CreateI2C(string Name, double d, double bf, double tw, double tf, double s)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            P[0] = Custom.AddPoint(0.5 * s + bf, -0.5 * d + 0.5 * tf);
            P[1] = Custom.AddPoint(0.5 * s + 0.5 * tw, -0.5 * d + 0.5 * tf);
            P[2] = Custom.AddPoint(0.5 * s + 0.5 * tw, 0.5 * d - 0.5 * tf);
            P[3] = Custom.AddPoint(0.5 * s + bf, 0.5 * d - 0.5 * tf);
            P[4] = Custom.AddPoint(-0.5 * s - bf, -0.5 * d + 0.5 * tf);
            P[5] = Custom.AddPoint(-0.5 * s - 0.5 * tw, -0.5 * d + 0.5 * tf);
            P[6] = Custom.AddPoint(-0.5 * s - 0.5 * tw, 0.5 * d - 0.5 * tf);
            P[7] = Custom.AddPoint(-0.5 * s - bf, 0.5 * d - 0.5 * tf);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[2], P[3], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[4], P[5], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[5], P[6], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[6], P[7], tf, false, ESegmentType.Flange_I_C, false);
            // These two segments join the channels along the bottom and top flange lines. Each is
            // flagged as a joint and has a thickness of only 0.0001, so it connects the parts
            // while adding almost no area. As written, the bottom link is typed Web_I_C and the
            // top link Flange_I_C.
            AddSegment(Custom, P[1], P[5], 0.0001, false, ESegmentType.Web_I_C, true);
            AddSegment(Custom, P[2], P[6], 0.0001, false, ESegmentType.Flange_I_C, true);
            return Custom;
        }
        /// <summary>
        /// Two channels with their toes facing each other: the toes sit at x = ±s/2 and the web
        /// centre lines at ±(s/2 + bf − tw/2). No segment links the two halves, so they stay as
        /// separate pieces of the section.
        /// </summary>
        public static ISectionCustom Create2CFaceToFace(string Name, double d, double bf, double tw, double tf, double s)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            P[0] = Custom.AddPoint(0.5 * s, -0.5 * d + 0.5 * tf);
            P[1] = Custom.AddPoint(0.5 * s + bf-0.5*tw, -0.5 * d + 0.5 * tf);
            P[2] = Custom.AddPoint(0.5 * s + bf-0.5*tw, 0.5 * d - 0.5 * tf);
            P[3] = Custom.AddPoint(0.5 * s, 0.5 * d - 0.5 * tf);
            P[4] = Custom.AddPoint(-0.5 * s, -0.5 * d + 0.5 * tf);
            P[5] = Custom.AddPoint(-0.5 * s - bf+0.5*tw, -0.5 * d + 0.5 * tf);
            P[6] = Custom.AddPoint(-0.5 * s - bf+0.5*tw, 0.5 * d - 0.5 * tf);
            P[7] = Custom.AddPoint(-0.5 * s, 0.5 * d - 0.5 * tf);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[2], P[3], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[4], P[5], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[5], P[6], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[6], P[7], tf, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }


        /// <summary>
        /// Two angles back to back s apart. The vertical legs' centre lines are at ±(s/2 + t/2) and
        /// rise from y = 0 to a − t/2, where the horizontal legs run outwards to ±(s/2 + b). For
        /// example, a = 100 and t = 10 put the horizontal legs at y = 95.
        /// </summary>
        public static ISectionCustom CreateT2L(string Name, double a, double b, double s, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6;
            P1 = Custom.AddPoint(0.5 * s + 0.5 * t, 0);
            P2 = Custom.AddPoint(0.5 * s + 0.5 * t, a - 0.5 * t);
            P3 = Custom.AddPoint(0.5 * s + b, a - 0.5 * t);
            P4 = Custom.AddPoint(-0.5 * s - 0.5 * t, 0);
            P5 = Custom.AddPoint(-0.5 * s - 0.5 * t, a - 0.5 * t);
            P6 = Custom.AddPoint(-0.5 * s - b, a - 0.5 * t);
            AddSegment(Custom, P1, P2, t, false, ESegmentType.Long_Leg_Angle, false);
            AddSegment(Custom, P2, P3, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P4, P5, t, false, ESegmentType.Long_Leg_Angle, false);
            AddSegment(Custom, P5, P6, t, false, ESegmentType.Short_Leg_Angle, false);
            // A joint segment of thickness t/1,000,000 ties the two angles together at their heels
            // (P2 to P5) without adding real area.
            AddSegment(Custom, P2, P5, t / 1000000, false, ESegmentType.Flange_I_C, true);
            return Custom;
        }

        /// <summary>
        /// Two equal angles arranged point-symmetric about the origin. P1–P3 form one angle, with
        /// legs of reach a along +x and +y and centre lines offset by t/2 from the axes. P4–P6
        /// mirror it through the origin. No segment joins the two angles.
        /// </summary>
        public static ISectionCustom CreateX2L(string Name, double a, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6;
            P1 = Custom.AddPoint(0 + a, 0 + 0.5 * t);
            P2 = Custom.AddPoint(0 + 0.5 * t, 0 + 0.5 * t);
            P3 = Custom.AddPoint(0 + 0.5 * t, 0 + a);
            P4 = Custom.AddPoint(0 - a, 0 - 0.5 * t);
            P5 = Custom.AddPoint(0 - 0.5 * t, 0 - 0.5 * t);
            P6 = Custom.AddPoint(0 - 0.5 * t, 0 - a);
            AddSegment(Custom, P1, P2, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P2, P3, t, false, ESegmentType.Long_Leg_Angle, false);
            AddSegment(Custom, P4, P5, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P5, P6, t, false, ESegmentType.Long_Leg_Angle, false);
            return Custom;
        }

        /// <summary>
        /// I-shape whose total depth equals bf. The bottom flange centre is at y = 0 and the top at
        /// bf − tf, so the outer faces lie at −0.5tf and bf − 0.5tf. The section is flagged as
        /// built-up.
        /// </summary>
        public static ISectionCustom CreateISV(string Name, double bf, double tw, double tf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(0.5 * bf, 0);
            P[2] = Custom.AddPoint(bf, 0);
            P[3] = Custom.AddPoint(bf, bf - tf);
            P[4] = Custom.AddPoint(0.5 * bf, bf - tf);
            P[5] = Custom.AddPoint(0, bf - tf);
            P[6] = Custom.AddPoint(0.5 * bf, 0.5 * tf);
            P[7] = Custom.AddPoint(0.5 * bf, bf - 1.5 * tf);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[5], P[4], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[4], P[3], tf, false, ESegmentType.Flange_I_C, false);
            // The full-thickness web covers only the clear height between the flange faces, from
            // 0.5tf up to bf − 1.5tf.
            AddSegment(Custom, P[7], P[6], tw, false, ESegmentType.Web_I_C, false);
            // These links fill the half-flange gap between each web end and the flange midpoint
            // with thickness 0.001·tw. The web's area is therefore counted only over the clear
            // height, while the geometry stays connected.
            AddSegment(Custom, P[4], P[7], 0.001 * tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[1], P[6], 0.001 * tw, false, ESegmentType.Web_I_C, false);
            return Custom;
        }

        /// <summary>
        /// Single angle with its heel at the origin. The horizontal leg runs left to x = −b + t/2
        /// and is typed Short_Leg_Angle. The vertical leg rises to y = a − t/2 and is typed
        /// Long_Leg_Angle.
        /// </summary>
        public static ISectionCustom CreateLU(string Name, double a, double b, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3;
            P1 = Custom.AddPoint(0, 0);
            P2 = Custom.AddPoint(-b + 0.5 * t, 0);
            P3 = Custom.AddPoint(-b + 0.5 * t, a - 0.5 * t);
            AddSegment(Custom, P1, P2, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P2, P3, t, false, ESegmentType.Long_Leg_Angle, false);
            return Custom;
        }

        /// <summary>
        /// Circular hollow section drawn as a 36-sided polygon on the mid-wall radius (D − t)/2.
        /// For example, D = 200 and t = 10 give Ri = 95. Every segment carries the full wall
        /// thickness and is marked closed.
        /// </summary>
        public static ISectionCustom CreatePipe(string Name, double D, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eClosedThinWalled);
            int Nseg = 36;
            double Ri = (D - t) / 2;
            IPoint[] P = new IPoint[Nseg];
            // The angle step is 2π/36, so a point is placed every 10 degrees, starting at (Ri, 0)
            // and going counter-clockwise.
            for (int i = 0; i < Nseg; i++) { P[i] = Custom.AddPoint(Math.Cos((2 * i * Math.PI) / Nseg) * Ri, Math.Sin((2 * i * Math.PI) / Nseg) * Ri); };
            // The last segment wraps from P[35] back to P[0], which closes the loop.
            for (int i = 0; i < Nseg; i++) { AddSegment(Custom, P[i], ((i == Nseg - 1) ? P[0] : P[i + 1]), t, true, ESegmentType.Wall_CircularHSS, false); };
            return Custom;
        }
        /// <summary>
        /// Solid circle approximated by 36 points on radius D/2, joined by zero-thickness segments
        /// that are marked closed, in the same way as CreatePipe.
        /// </summary>
        public static ISectionCustom CreateCirc(string Name, double D)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eSolid);
            int Nseg = 36;
            IPoint[] P = new IPoint[Nseg];
            for (int i = 0; i < Nseg; i++) { P[i] = Custom.AddPoint(Math.Cos((2 * i * Math.PI) / Nseg) * D / 2, Math.Sin((2 * i * Math.PI) / Nseg) * D / 2); };
            for (int i = 0; i < Nseg; i++) { AddSegment(Custom, P[i], ((i == Nseg - 1) ? P[0] : P[i + 1]), 0, true, ESegmentType.Flange_I_C, false); };
            return Custom;
        }
        /// <summary>
        /// Solid outline of two b-by-d blocks spaced b2 apart. The points are stored in reverse
        /// index order, so the loop walks P[0]..P[11] and wraps to P[0]. The path crosses the gap
        /// twice along y = 0.5d: P1→P2 goes right and P7→P8 comes back left over the same
        /// coordinates, so one closed loop encloses both blocks.
        /// </summary>
        public static ISectionCustom CreateSPCa(string Name, double b, double b2, double d)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eSolid);
            IPoint[] P=new IPoint[12];
            P[11] = Custom.AddPoint(0, 0);
            P[10] = Custom.AddPoint(0, d);
            P[9] = Custom.AddPoint(b, d);
            P[8] = Custom.AddPoint(b, 0.5*d);
            P[7] = Custom.AddPoint(b+b2, 0.5*d);
            P[6] = Custom.AddPoint(b + b2, d);
            P[5] = Custom.AddPoint(2*b + b2, d);
            P[4] = Custom.AddPoint(2*b + b2, 0);
            P[3] = Custom.AddPoint(b + b2, 0);
            P[2] = Custom.AddPoint(b + b2, 0.5*d);
            P[1] = Custom.AddPoint(b, 0.5*d);
            P[0] = Custom.AddPoint(b, 0);
            // P.GetLength(0) is 12, so there are twelve segments and the last one joins P[11] to
            // P[0].
            for (int i = 0; i < P.GetLength(0); i++) { AddSegment(Custom, P[i], ((i == P.GetLength(0) - 1) ? P[0] : P[i + 1]), 0, true, ESegmentType.Flange_I_C, false); };
            return Custom;
        }
        /// <summary>
        /// Rectangular hollow section on its centre line: a (B − t)-by-(D − t) loop with one corner
        /// at the origin. For example, B = 100, D = 200 and t = 10 give a 90-by-190 loop. The
        /// horizontal sides are typed as flanges and the vertical sides as webs.
        /// </summary>
        public static ISectionCustom CreateHSSRect(string Name, double B, double D, double t, bool Smooth)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eClosedThinWalled);
            IPoint[] P = new IPoint[4];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(B - t, 0);
            P[2] = Custom.AddPoint(B - t, D - t);
            P[3] = Custom.AddPoint(0, D - t);
            // Every corner gets a fillet radius of 1.5t (15 when t = 10), set before the segments
            // that meet there are added.
            for (int i = 0; i < 4; i++) { P[i].FilletRadious = (1.5 * t); };
            AddSegment(Custom, P[0], P[1], t, true, ESegmentType.Flange_RectangularHSS, false);
            AddSegment(Custom, P[1], P[2], t, true, ESegmentType.Web_RectangularHSS, false);
            AddSegment(Custom, P[2], P[3], t, true, ESegmentType.Flange_RectangularHSS, false);
            AddSegment(Custom, P[3], P[0], t, true, ESegmentType.Web_RectangularHSS, false);
            // Smooth runs only when requested, and only after all four closed segments exist, so
            // it acts on the complete loop.
            if (Smooth == true) { Custom.Smooth(5); };
            return Custom;
        }
        /// <summary>
        /// Tee: the flange centre line lies at y = d − 0.5tf. For example, d = 150 and tf = 12 put
        /// it at 144. The stem drops from the flange midpoint P2 to y = 0.
        /// </summary>
        public static ISectionCustom CreateWT(string Name, double d, double bf, double tw, double tf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4;
            P1 = Custom.AddPoint(0, d - 0.5 * tf);
            P2 = Custom.AddPoint(0.5 * bf, d - 0.5 * tf);
            P3 = Custom.AddPoint(bf, d - 0.5 * tf);
            P4 = Custom.AddPoint(0.5 * bf, 0);
            AddSegment(Custom, P1, P2, tf, false, ESegmentType.Flange_Tee, false);
            AddSegment(Custom, P2, P3, tf, false, ESegmentType.Flange_Tee, false);
            AddSegment(Custom, P2, P4, tw, false, ESegmentType.Stem_Tee, false);
            return Custom;
        }

        public static ISectionCustom CreateBuiltUpHaunchedI(string Name, double d, double dBot, double tw, double twBot, double bfTop, double bfBot, double tfTop, double tfBot)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6, P7, P8, P9;
            P1 = Custom.AddPoint(0, d + dBot - tfTop);
            P2 = Custom.AddPoint(-0.5 * bfTop, d + dBot - tfTop);
            P3 = Custom.AddPoint(0.5 * bfTop, d + dBot - tfTop);
            P4 = Custom.AddPoint(-0.5 * bfBot, dBot);
            P5 = Custom.AddPoint(0, dBot);
            P6 = Custom.AddPoint(0.5 * bfBot, dBot);
            P7 = Custom.AddPoint(-0.5 * bfBot, 0);
            P8 = Custom.AddPoint(0, 0);
            P9 = Custom.AddPoint(0.5 * bfBot, 0);
            AddSegment(Custom, P1, P2, tfTop, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P1, P3, tfTop, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P1, P5, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tfBot, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P6, tfBot, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P8, twBot, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P7, P8, tfBot, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P8, P9, tfBot, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }

        public static ISectionCustom CreateSectionIWithCoverPlates
            (
            string Name, double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2
            )
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6, P7, P8, P9, P10;
            P1 = Custom.AddPoint(0, d - tf);
            P2 = Custom.AddPoint(0.5 * bf, d - tf);
            P3 = Custom.AddPoint(bf, d - tf);
            P4 = Custom.AddPoint(0.5 * bf, 0);
            P5 = Custom.AddPoint(0, 0);
            P6 = Custom.AddPoint(bf, 0);
            // The top plate's centre line lies half its thickness above the flange's top face, d −
            // tf/2. The bottom plate sits the same distance below the bottom face at −tf/2.
            P7 = Custom.AddPoint(-(b1 - bf) / 2, d - tf / 2 + t1 / 2);
            P8 = Custom.AddPoint((b1 + bf) / 2, d - tf / 2 + t1 / 2);
            P9 = Custom.AddPoint(-(b2 - bf) / 2, -(tf / 2 + t2 / 2));
            P10 = Custom.AddPoint((b2 + bf) / 2, -(tf / 2 + t2 / 2));

            // The plates share no points with the flanges, so no segment connects them to the I.
            AddSegment(Custom, P1, P2, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P4, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P4, P6, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P7, P8, t1, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P9, P10, t2, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        public static ISectionCustom CreateSectionIWeldedWithCoverPlates(string Name, double d, double bft, double bfb,
            double tw, double tft, double tfb, double topFlangeOffsetR, double bottomFlangeOffsetR, IList<ISectionCover> topCoverPlates, IList<ISectionCover> bottomCoverPlates)
        {
            // There are three points per flange and two per plate. For example, one top plate and
            // two bottom plates need 6 + 2 + 4 = 12 slots.
            int length = 6 + topCoverPlates.Count * 2 + bottomCoverPlates.Count * 2;

            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[length];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(-0.5 * bfb, 0);
            P[2] = Custom.AddPoint(0.5 * bfb, 0);

            // The web segment runs between these flange midpoints, P[0] and P[3].
            P[3] = Custom.AddPoint(0, d + 0.5 * (tft + tfb));
            P[4] = Custom.AddPoint(-0.5 * bft, d + 0.5 * (tft + tfb));
            P[5] = Custom.AddPoint(0.5 * bft, d + 0.5 * (tft + tfb));

            AddSegment(Custom, P[1], P[2], tfb, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P[4], P[5], tft, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P[0], P[3], tw, false, ESegmentType.Web_I_C, false);

            // Plate points start right after the six flange points.
            int next = 6;
            // Plates are stacked from the top face of the top flange outwards: each centre line
            // sits half its own thickness beyond the previous plate's half thickness, which starts
            // at zero so the first plate is offset only by half its thickness.
            double topGap = d + .5 * tfb + tft;
            double topPreviousThickness = 0;
            foreach (ISectionCover plate in topCoverPlates)
            {
                // Example: d = 500, tfb = 20, tft = 0, plates of 10 and 12 give centre lines at
                // 515 and 526, so the second plate is 515 + 0.5 * 10 + 0.5 * 12.
                topGap += topPreviousThickness + .5 * plate.Thickness;
                P[next] = Custom.AddPoint(-.5 * plate.Width, topGap);
                // The pre-increment stores the right end one slot after the left end. The later
                // next++ then moves past both, so each plate uses exactly two slots of the array.
                P[++next] = Custom.AddPoint(.5 * plate.Width, topGap);

                AddSegment(Custom, P[next - 1], P[next], plate.Thickness, false, ESegmentType.Cover_Plate, false);

                topPreviousThickness = .5 * plate.Thickness;
                next++;
            }

            // Bottom plates stack downwards from the bottom flange's lower face at −0.5tfb,
            // mirroring the top. For example, tfb = 20 and one 16-thick plate give a centre line
            // at −10 − 8 = −18.
            double bottomGap = -.5 * tfb;
            double bottomPreviousThickness = 0;
            foreach (ISectionCover plate in bottomCoverPlates)
            {
                // Subtracts half the previous plate plus half the current one, so adjacent plates
                // touch without overlapping.
                bottomGap -= bottomPreviousThickness + .5 * plate.Thickness;
                P[next] = Custom.AddPoint(-.5 * plate.Width, bottomGap);
                P[++next] = Custom.AddPoint(.5 * plate.Width, bottomGap);

                AddSegment(Custom, P[next - 1], P[next], plate.Thickness, false, ESegmentType.Cover_Plate, false);

                bottomPreviousThickness = .5 * plate.Thickness;
                next++;
            }
            return Custom;
        }

        public static ISectionCustom CreateSectionIWithChannelCap
            (
            string Name, double Wd, double Wbf, double Wtw, double Wtf,
            double Cd, double Cbf, double Ctw, double Ctf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1, P2, P3, P4, P5, P6, P7, P8, P9, P10, P11, P12;
            P1 = Custom.AddPoint(0, 0);
            P2 = Custom.AddPoint(0.5 * Wbf, 0);
            P3 = Custom.AddPoint(Wbf, 0);
            P4 = Custom.AddPoint(Wbf, (Wd - Wtf));
            P5 = Custom.AddPoint(0.5 * Wbf, (Wd - Wtf));
            P6 = Custom.AddPoint(0, (Wd - Wtf));
            P7 = Custom.AddPoint(0.5 * Wbf - 0.5 * Cd + 0.5 * Ctf, (Wd - Wtf / 2 + Ctw / 2));
            P8 = Custom.AddPoint(0.5 * Wbf - 0.5 * Cd + 0.5 * Ctf, (Wd - Wtf / 2 + Ctw - Cbf));
            P9 = Custom.AddPoint(0.5 * Wbf + 0.5 * Cd - 0.5 * Ctf, (Wd - Wtf / 2 + Ctw - Cbf));
            P10 = Custom.AddPoint(0.5 * Wbf + 0.5 * Cd - 0.5 * Ctf, (Wd - Wtf / 2 + Ctw / 2));
            P11 = Custom.AddPoint(0, Wd - Wtf / 2 + Ctw / 2);
            P12 = Custom.AddPoint(Wbf, Wd - Wtf / 2 + Ctw / 2);

            AddSegment(Custom, P1, P2, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P6, P5, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P4, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P2, Wtw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P8, P7, Ctf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P7, P11, Ctw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P11, P12, Ctw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P12, P10, Ctw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P10, P9, Ctf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P6, P11, Wtf / 1000000, false, ESegmentType.Flange_I_C, true);
            AddSegment(Custom, P4, P12, Wtf / 1000000, false, ESegmentType.Flange_I_C, true);
            return Custom;
        }

        /// <summary>
        /// Lipped angle on centre lines. The legs measure B − t horizontally and D − t vertically,
        /// and each lip reaches a − t/2. The three bends P1–P3 get a fillet radius of r + t/2 (for
        /// example, r = 3 and t = 2 give 4). The free lip ends P0 and P4 get none.
        /// </summary>
        public static ISectionCustom CreateColdFormedLS(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[5];
            P[0] = Custom.AddPoint(B - t, a - t / 2);
            P[1] = Custom.AddPoint(B - t, 0);
            P[2] = Custom.AddPoint(0, 0);
            P[3] = Custom.AddPoint(0, D - t);
            P[4] = Custom.AddPoint(a - t / 2, D - t);
            P[1].FilletRadious = (r + t / 2);
            P[2].FilletRadious = (r + t / 2);
            P[3].FilletRadious = (r + t / 2);
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Plain cold-formed angle with its bend at the origin: legs of B − t/2 and D − t/2, and a
        /// single fillet of r + t/2.
        /// </summary>
        public static ISectionCustom CreateColdFormedLU(string Name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[3];
            P[0] = Custom.AddPoint(B - t / 2, 0);
            P[1] = Custom.AddPoint(0, 0);
            P[2] = Custom.AddPoint(0, D - t / 2);
            P[1].FilletRadious = (r + t / 2);
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }

        /// <summary>
        /// Plain Z: the bottom flange runs from 0 to B − t/2 and the web rises D − t. The top
        /// flange then runs on to 2B − t, so both flanges measure B − t/2. For example, B = 60 and
        /// t = 2 give 59 each.
        /// </summary>
        public static ISectionCustom CreateColdFormedZU(string Name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[4];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(B - 0.5 * t, 0);
            P[2] = Custom.AddPoint(B - 0.5 * t, D - t);
            P[3] = Custom.AddPoint(2 * B - t, D - t);
            P[1].FilletRadious = (r + t / 2);
            P[2].FilletRadious = (r + t / 2);
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }

        /// <summary>
        /// Lipped Z with both lips inclined at 50 degrees. The top lip mirrors the bottom one
        /// through point symmetry: P5 is P4 shifted right by c and down by d.
        /// </summary>
        public static ISectionCustom CreateColdFormedZS(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[6];
            // arcD = (t/2)·tan 25° is trimmed from each lip and from each flange length. For
            // example, t = 2 gives about 0.466, and a = 20 then leaves a lip of about 19.534.
            double arcD = (t / 2) * Math.Tan(25 * Math.PI / 180);
            // c and d are the lip's horizontal and vertical projections. In the example above,
            // they are about 12.556 and 14.963. This local d is unrelated to the parameter D.
            double c = (a - arcD) * Math.Cos(50 * 2 * Math.PI / 360);
            double d = (a - arcD) * Math.Sin(50 * 2 * Math.PI / 360);

            P[0] = Custom.AddPoint(0, d);
            P[1] = Custom.AddPoint(c, 0);
            P[2] = Custom.AddPoint(c + B - 0.5 * t - arcD, 0);
            P[3] = Custom.AddPoint(c + B - 0.5 * t - arcD, D - t);
            // Simplifies to c + 2B − t − 2arcD, which gives the top flange the same length as the
            // bottom one, B − 0.5t − arcD.
            P[4] = Custom.AddPoint(2 * (c + B) - t - c - 2 * arcD, D - t);
            P[5] = Custom.AddPoint(2 * (c + B) - t - 2 * arcD, D - t - d);
            // Only the four interior bends get a fillet. The lip ends P0 and P5 are left without a
            // radius.
            for (int i = 1; i <= 4; i++) { P[i].FilletRadious = (r + t / 2); };
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Lipped channel: the web is at x = 0 with height D − t, the flanges extend to x = B − t,
        /// and each lip reaches a − t/2 back towards the opposite flange. The four interior bends
        /// get a radius of r + t/2.
        /// </summary>
        public static ISectionCustom CreateColdFormedCS(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[6];
            P[0] = Custom.AddPoint(B - t, a - t / 2);
            P[1] = Custom.AddPoint(B - t, 0);
            P[2] = Custom.AddPoint(0, 0);
            P[3] = Custom.AddPoint(0, D - t);
            P[4] = Custom.AddPoint(B - t, D - t);
            P[5] = Custom.AddPoint(B - t, D - t - a + t / 2);
            for (int i = 1; i <= 4; i++) { P[i].FilletRadious = (r + t / 2); };
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Plain channel: the flanges are B − t/2 long, the web is D − t tall, and fillets of r +
        /// t/2 sit at its two corners.
        /// </summary>
        public static ISectionCustom CreateColdFormedCU(string Name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[4];
            P[0] = Custom.AddPoint(B - t / 2, 0);
            P[1] = Custom.AddPoint(0, 0);
            P[2] = Custom.AddPoint(0, D - t);
            P[3] = Custom.AddPoint(B - t / 2, D - t);
            P[1].FilletRadious = (r + t / 2);
            P[2].FilletRadious = (r + t / 2);
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }

        /// <summary>
        /// Hat section: the outer lips lie flat on y = 0 with length a − t/2, two webs rise D − t,
        /// and the top is B − t long. For example, a = 20, B = 50 and t = 2 give lips of 19 and a
        /// top of 48. conversionFactor is passed as the constructor's fourth argument.
        /// </summary>
        public static ISectionCustom CreateColdFormedHU(string Name, double a, double B, double D, double r, double t, double conversionFactor)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled, conversionFactor);
            IPoint[] P = new IPoint[6];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(a - t / 2, 0);
            P[2] = Custom.AddPoint(a - t / 2, D - t);
            P[3] = Custom.AddPoint(a + B - t - t / 2, D - t);
            P[4] = Custom.AddPoint(a + B - t - t / 2, 0);
            P[5] = Custom.AddPoint(2 * a + B - 2 * t, 0);
            for (int i = 1; i <= 4; i++) { P[i].FilletRadious = (r + t / 2); };
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Same hat section, with the fourth constructor argument fixed at 1.
        /// </summary>
        public static ISectionCustom CreateColdFormedHU(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = CreateColdFormedHU(Name, a, B, D, r, t, 1);
            return Custom;
        }

        /// <summary>
        /// Hat-like shape whose webs slope: each web rises D − t over a horizontal run of c. The
        /// outer lips measure a − t/2 and the top measures B − t/2. The four bends get a radius of
        /// r + t/2.
        /// </summary>
        public static ISectionCustom CreateColdFormedFurring(string Name, double a, double B, double D, double c, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[6];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(a - t / 2, 0);
            P[2] = Custom.AddPoint(a - t / 2 + c, D - t);
            P[3] = Custom.AddPoint(a - t + c + B, D - t);
            P[4] = Custom.AddPoint(a - t + 2 * c + B, 0);
            P[5] = Custom.AddPoint(2 * a - 1.5 * t + 2 * c + B, 0);
            for (int i = 1; i <= 4; i++) { P[i].FilletRadious = (r + t / 2); };
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Same 36-point mid-wall polygon as CreatePipe, but its segments are typed
        /// CF_RIGID_STIFFENED.
        /// </summary>
        public static ISectionCustom CreateColdFormedPipe(string name, double D, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, false, ESectionType.eClosedThinWalled);
            int Nseg = 36;
            double Ri = (D - t) / 2;
            IPoint[] P = new IPoint[Nseg];
            for (int i = 0; i < Nseg; i++) { P[i] = Custom.AddPoint(Math.Cos((2 * i * Math.PI) / Nseg) * Ri, Math.Sin((2 * i * Math.PI) / Nseg) * Ri); };
            for (int i = 0; i < Nseg; i++) { AddSegment(Custom, P[i], ((i == Nseg - 1) ? P[0] : P[i + 1]), t, true, ESegmentType.CF_RIGID_STIFFENED, false); };
            return Custom;
        }

        /// <summary>
        /// Closed cold-formed box on its centre line, (a − t) by (b − t). All four corners,
        /// including the start point P[0], get a radius of r + t/2.
        /// </summary>
        public static ISectionCustom CreateColdFormedBox(string name, double a, double b, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, false, ESectionType.eClosedThinWalled);
            IPoint[] P = new IPoint[4];
            P[0] = Custom.AddPoint(a - t, 0);
            P[1] = Custom.AddPoint(0, 0);
            P[2] = Custom.AddPoint(0, b - t);
            P[3] = Custom.AddPoint(a - t, b - t);
            for (int i = 0; i <= 3; i++) { P[i].FilletRadious = (r + t / 2); };
            AddSegment(Custom, P[0], P[1], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[0], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            return Custom;
        }

        /// <summary>
        /// Two plain channels back to back. Their web centre lines are at x = B − t/2 and B + t/2,
        /// so the webs touch face to face. The second channel (P4–P7) is walked from its far toe at
        /// 2B back towards the first. No joint segment connects them.
        /// </summary>
        public static ISectionCustom CreateColdFormedBuiltUpIU(string name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(B - .5 * t, 0);
            P[2] = Custom.AddPoint(B - .5 * t, D - t);
            P[3] = Custom.AddPoint(0, D - t);
            P[4] = Custom.AddPoint(2 * B, D - t);
            P[5] = Custom.AddPoint(B + .5 * t, D - t);
            P[6] = Custom.AddPoint(B + .5 * t, 0);
            P[7] = Custom.AddPoint(2 * B, 0);
            P[1].FilletRadious = (r + t / 2);
            P[2].FilletRadious = (r + t / 2);
            P[5].FilletRadious = (r + t / 2);
            P[6].FilletRadious = (r + t / 2);
            
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[5], P[6], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[6], P[7], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }

        /// <summary>
        /// Two lipped channels back to back. The first web is at x = B − t and the second at x = B,
        /// one thickness apart. The lips sit at x = 0 and x = 2B − t. Coordinates are shifted so
        /// that the first channel's lower lip tip is at the origin, which puts the flanges at y =
        /// −a + t/2 and D − a − t/2.
        /// </summary>
        public static ISectionCustom CreateColdFormedBuiltUpIS(string name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[12];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(0, -a + 0.5 * t);
            P[2] = Custom.AddPoint(B - t, -a + 0.5 * t);
            P[3] = Custom.AddPoint(B - t, D - a - 0.5 * t);
            P[4] = Custom.AddPoint(0, D - a - 0.5 * t);
            P[5] = Custom.AddPoint(0, D - 2 * a);
            P[6] = Custom.AddPoint(2 * B - t, D - 2 * a);
            P[7] = Custom.AddPoint(2 * B - t, D - a - 0.5 * t);
            P[8] = Custom.AddPoint(B, D - a - 0.5 * t);
            P[9] = Custom.AddPoint(B, -a + 0.5 * t);
            P[10] = Custom.AddPoint(2 * B - t, -a + 0.5 * t);
            P[11] = Custom.AddPoint(2 * B - t, 0);

            // Only the eight bend points get fillets. The four lip tips, P0, P5, P6 and P11, are
            // left as plain ends.
            P[1].FilletRadious = (r + t / 2);
            P[2].FilletRadious = (r + t / 2);
            P[3].FilletRadious = (r + t / 2);
            P[4].FilletRadious = (r + t / 2);
            P[7].FilletRadious = (r + t / 2);
            P[8].FilletRadious = (r + t / 2);
            P[9].FilletRadious = (r + t / 2);
            P[10].FilletRadious = (r + t / 2);

            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[6], P[7], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[7], P[8], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[8], P[9], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[9], P[10], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[10], P[11], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Two lipped channels toe to toe, forming a box with overall width 2B between the outer
        /// web faces. The left web is at x = −B + t and the right at x = B. Their lips sit at x = 0
        /// and x = t, facing each other. Flanges and webs are marked closed, while the lips are
        /// not.
        /// </summary>
        public static ISectionCustom CreateColdFormedBuiltUpBoxCLips(string name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = CreateCustom(name, true, ESectionType.eClosedThinWalled);
            IPoint[] P = new IPoint[12];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(0, -a + 0.5 * t);
            P[2] = Custom.AddPoint(-B + t, -a + 0.5 * t);
            P[3] = Custom.AddPoint(-B + t, D - a - 0.5 * t);
            P[4] = Custom.AddPoint(0, D - a - 0.5 * t);
            P[5] = Custom.AddPoint(0, D - 2 * a);
            P[6] = Custom.AddPoint(t, D - 2 * a);
            P[7] = Custom.AddPoint(t, D - a - 0.5 * t);
            P[8] = Custom.AddPoint(B, D - a - 0.5 * t);
            P[9] = Custom.AddPoint(B, -a + 0.5 * t);
            P[10] = Custom.AddPoint(t, -a + 0.5 * t);
            P[11] = Custom.AddPoint(t, 0);

            P[1].FilletRadious = (r + t / 2);
            P[2].FilletRadious = (r + t / 2);
            P[3].FilletRadious = (r + t / 2);
            P[4].FilletRadious = (r + t / 2);
            P[7].FilletRadious = (r + t / 2);
            P[8].FilletRadious = (r + t / 2);
            P[9].FilletRadious = (r + t / 2);
            P[10].FilletRadious = (r + t / 2);

            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[6], P[7], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[7], P[8], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[8], P[9], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[9], P[10], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[10], P[11], t, false, ESegmentType.CF_RIGID_LIP, false);
            // Joints of 0.0001t join the facing lip tips at the top (P5–P6) and at the bottom
            // (P11–P0), linking the two channels into one section.
            AddSegment(Custom, P[5], P[6], 0.0001 * t, false, ESegmentType.CF_RIGID_NOT_DEFINED, true);
            AddSegment(Custom, P[11], P[0], 0.0001 * t, false, ESegmentType.CF_RIGID_NOT_DEFINED, true);
            return Custom;
        }
    }
}
