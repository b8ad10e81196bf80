/*
 * Base class for joints that provides overridable drawing extents, drawing offsets and a geometry
 * adjustment, each with a neutral default, plus an abstract DesignTag. Subclasses customise
 * behaviour by overriding the protected hooks that the public members call.
 */
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Framework
{
    public abstract class Joint
    {
        private TOnDxfVariable mOnDxfVariable;

        public Joint()
        {
        }

        public virtual bool Drawing3DLimits(
          out double Aminx,out double Aminy,out double Aminz,
          out double Amaxx,out double Amaxy,out double Amaxz)
        {
            // The default extents are a cube from -50 to +50 times GlobalUnitSystem.Length.In on
            // every axis, and the method reports success.
            Aminx = -50.0 * GlobalUnitSystem.Length.In;
            Aminy = -50.0 * GlobalUnitSystem.Length.In;
            Aminz = -50.0 * GlobalUnitSystem.Length.In;
            Amaxx = 50.0 * GlobalUnitSystem.Length.In;
            Amaxy = 50.0 * GlobalUnitSystem.Length.In;
            Amaxz = 50.0 * GlobalUnitSystem.Length.In;
            return true;
        }

        protected virtual void SetOnDxfVariable(TOnDxfVariable value)
        {
        }

        protected virtual double GetBeamOffset()
        {
            return 0.0;
        }

        protected virtual double GetConnectorOffset()
        {
            return 0.0;
        }

        public void DrawingOffsets(out double Connector, out double[] MemberOffsets)
        {
            Connector = GetConnectorOffset();
            // Always a one-element array holding the GetBeamOffset value.
            MemberOffsets = new double[1];
            MemberOffsets[0] = GetBeamOffset();
        }

        public virtual void AdjustGeometry()
        {
        }

        public TOnDxfVariable OnDxfVariable
        {
            get => mOnDxfVariable;
            set
            {
                // The field is set before the hook runs, so an override that reads OnDxfVariable
                // already sees the new value.
                mOnDxfVariable = value;
                SetOnDxfVariable(value);
            }
        }

        public abstract string DesignTag { get; }
    }
}
