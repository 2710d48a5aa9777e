namespace Camera_Control.PrecisionHD720P
{
    /// <summary>
    /// Marks the PrecisionHD720P driver; all calls go through IPrecision.
    /// </summary>
    public interface IPrecisionHD720P
    {
    }
}
