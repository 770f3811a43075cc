/// <summary>
/// Pairs a field name and its value with a reason text; all three start null until set.
/// </summary>
public sealed class ValidationIssue
{
    private string field;

    private string value;

    private string reason;

    public string Field { get => field; set => field = value; }

    public string Value { get => this.value; set => this.value = value; }

    public string Reason { get => reason; set => reason = value; }
}
