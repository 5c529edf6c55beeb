namespace EcoStreet
{
    /// <summary>
    /// Result of a consumption check: OK within the limit, TestErr a valid reading outside it,
    /// ComErr no reading from the device.
    /// </summary>
    public enum TestState { OK, TestErr, ComErr }
}
