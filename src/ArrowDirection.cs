/// <summary>
/// Three arrow directions: down, left and right, with no up.
/// </summary>
public enum ArrowDirection {down, left, right};
