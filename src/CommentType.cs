/// <summary>
/// Four comment kinds: happy, angry, scared and news.
/// </summary>
public enum CommentType {happy, angry, scared, news};
