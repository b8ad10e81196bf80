/*
 * Holds fixed constants for brace units; nothing here computes anything.
 */
namespace SteelFrameConnectionElements.Members
{
  public class BracesUnit
  {
    public const int VERTEXES_COUNT = 5;
    public const double TAN30 = 0.57735026919;

    public const double SIDE_ANGLE = 30;

  }
}
