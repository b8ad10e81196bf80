/*
 * Wraps a native contour string record for managed callers. ContourStringPoint adds nothing to
 * StringPoint: its constructors only forward coordinates and a DiscoType, and they fill z with 0.0
 * when only x and y are given. ContourString narrows the inherited point access to
 * ContourStringPoint. It exposes the record's Height by opening the string, reading or writing
 * through NativeMethods, and closing it again. It also overrides CreateNew and getArray to supply
 * its native record and its point array type.
 */
using System;
using System.ComponentModel;

//-----------------------------------------------------------------------------

#pragma warning disable 1591

namespace Bentley.Civil.MX.ModelFile
{
    public class ContourStringPoint : StringPoint
    {
        public ContourStringPoint(
            double x, 
            double y, 
            double z, 
            DiscoType disco) 
            : base(x,y,z,disco) { }

        /// <summary>
        /// Two-dimensional form: z is fixed at 0.0 rather than taken from the caller.
        /// </summary>
        public ContourStringPoint(
            double x, 
            double y, 
            DiscoType disco) 
            : base(x,y,0.0, disco) { }

        /// <summary>
        /// No DiscoType is passed here, so disco is whatever StringPoint's three-argument
        /// constructor sets.
        /// </summary>
        public ContourStringPoint(
            double x, 
            double y) 
            : base(x,y,0.0) { }

        public ContourStringPoint() 
            : base() { }
    }

    //-----------------------------------------------------
    [Serializable]
    //-----------------------------------------------------
    public sealed class ContourString : MXString
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal unsafe ContourString(MXContourString* stringTableRecord) 
            : base((StringTableRecord*)stringTableRecord)
        {
        }

        /// <summary>
        /// Deserialization constructor, reached through the Serializable attribute when a
        /// ContourString is rebuilt from a SerializationInfo.
        /// </summary>
        private ContourString(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                Deserialize(info, context);
            }
            catch (Exception)
            {
                // If Deserialize fails part way, Dispose(true) releases what it had already built.
                // A throwing constructor hands no object back, so nothing else could dispose it.
                Dispose(true);
                throw;
            }
        }

        public void SetPoint(int index, ContourStringPoint value)
        {
            base.SetPoint(index, value);
        }

        public ContourStringPoint GetPoint(int index)
        {
            // The as cast yields null instead of throwing when the stored point is not a
            // ContourStringPoint, for example a plain StringPoint.
            return base.GetPoint(index) as ContourStringPoint;
        }

        //------------------------------------------------------
        //
        // Indexer
        //
        //------------------------------------------------------        
        public ContourStringPoint this[int index]
        {
            // The indexer is read-only and returns the same result as GetPoint; use SetPoint to
            // replace a point.
            get
            {
                return base.GetPoint(index) as ContourStringPoint;
            }
        }

        //--------------------------------------------------------
        //
        // Property of the ContourString
        //
        //--------------------------------------------------------

        //--------------------------------------------------------
        //  Height
        //--------------------------------------------------------
        public unsafe double Height 
        { 
               get
               {
                    // Stays 0.0 when the record cannot be viewed as a contour string, so that case
                    // looks the same as a real zero height.
                    double retVal = 0.0;

		            // The string is opened for read around the native access and closed again
		            // before the value is returned.
		            OpenString(ModelObject.OpenStatus.OpenForRead);
                    MXContourString* contourString = NativeMethods.toMXContourString((MXRunTimeObject*)_StringTableRecord());

                    if (contourString != null)
                    {
                        retVal = NativeMethods.getHeight(contourString);
                    }
                    CloseString();

                    return retVal;
               }

               set
               {
		             // Opened for write, unlike the getter. If the conversion yields null, the new
		             // value is dropped without any error.
		             OpenString(ModelObject.OpenStatus.OpenForWrite);
                     MXContourString* contourString = NativeMethods.toMXContourString((MXRunTimeObject*)_StringTableRecord());
                     if (contourString != null)
                     {
                        NativeMethods.setHeight(contourString, value);
                     }
                     CloseString();
               }        
        }
        
        //-------------------------------------------------------
        //  
        //  Create Methods
        //
        //-------------------------------------------------------
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed override unsafe StringTableRecord* CreateNew()
        {
            // Obtains native storage from new_. A null result is passed back as a null record
            // rather than as an exception.
            MXContourString* stringData =  (MXContourString*)NativeMethods.new_(124u);

            try
            {
                if (stringData != null)
                {
                    return (StringTableRecord*)NativeMethods.createObject(stringData);
                }
                else
                {
                    return (StringTableRecord*)null;
                }
            }
            catch (Exception)
            {
                // If createObject throws, the block from new_ is released here so it is not
                // leaked, and the exception then continues to the caller.
                NativeMethods.delete(stringData);
                throw;
            }        
        }

        internal sealed override StringPoint[] getArray(int numPoints)
        {
            // The array's runtime element type is ContourStringPoint, so by array covariance
            // storing any other StringPoint type in it throws ArrayTypeMismatchException.
            return new ContourStringPoint[numPoints];
        }
    }
}
