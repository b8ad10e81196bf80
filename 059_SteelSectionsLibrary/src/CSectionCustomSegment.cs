/*
 * Models one straight segment of a custom cross section between two R–T points. For a thin-walled
 * section it is a strip of the given thickness; for a solid section it is one edge of the
 * boundary, and it adds the signed trapezoid between that edge and the R axis. Replacing either
 * point recomputes the delta, length, direction cosines and area, while the gravity centre is
 * computed again on every read. Methods that take a CAxis first move the points into that axis's
 * local frame. They then return area or first moment above the local R axis, inertias, plastic
 * moduli, cubic integrals and sectorial data for the caller to sum over all segments.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelSectionsLibrary
{
    internal class CSectionCustomSegment : ISectionCustomSegment
    {
        private CPoint mStartPoint;
        private CPoint mEndPoint;
        /// <summary>
        /// Backing field of SegmentType, the category assigned by the caller; it is not derived
        /// from geometry.
        /// </summary>
        private ESegmentType mRigid;
        private double mThickness;
        
        /// <summary>
        /// End point minus start point, so R holds ΔR and T holds ΔT.
        /// </summary>
        private CPoint mDelta;
        private double mLength;
        private double mArea;
        private Boolean mClosed;
        private Boolean mIsJoin;
        private xyz mGravityCenter;
        /// <summary>
        /// Absolute direction cosine |ΔR|/length; MinT and MaxT use it to project the half
        /// thickness onto T.
        /// </summary>
        private double mCosA;
        /// <summary>
        /// Absolute direction sine |ΔT|/length; MinR and MaxR use it to project the half thickness
        /// onto R.
        /// </summary>
        private double mSinA;
        private ESectionType mSectionType;

        IPoint ISectionCustomSegment.StartPoint
        {
            get { return mStartPoint; }
        }

        IPoint ISectionCustomSegment.EndPoint
        {
            get { return mEndPoint; }
        }

        /// <summary>
        /// Segment types that SegmentLocation reports as Vertical; any other type is reported as
        /// Horizontal.
        /// </summary>
        private static readonly ESegmentType[] WebRigidities = 
            new[] {ESegmentType.Web_I_C, ESegmentType.Web_RectangularHSS};

        /// <summary>
        /// The section type and thickness are stored before the derived properties are computed,
        /// because the area formula depends on both.
        /// </summary>
        public CSectionCustomSegment(CPoint StartPoint, CPoint EndPoint, double Thickness, ESectionType SectionType)
        {
            mSectionType = SectionType;
            mStartPoint = StartPoint;
            mEndPoint = EndPoint;
            mThickness = Thickness;
            CalculateDependOnPointsProperties();
            
        }

        /// <summary>
        /// Recomputes everything that depends on the two points; both point setters call it.
        /// </summary>
        private void CalculateDependOnPointsProperties()
        {
            mDelta = new CPoint(mEndPoint.XYZ - mStartPoint.XYZ);
            mLength = mDelta.XYZ.Length();
            mCosA = Math.Abs(EndPoint.R - StartPoint.R)/ mLength;
            mSinA = Math.Abs(EndPoint.T - StartPoint.T)/ mLength;

            if (mSectionType == ESectionType.eSolid) 
            {
                // For solid sections the area is the negated signed trapezoid under the edge. For
                // example, start (0,0) and end (4,2) give a line area of 4*2/2 = 4, so the result
                // is -4. Summed around a closed boundary these terms give the enclosed area, and
                // its sign follows the direction of travel.
                mArea = -CalculateLineArea(mStartPoint.XYZ, mEndPoint.XYZ);
            }
            else 
            {
                // For thin-walled sections the area is the strip area, for example length 10 ×
                // thickness 0.5 = 5.
                mArea = mLength * mThickness;
            }
            
              
        }

        /// <summary>
        /// Solid edges use the centroid of their trapezoid under the edge; strips use the midpoint
        /// of the two ends.
        /// </summary>
        private void CalculateGravityCenter()
        {
            if (mSectionType == ESectionType.eSolid) 
            {
                mGravityCenter = CalculateLineGravityCenter(mStartPoint.XYZ, mEndPoint.XYZ);
            }
            else
            {
                mGravityCenter = 0.5 * (mStartPoint.XYZ + mEndPoint.XYZ);
            }

              
        }

        /// <summary>
        /// Returns one edge's contribution to the inertias by a boundary integral. Ir equals -∫y³/3
        /// dx and It equals ∫x³/3 dy along the edge. Summed over a closed counter-clockwise loop
        /// these become ∫y² dA and ∫x² dA. Irt stays 0 when the edge has constant x, which also
        /// avoids dividing by zero.
        /// </summary>
        private void CalculateLineInertias(xyz Start, xyz End, out double Ir, out double It, out double Irt)
        {
            Ir = (Start.x - End.x) / 24 * (End.y + Start.y) * (MathEx.Sqr(End.y + Start.y) + MathEx.Sqr(End.y - Start.y));
            It = (End.y - Start.y) / 24 * (End.x + Start.x) * (MathEx.Sqr(End.x + Start.x) + MathEx.Sqr(End.x - Start.x));
            Irt = 0;
            if (!MathEx.IsZero(End.x - Start.x))
                Irt = ((1 / (Start.x - End.x)) * (1.0 / 8.0 * MathEx.Sqr(End.y - Start.y) * (End.x + Start.x) * (End.x * End.x + Start.x * Start.x) + 1.0 / 3.0 * (Start.y - End.y) * (-End.x * Start.y + Start.x * End.y) * (End.x * End.x + End.x * Start.x + Start.x * Start.x) + 0.25 * MathEx.Sqr(-End.x * Start.y + Start.x * End.y) * (End.x + Start.x)));
        }

        /// <summary>
        /// Signed area of the trapezoid between the edge and the R axis; it is negative when End.x
        /// is less than Start.x and both y values are positive.
        /// </summary>
        private double CalculateLineArea(xyz Start, xyz End)
        {

            return (End.x - Start.x) * (End.y + Start.y) / 2;
        }

        /// <summary>
        /// Centroid of the trapezoid between the edge and the R axis. For example, (0,0) to (3,3)
        /// gives x = 3·6/9 = 2 and y = 9/9 = 1, the centroid of that triangle. When y1 + y2 is zero
        /// it returns a default xyz instead of dividing by zero.
        /// </summary>
        private xyz CalculateLineGravityCenter(xyz Start, xyz End)
        {

            if (MathEx.IsZero(End.y + Start.y))
            {
                return new xyz();
            }
            return new xyz(Start.x + (End.x - Start.x) * (2 * End.y + Start.y) / (3 * (End.y + Start.y)),
                (Start.y * Start.y + Start.y * End.y + End.y * End.y) / (3 * (End.y + Start.y)));
        }

        /// <summary>
        /// Builds the outline used for clipping and integration in the axis's local frame. Solid
        /// edges give just their two end points. Strips give four corners offset by ±thickness/2
        /// along End−Start crossed with Z, ordered start+, end+, end−, start− so that consecutive
        /// corners form a closed loop.
        /// </summary>
        private void GenerateSegmentRectangle(CAxis Axis, out xyz[] Rectangle)
        {

            Axis.ToLocal(mGravityCenter);
            xyz Start = Axis.ToLocal(mStartPoint.XYZ);
            xyz End = Axis.ToLocal(mEndPoint.XYZ);
            var Normal = End - Start;

            var aux = xyz.UNITARY_Z;

            xyz Perperndicular = Normal.CrossByU(aux);

            if (mSectionType == ESectionType.eSolid) 
            {
                Rectangle = new xyz[2];
                Rectangle[0] = Start;
                Rectangle[1] = End;
            }
            else 
            {
                Rectangle = new xyz[4];
                Rectangle[0] = new xyz(Start.x + Perperndicular.x * (mThickness / 2), Start.y + Perperndicular.y * mThickness / 2);
                Rectangle[1] = new xyz(End.x + Perperndicular.x * (mThickness / 2), End.y + Perperndicular.y * mThickness / 2);
                Rectangle[2] = new xyz(End.x - Perperndicular.x * (mThickness / 2), End.y - Perperndicular.y * mThickness / 2);
                Rectangle[3] = new xyz(Start.x - Perperndicular.x * (mThickness / 2), Start.y - Perperndicular.y * mThickness / 2);
            }
           
        }

        /// <summary>
        /// Clips the segment to the half-plane with local y ≥ 0. If both ends are below, the result
        /// is an empty array. Otherwise the end that lies below is replaced by the crossing with
        /// the local R axis. If the intersection call fails, the original point is kept.
        /// </summary>
        private void GeneratePositiveSegmentLine(CAxis Axis, out xyz[] Line)
        {
            // Si el segmento esta en el lado que le corresponde.
            Line = new xyz[2];
            
            Line[0] = Axis.ToLocal(mStartPoint.XYZ);
            Line[1] = Axis.ToLocal(mEndPoint.XYZ);
            
            if (Line[0].y < 0 && Line[1].y < 0)
            {
                Line = new xyz[0];
                return;
            }
            if (Line[0].y < 0)
            {
                xyz res;
                if(MathXYZ.CoplanarIntersection(Line[0], Line[1], xyz.ZERO, xyz.UNITARY_X, out res))
                    Line[0] = res;
            }
            else
            {
                xyz res;
                if (Line[1].y < 0 && MathXYZ.CoplanarIntersection(Line[0], Line[1], xyz.ZERO, xyz.UNITARY_X, out res))
                    Line[1] = res;
                
            }
        }

        /// <summary>
        /// Clips the outline against the local R axis and keeps the part with y &gt; 0. Vertices
        /// above are kept, and an edge that crosses the axis adds its crossing point unless it
        /// equals the adjacent kept vertex. A vertex with y exactly 0 counts as outside and returns
        /// only as a crossing point. Five slots suffice because cutting a four-corner outline with
        /// one line adds at most one vertex. The array is then trimmed to the count actually
        /// filled.
        /// </summary>
        private void GeneratePositiveSegmentRectangle(CAxis Axis, out xyz[] Polygon)
        {
            xyz[] Rectangle;

            GenerateSegmentRectangle(Axis, out Rectangle);
           
            Polygon = new xyz[5];
            int actualPointIndex = 0;
            for (int i = 0; i < Rectangle.GetLength(0); i++)
            {
                int nextUnit = i == Rectangle.GetLength(0) - 1 ? 0 : i + 1;
                if (Rectangle[i].y > 0)
                {

                    Polygon[actualPointIndex] = Rectangle[i];
                    actualPointIndex++;
                    xyz res;
                    if (Rectangle[nextUnit].y <= 0 &&
                        MathXYZ.CoplanarIntersection(Rectangle[i], Rectangle[nextUnit], xyz.ZERO, xyz.UNITARY_X, out res) && Rectangle[i]!=res)
                    {
                        Polygon[actualPointIndex] = res;
                        actualPointIndex++;
                    }


                    // meterle la interseccion del eje locakl commo punto.
                }
                else
                {
                    xyz res;
                    if (Rectangle[nextUnit].y > 0 &&
                        MathXYZ.CoplanarIntersection(Rectangle[i], Rectangle[nextUnit], xyz.ZERO, xyz.UNITARY_X, out res)
                        && Rectangle[nextUnit] != res)
                    {
                        Polygon[actualPointIndex] = res;
                        actualPointIndex++;
                    }

                    // meterle la interseccion del eje locakl commo punto.
                }
            }
            Array.Resize(ref Polygon, actualPointIndex);
        }


        /// <summary>
        /// Area of the segment's part above the local R axis, taken from the clipped line for solid
        /// sections or the clipped outline for strips.
        /// </summary>
        public void CalculatePositiveArea(CAxis Axis, out double Area)
        {
            xyz[] poly;

            if (mSectionType == ESectionType.eSolid)
            {
                GeneratePositiveSegmentLine(Axis, out poly);
            }
            else
            {
                GeneratePositiveSegmentRectangle(Axis, out poly);
            }
            Area = MathXYZ.Area(poly);
        }

        /// <summary>
        /// First moment of the part above the local R axis, computed as its area times the local y
        /// of its centroid.
        /// </summary>
        public void CalculatePlasticModulus(CAxis Axis, out double Z)
        {
            xyz[] poly;
            if (mSectionType == ESectionType.eSolid)
            {
                GeneratePositiveSegmentLine(Axis, out poly);
            }
            else
            {
                GeneratePositiveSegmentRectangle(Axis, out poly);
            }
            Z = MathXYZ.Area(poly) * MathXYZ.GravityCenter(poly).y;
        }

        /// <summary>
        /// Each out value starts at zero so the strip loop can accumulate into it. A solid edge
        /// adds a single trapezoid term, while a strip sums the terms of its four corner edges
        /// taken as a closed loop.
        /// </summary>
        public void CalculateInertias(CAxis Axis, out double Ir, out double It, out double Irt)
        {
            xyz[] Rectangle;
            GenerateSegmentRectangle(Axis, out Rectangle);
            Ir = 0;
            It = 0;
            Irt = 0;
            if (mSectionType == ESectionType.eSolid)
            {
                CalculateLineInertias(Rectangle[0], Rectangle[1], out Ir, out It, out Irt);
            }
            else
            {
                double Iri, Iti, Irti;
                for (int i = 0; i < Rectangle.GetLength(0); i++)
                {
                    CalculateLineInertias(Rectangle[i], Rectangle[(i == Rectangle.GetLength(0) - 1) ? 0 : i + 1], out Iri, out Iti,
                        out Irti);
                    Ir += Iri;
                    It += Iti;
                    Irt += Irti;
                }
            }
           
        }

        public void CalculatePlasticModulus(CAxis Axis, out double Zr, out double Zt)
        {	// Calculo los momentos asumiendo que las posiciones pueden variar de forma
            // lineal en funcion de r o t y que el area es funcion de es funcion lineal del area entre los puntos x,t se encuentra con el punto de corte del segmento respecto a la r ó t

            xyz PStart = Axis.ToLocal(mStartPoint.XYZ), PEnd = Axis.ToLocal(mEndPoint.XYZ), Delta = PEnd - PStart;
            // ad is the fraction along the segment where local y reaches zero, clamped to [0,1].
            // If Delta.y is zero the whole segment is treated as one part. Example: start y -2,
            // end y 2, length 4, t 1 give ad 0.5; the parts have mid y -1 and 1, so Zr = 1·4·0.5 +
            // 1·4·0.5 = 4.
            double ad = (MathEx.IsZero(Delta.y)) ? 1 : (-PStart.y / Delta.y);
            ad = Math.Max(0, Math.Min(1, ad));

            Zr = Math.Abs(PStart.y + Delta.y * ad / 2) * mLength * ad * mThickness +
                 Math.Abs(PStart.y + Delta.y * (1 + ad) / 2) * mLength * (1 - ad) * mThickness;

            // The same split is repeated along local x to get Zt.
            ad = (Math.Abs(Delta.x) < MathEx.ZERO) ? 1 : (-PStart.x / Delta.x);
			ad = Math.Max(0, Math.Min(1, ad));

            Zt = Math.Abs(PStart.x + Delta.x * ad / 2) * mLength * ad * mThickness +
                 Math.Abs(PStart.x + Delta.x * (1 + ad) / 2) * mLength * (1 - ad) * mThickness;
        }

        /// <summary>
        /// With P = PStart + s·Delta for s in [0,1], jr is t·L·∫(y³ + y·x²) ds and jt is t·L·∫(x³ +
        /// x·y²) ds. Each bracket is the exact polynomial integral; for example the first one is
        /// y0³ + 1.5·y0²·dy + y0·dy² + dy³/4.
        /// </summary>
        public void Calculatejrjt(CAxis Axis, out double jr, out double jt)
        {
            xyz PStart = Axis.ToLocal(mStartPoint.XYZ), PEnd = Axis.ToLocal(mEndPoint.XYZ), Delta = PEnd - PStart;

            jr = (PStart.y * PStart.y * PStart.y + PStart.y * PStart.y * Delta.y * 3 / 2 + PStart.y * Delta.y * Delta.y +
                  Delta.y * Delta.y * Delta.y / 4) * mThickness * mLength +
                 (PStart.y * PStart.x * PStart.x + PStart.x * PStart.y * Delta.x + PStart.y * Delta.x * Delta.x / 3 +
                  Delta.y * PStart.x * PStart.x / 2 + PStart.x * Delta.y * Delta.x * 2 / 3 +
                  Delta.y * Delta.x * Delta.x / 4) * mThickness * mLength;
            jt = (PStart.x * PStart.x * PStart.x + PStart.x * PStart.x * Delta.x * 3 / 2 + PStart.x * Delta.x * Delta.x +
                  Delta.x * Delta.x * Delta.x / 4) * mThickness * mLength +
                 (PStart.x * PStart.y * PStart.y + PStart.y * PStart.x * Delta.y + PStart.x * Delta.y * Delta.y / 3 +
                  Delta.x * PStart.y * PStart.y / 2 + PStart.y * Delta.x * Delta.y * 2 / 3 +
                  Delta.x * Delta.y * Delta.y / 4) * mThickness * mLength;
                // La parte que corresponde al espesor no se calcula dado que es conocido.
        }

        /// <summary>
        /// b is the segment length in the local frame. rc is the cross product PStart × Delta
        /// divided by b, which is the signed perpendicular distance from the local origin to the
        /// segment's line. For example, (0,2) to (4,2) gives rc = (0·0 − 2·4)/4 = −2.
        /// </summary>
        public void SectorialProperties(CAxis Axis, out double rc, out double b)
        {
			xyz PStart = Axis.ToLocal(mStartPoint.XYZ), PEnd = Axis.ToLocal(mEndPoint.XYZ);
			xyz Delta = PEnd - PStart;
            b = Delta.Length();
            rc = PStart.x * Delta.y / b - PStart.y * Delta.x / b;
        }

        public ESectionType SectionType
        {
            get { return mSectionType; }
        }

        public IPoint Delta
        {
            get
            {
                return mDelta;
            }
        }
        public CPoint StartPoint
        {
            get { return mStartPoint; }
            // Replacing the point recomputes the length, area and cosines straight away.
            set
            {
                mStartPoint = value;
                CalculateDependOnPointsProperties();
            }
        }

        public CPoint EndPoint
        {
            get { return mEndPoint; }
            set
            {
                mEndPoint = value;
                CalculateDependOnPointsProperties();
            }
        }

        public double Length
        {
            get { return mLength; }

        }

        /// <summary>
        /// Largest R covered by the segment including its thickness: a segment at constant T has
        /// sine 0, so its R limits are just its end R values, while a segment at constant R extends
        /// t/2 each way.
        /// </summary>
        public double MaxR
        {
            get
            {
                return Math.Max(mStartPoint.XYZ.x + mSinA * mThickness / 2, mEndPoint.XYZ.x + mSinA * mThickness / 2);
            }
        }

        public double MinR
        {
            get
            {
                return Math.Min(mStartPoint.XYZ.x - mSinA * mThickness / 2, mEndPoint.XYZ.x - mSinA * mThickness / 2);
            }
        }

        public double MaxT
        {
            get
            {
                return Math.Max(mStartPoint.XYZ.y + mCosA * mThickness / 2, mEndPoint.XYZ.y + mCosA * mThickness / 2);

            }
        }

        public double MinT
        {
            get
            {
                return Math.Min(mStartPoint.XYZ.y - mCosA * mThickness / 2, mEndPoint.XYZ.y - mCosA * mThickness / 2);
            }
        }

        public double Thickness
        {
            get { return mThickness; }

        }

        /// <summary>
        /// For solid sections this is the signed trapezoid term and can be negative.
        /// </summary>
        public double Area
        {
            get { return mArea; }

        }

        public ESegmentType SegmentType
        {
            get { return mRigid; }
            set { mRigid = value; }
        }

        public Boolean Closed
        {
            get { return mClosed; }
            set { mClosed = value; }
        }

        public Boolean IsJoin
        {
            get { return mIsJoin; }
            set { mIsJoin = value; }
        }

        /// <summary>
        /// Recomputed on every read, so it always reflects the current points.
        /// </summary>
        public xyz GravityCenter
        {
            get
            {
                CalculateGravityCenter();
                return mGravityCenter;
            }
        }

        /// <summary>
        /// Length over thickness, for example 20 / 0.5 = 40; a zero thickness returns 0 instead of
        /// dividing by zero.
        /// </summary>
        public double Slenderness
        {
            get
            {
                if (MathEx.IsZero(mThickness))
                {
                    return 0;
                }
                return mLength / mThickness;
            }
        }

        /// <summary>
        /// Based on the assigned SegmentType, not on geometry; compare Orientation.
        /// </summary>
        public ESegmentOrientation SegmentLocation
        {
            get
            {
                foreach (ESegmentType Rigidity in WebRigidities)
                {
                    if (mRigid == Rigidity)
                    {
                        return ESegmentOrientation.Vertical;
                    }
                }
                return ESegmentOrientation.Horizontal;
            }
        }


        /// <summary>
        /// Built from the gravity centre stored by the last GravityCenter read, not recomputed
        /// here.
        /// </summary>
        public IPoint MiddlePoint
        {
            get { return new CPoint(mGravityCenter); }
        }

        /// <summary>
        /// Geometric test: a tie such as a 45° segment with |ΔR| = |ΔT| counts as Vertical.
        /// </summary>
        public ESegmentOrientation Orientation
        {
            get
            {
                if (MathEx.IsLessOrEqualThan(Math.Abs(EndPoint.R - StartPoint.R), Math.Abs(EndPoint.T - StartPoint.T)))
                {
                    return ESegmentOrientation.Vertical;
                }
                return ESegmentOrientation.Horizontal;
            }

        }
    }
}
