namespace SteelFrameConnectionElements.BasePlate
{
    // The title of a base plate's analysis results for one load, made from the load's description.
    public delegate string TOnGetTitle(string LoadDescription);
}
