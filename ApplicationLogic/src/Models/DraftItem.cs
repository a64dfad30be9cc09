namespace ApplicationLogic.Models;

/// <summary>
/// One saved draft in the recent settlements list.
/// </summary>
public sealed record DraftItem(Guid Id, DateTime LastModifiedAt, string LastModifiedAtText, string DisplayName);
