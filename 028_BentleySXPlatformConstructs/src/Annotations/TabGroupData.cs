/*
 * Pairs a group's numeric ID with its header text, as parsed by RibbonTabAttribute.
 */
namespace Bentley.SXPlatform.Constructs.Annotations
{
  public struct TabGroupData
  {
    public TabGroupData(int id, string header) : this()
    {
      Id = id;
      Header = header;
    }

    public string Header { get; private set; }
    public int Id { get; private set; }
  }
}
