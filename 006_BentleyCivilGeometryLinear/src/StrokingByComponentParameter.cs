namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Holds either chord or step settings, never both. Each constructor sets StrokingMethod and
    /// fills only its own fields, and leaves the other fields at their defaults (zero and the
    /// default enum value).
    /// </summary>
    public class StrokingByComponentParameter
    {
        //! Chord Value
        private double m_ChordValue;

        //! Step Value
        private double m_StepValue;

        //! Stroking by step method
        private StrokingByStepMethod m_StrokingByStepMethod;

        //! Stroking method to be used
        private StrokingMethod m_StrokingMethod;

        ///--------------------------------------------------------------------------------------
        //! Constructor for creating parameters to be used for stroking components by chord
        //! @param [IN] chordValue Max allowed deflection for strokes
        ///--------------------------------------------------------------------------------------
        public StrokingByComponentParameter(double chordValue)
        {
             // The chord value is stored as given. The constructor does not check it for zero or a
             // negative value.
             m_StrokingMethod = StrokingMethod.ByChord;
             m_ChordValue = chordValue;
        }

        ///--------------------------------------------------------------------------------------
        //! Constructor for creating parameters to be used for stroking components by step
        //! @param [IN] stepValue     Step size to be used for stroking
        //! @param [IN] method        Stroking mechanism to be employed
        ///--------------------------------------------------------------------------------------
        public StrokingByComponentParameter(double stepValue, StrokingByStepMethod method)
        {
            // The step value is stored as given. The constructor does not check it for zero or a
            // negative value, and any handling is up to the consumer.
            m_StrokingMethod = StrokingMethod.ByStep;
            m_StepValue = stepValue;
            m_StrokingByStepMethod = method;
        }

        //-------------------------------------------------------------------------------------
        //! Stroking method
        //-------------------------------------------------------------------------------------
        public StrokingMethod StrokingMethod
        {
            // Callers should check this first and then read only the matching parameters. The
            // other getter returns default values that were never set.
            get
            {
                return m_StrokingMethod;

            }
        }

        //-------------------------------------------------------------------------------------
        //! Method to retrieve step value and the stroking method to be used
        //! @param [OUT] stepValue        Step value to be used for stroking
        //! @param [OUT] method           Stroking method to be used
        //-------------------------------------------------------------------------------------
        unsafe public void GetStrokingByStepParameters(double* stepValue, StrokingByStepMethod* method)
        {
            *stepValue = m_StepValue;
            *method = m_StrokingByStepMethod;
        }

        //-------------------------------------------------------------------------------------
        //! Method to retrieve chord value to be used for stroking
        //! @param [OUT] chordValue        Chord value to be used for stroking
        //-------------------------------------------------------------------------------------
        unsafe public void GetStrokingByChordParameters(double* chordValue)
        {
            *chordValue = m_ChordValue;
        }
    }
}
