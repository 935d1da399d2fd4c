namespace QuadeVex
{
    /// <summary>A provider's debt; only PROVIDER_DEBTCollection names it, so it holds nothing yet.</summary>
    public class PROVIDER_DEBT
    {
    }
}
