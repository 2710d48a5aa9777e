namespace Camera_Control.PrecisionHD1080P
{
    /// <summary>
    /// Marks the PrecisionHD1080P driver; all calls go through IPrecision.
    /// </summary>
    public interface IPrecisionHD1080P
    {
    }
}
