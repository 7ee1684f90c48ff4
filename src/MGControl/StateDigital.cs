namespace MGControl
{
    /// <summary>
    /// MultitoneGateway state digital states.
    /// </summary>
    public enum StateDigital
    {
        /// <summary>
        /// Defines that the read digital state is unknown.
        /// </summary>
        UNKNOWN = 0,
        /// <summary>
        /// Defines that the read digital state is ON.
        /// </summary>
        ON,
        /// <summary>
        /// Defines that the read digital state is OFF.
        /// </summary>
        OFF
    }
}
