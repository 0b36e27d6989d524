/// <summary>
/// Two size options, Large and Small.
/// </summary>
public enum ASDESize {Large, Small};
