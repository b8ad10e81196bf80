/*
 * Names the four kinds of button a matrix toolbar item can be.
 */
namespace Bentley.SXPlatform.Constructs.MatrixToolbar
{
    public enum MatrixItemButtonType
    {
        Button,
        Toggle,
        Group,
        Back
    }
}
