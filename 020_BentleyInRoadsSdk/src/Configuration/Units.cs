/*
 * Abstract base class with a nested AngularType enum: Degrees, Grads and Radians, numbered 0 to 2.
 */
namespace Bentley.InRoads.Sdk.Configuration
{
    public abstract class Units
    {
        public Units()
        {
        }

        public enum AngularType
        {
            Degrees = 0,
            Grads = 1,
            Radians = 2
        }
    }
}
