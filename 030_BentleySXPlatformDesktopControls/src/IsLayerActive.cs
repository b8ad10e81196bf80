/// <summary>
/// Predicate asked whether the layer with the given name is active.
/// </summary>
public delegate bool IsLayerActive(string layerName);
