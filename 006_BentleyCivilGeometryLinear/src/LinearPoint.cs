using System;

namespace Bentley.Civil.Geometry.Linear
{
	using Geometry = Bentley.Geometry;

	/// <summary>
	/// Value holder for one point found on a LinearElement. Distance along and curvature are
	/// computed on first read from m_positionAlong and m_Element, so the element must be set before
	/// either is read.
	/// </summary>
	public class LinearPoint : IDisposable
	{
		private double m_distanceAlong;
		private double m_offset;
		private Geometry.DPoint3d m_Coordinates;
		private Geometry.DPoint3d m_tangent;
		private double m_tangentDirection;
		private double m_positionAlong;
		private bool m_isCurvatureCalculated;
		private bool m_isDistanceAlongCalculated;
		private double m_curvature;
		private bool m_isOnExtension;
		private Geometry.DPoint3d m_pointOnExtension;
		private double m_distanceOnExtension;
		private double m_offsetOnExtension;
		private LinearElement m_Element;

		/// <summary>
		/// A point of an element at a distance along it (its parameter is the share of the length).
		/// </summary>
		internal LinearPoint(LinearElement element, BcPoint point)
		{
			m_Element = element;
			m_distanceAlong = point.Distance;
			m_isDistanceAlongCalculated = true;
			m_positionAlong = element.GetParameterFromDistance(point.Distance, 0.001);
			m_offset = point.Offset;
			m_Coordinates = point.Coordinates;
			m_tangentDirection = point.Direction;
			m_tangent = new Geometry.DPoint3d(Math.Cos(point.Direction), Math.Sin(point.Direction), 0.0);
			m_isOnExtension = point.OnExtension;
			m_pointOnExtension = point.PointOnExtension;
			m_distanceOnExtension = point.DistanceOnExtension;
			m_offsetOnExtension = point.OffsetOnExtension;
		}

		private void ReleaseResources()
		{
		}

		/// <summary>
		/// Distance along the LinearElement. 
		/// For linear features that have pseudo or physical stationing, this distance along will include stationing effects.
		/// This means that if the LinearElement has pseudo or physical stationing, the distance along will not match the 
		/// distance along a line element in the LinearElement. The distance along a line element will always be zero at the 
		/// start of the feature. 
		/// </summary>
		public double DistanceAlong
		{
			get
			{
				// The first read converts the stored parameter through the element, using the
				// default tolerance of 0.001, and every later read returns the cached value.
				if (!m_isDistanceAlongCalculated)
				{
					// The flag is set before the call, so the conversion is attempted only once
					// even if it throws, and later reads then return whatever m_distanceAlong
					// holds.
					m_isDistanceAlongCalculated = true;
					m_distanceAlong = m_Element.GetDistanceFromParameter(m_positionAlong);
				}

				return m_distanceAlong;
			}
		}
		/// <summary>
		/// Perpendicular offset from the LinearElement
		/// </summary>
		public double Offset
		{
			get
			{
				return m_offset;
			}
		}
		/// <summary>
		/// The "position" along the LinearElement for this point. The units of the position will depend on  the LinearElement type that this point is on.
		/// It can the represent a distance (for lines), or an angle (for arcs) or a value whose meaning is opaque to clients of this method (for other elements)
		/// </summary>
		public double Parameter
		{
			get
			{
				return m_positionAlong;
			}
		}
		/// <summary>
		/// Global coordinates of this point
		/// </summary>
		public Geometry.DPoint3d Coordinates
		{
			get
			{
				return m_Coordinates;
			}
		}
		/// <summary>
		/// Tangent (unit normal) to the LinearElement at this point.
		/// </summary>
		public Geometry.DPoint3d Tangent
		{
			get
			{
				return m_tangent;
			}
		}
		/// <summary>
		/// Tangent (unit normal) to the LinearElement at this point.
		/// </summary>
		public Geometry.DVector3d TangentVector
		{
			get
			{
				Geometry.DVector3d tangentVector = new Geometry.DVector3d(ref m_tangent);
				return tangentVector;
			}
		}
		/// <summary>
		/// Vector perpendicular to the tangent vector
		/// </summary>
		public Geometry.DVector3d NormalVector
		{
			get
			{
				// Starting from a copy keeps the tangent's Z. X and Y are rotated 90 degrees
				// counterclockwise, so the tangent (1,0,0) gives (0,1,0) and (0,1,0) gives
				// (-1,0,0).
				Geometry.DPoint3d dpoint = m_tangent;
				dpoint.X = -m_tangent.Y;
				dpoint.Y = m_tangent.X;
				Geometry.DVector3d normalVector = new Geometry.DVector3d(ref dpoint);
				return normalVector;
			}
		}
		/// <summary>
		/// Angle in radians for the tangent to the LinearElement at this point.
		/// </summary>
		public double TangentDirection
		{
			get
			{
				return m_tangentDirection;
			}
		}
		/// <summary>
		/// Curvature of the LinearElement at this point. The curvature is the inverse of the radius of the element at this point. (A radius of infinity is a straight line.)
		/// The curvature is needed for operations between vertical and horizontal features like super elevation and sight distance.
		/// </summary>
		public double Curvature
		{
			get
			{
				// Same one-time pattern as DistanceAlong: the element is asked for the curvature
				// only on the first read.
				if (!m_isCurvatureCalculated)
				{
					m_isCurvatureCalculated = true;
					m_curvature = m_Element.GetCurvatureAtParameter(m_positionAlong);
				}

				return m_curvature;
			}
		}
		/// <summary>
		/// Indicates whether this LinearPoint is on the extensions of the LinearElement.
		/// </summary>
		public bool IsOnExtension
		{
			get
			{
				return m_isOnExtension;
			}
		}
		/// <summary>
		/// Distance along the element for the closest point on the extension (returns 0.0 when IsOnExtension()==false)
		/// </summary>
		public double DistanceOnExtension
		{
			get
			{
				return m_distanceOnExtension;
			}
		}
		/// <summary>
		/// Offset along the element for the closest point on the extension (returns 0.0 when IsOnExtension()==false)
		/// </summary>
		public double OffsetOnExtension
		{
			get
			{
				return m_offsetOnExtension;
			}
		}
		/// <summary>
		/// Returns the closest point on the element extension (returns 0 when IsOnExtension()==false)
		/// </summary>
		public Geometry.DPoint3d PointOnExtension
		{
			get
			{
				return m_pointOnExtension;
			}
		}
		/// <summary>
		/// Returns the LinearElement that this point is on
		/// </summary>
		public LinearElement LinearElement
		{
			get
			{
				return m_Element;
			}
		}
		/// <summary>
		/// Set the LinearElement that this point is on
		/// </summary>
		/// <param name="element"></param>
		/// <returns></returns>
		internal void SetLinearElement(LinearElement element)
		{
			m_Element = element;
		}
		public override bool Equals(object obj)
		{
			// The exact type check means a point is never equal to an instance of a derived type,
			// even with matching values.
			if (obj == null || obj.GetType() != GetType())
			{
				return false;
			}

			LinearPoint point = obj as LinearPoint;
			// Reading DistanceAlong, rather than the field, makes both points compute their
			// distance first. Doubles are compared exactly, so values that differ by rounding are
			// not equal.
			bool equal = (DistanceAlong == point.DistanceAlong && m_offset == point.m_offset);
			return equal;
		}

		public override int GetHashCode()
		{
			double hash = DistanceAlong;
			return hash.GetHashCode();
		}

		/// <summary>
		/// Only managed cleanup runs here. There is no finalizer, so the false branch does nothing.
		/// </summary>
		protected virtual void Dispose(bool fromUserCode)
		{
			if (fromUserCode)
			{
				ReleaseResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
