namespace Bentley.SXPlatform.Constructs.Navigation
{
    public enum NavigationArrowDirection
    {
        Left,
        Right,
        Up,
        Down
    }
}
