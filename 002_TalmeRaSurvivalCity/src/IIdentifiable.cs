/// <summary>
/// Something found by its string id, such as an animator state behaviour.
/// </summary>
public interface IIdentifiable
{
	string Id { get; }
}
