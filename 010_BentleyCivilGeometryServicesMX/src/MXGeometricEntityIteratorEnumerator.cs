/*
 * Turns the MX model's string enumerator into geometric entities, built lazily through
 * MXGeometricEntityFactory. Without a filter, each compound alignment that has a profile is
 * followed by that profile. The profile step sets a flag on one MoveNext, and the next MoveNext
 * yields the profile without advancing the underlying enumerator. For example, strings GA01 (a
 * geometry string with a profile) and P001 give the alignment, its profile, then the point list.
 * With a filter, only matching strings are yielded and no extra profile steps occur. A Profile
 * filter matches compound alignments that have a default vertical, and MatchesFilter stores that
 * vertical as the current item.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Bentley.Civil.MX.ModelFile;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXGeometricEntityIteratorEnumerator : IEnumerator<GeometricEntity>
    {
        private MXGeometryModel m_geometryModel;
        private IEnumerator m_enumerator;
        private bool m_filterByType;
        private GeometricEntityType m_type;
        private bool m_checkForProfile;
        private GeometricEntity m_current;

        public MXGeometricEntityIteratorEnumerator(IEnumerator enumerator, MXGeometryModel geometryModel)
        {
            m_geometryModel = geometryModel;
            m_enumerator = enumerator;
            m_filterByType = false;
            m_checkForProfile = false;
        }

        public MXGeometricEntityIteratorEnumerator(IEnumerator enumerator, MXGeometryModel geometryModel, GeometricEntityType type)
        {
            m_geometryModel = geometryModel;
            m_enumerator = enumerator;
            m_type = type;
            m_filterByType = true;
            m_checkForProfile = false;
        }

        /// <summary>
        /// Every string matches when unfiltered. Filtered matching compares the factory's type for
        /// the string, except in the Profile case below.
        /// </summary>
        private bool MatchesFilter(MXString mxString)
        {
            if (!m_filterByType)
                return true;

            GeometricEntityType type = MXGeometricEntityFactory.GetGeometricEntityType(mxString);
            if (type == m_type)
                return true;

            // The factory never reports Profile, so profiles are found only through this branch.
            // It builds the alignment and keeps its vertical as the current item. An alignment
            // without one leaves the current item null and does not match.
            if(m_type == GeometricEntityType.Profile && 
                type == GeometricEntityType.CompoundAlignment)
            {
                MXCompoundAlignment ca = MXGeometricEntityFactory.GetGeometricEntity(mxString, m_geometryModel) as MXCompoundAlignment;
                m_current = ca;
                VerticalAlignment defVert = ca == null ? null : ca.DefaultVertical;
                if (defVert != null)
                {
                    m_current = defVert;
                    return true;
                }
                else
                    m_current = null;
            }

            return false;
        }

        #region IEnumerator<GeometricEntity> Members

        /// <summary>
        /// The profile step yields the previous alignment's vertical and leaves the underlying
        /// enumerator where it is. Current builds that alignment if it has not been read yet.
        /// </summary>
        public bool MoveNext()
        {
            if (m_checkForProfile)
            {
                m_checkForProfile = false;
                MXCompoundAlignment ca = this.Current as MXCompoundAlignment;
                VerticalAlignment defVert = ca == null ? null : ca.DefaultVertical;
                if (defVert != null)
                {
                    m_current = defVert;
                    return true;
                }
            }

            bool r = m_enumerator.MoveNext();
            // Cleared here so that Current builds a new entity for the new position. MatchesFilter
            // may set it again in the loop.
            m_current = null;

            while (r)
            {
                MXString ms = m_enumerator.Current as MXString;
                if (MatchesFilter(ms))
                {
                    // Filtered passes never set the profile flag.
                    if (m_filterByType)
                        break;

                    if (MXGeometricEntityFactory.GetGeometricEntityType(ms) == GeometricEntityType.CompoundAlignment)
                        m_checkForProfile = true;

                    break;
                }
                r = m_enumerator.MoveNext();
            }

            return r;
        }

        public void Reset()
        {
            m_enumerator.Reset();
        }

        /// <summary>
        /// Built on first read at each position and cached, so repeated reads return the same
        /// object.
        /// </summary>
        public object Current
        {
            get 
            {
                if (m_current == null)
                {
                    if (m_filterByType && m_type == GeometricEntityType.Profile)
                    {
                        CompoundAlignment ca = MXGeometricEntityFactory.GetGeometricEntity(m_enumerator.Current as MXString, m_geometryModel) as CompoundAlignment;

                        m_current = ca.DefaultVertical;
                    }
                    else
                        m_current = MXGeometricEntityFactory.GetGeometricEntity(m_enumerator.Current as MXString, m_geometryModel);
                }
                return m_current;
            }
        }

        #endregion

        #region IEnumerator<GeometricEntity> Members

        GeometricEntity IEnumerator<GeometricEntity>.Current
        {
            get { return Current as GeometricEntity; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
