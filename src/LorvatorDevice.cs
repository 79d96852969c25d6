namespace Lorvator.Remotes
{
    /// <summary>
    /// The device whose firmware is updated; it decides which firmware files are listed.
    /// </summary>
    public enum LorvatorDevice
    {
        QTablet,
        QHost
    }
}
