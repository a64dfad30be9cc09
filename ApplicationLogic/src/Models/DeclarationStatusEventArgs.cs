namespace ApplicationLogic.Models;

public sealed class DeclarationStatusEventArgs : EventArgs
{
    public DeclarationStatusEventArgs(string refId)
    {
        RefId = refId;
    }

    /// <summary>The reference id of the declaration whose status changed.</summary>
    public string RefId { get; }
}
