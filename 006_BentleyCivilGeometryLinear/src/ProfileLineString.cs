/*
 * Wraps a native profile line string built from a point array; the constructor owns the temporary
 * native point buffer, and clones rebuild from a copy of the vertices.
 */
using System;
using Bentley.Civil;
using Bentley.Civil.BCSystem.Base;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    public partial class ProfileLineString : ProfileElement
    {

        unsafe private IBcVLinearLineString* m_unmanaged;

        unsafe protected override IBcVLinearEl* getBcVLinearEl()
        {
            return (IBcVLinearEl *) m_unmanaged;
        }

        unsafe public ProfileLineString(DPoint3d[] points)
        {
            bool b = false;
            try
            {
                
                // The converted buffer is needed only while the native line string is created, so
                // it is freed right after the create call.
                _dPoint3d* _bcpoints = Helper.ConvertPoints(points);
                m_unmanaged = Module1.CreateProfileLineString(_bcpoints, points.Length);
                
                Module1.bcMem_free(_bcpoints);
                
                // The flag is set only once every step has succeeded, so the finally block
                // disposes this partly built object if an exception escapes.
                b = true;
            }
            finally 
            {
                if (!b)
                    this.Dispose(true);
            }
        }

        override public Object Clone()
        {
            // Copies the vertex array and builds a new native line string from it.
            return new ProfileLineString((DPoint3d[])this.GetVertices().Clone());
        }

        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
