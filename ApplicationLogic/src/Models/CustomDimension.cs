namespace ApplicationLogic.Models;

/// <summary>
/// Purchase data sent to analytics for a finished return.
/// </summary>
public class CustomDimension
{
    public string? TransactionId { get; set; }
    public float Price { get; set; }
    public int Cvalue { get; set; }
    public string? PitList { get; set; }
    public string? SentDate { get; set; }
    public string? Name { get; set; }
    public string? Category { get; set; }
    public int Quantity { get; set; } = 1;
}
