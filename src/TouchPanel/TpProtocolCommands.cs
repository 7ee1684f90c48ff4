/*
 * Fixed numeric codes for the touch panel protocol commands; the values are not sequential, so
 * each member keeps its explicit number.
 */
namespace TouchPanel
{
    /// <summary>
    /// Commands of the touch panel protocol
    /// </summary>
    public enum TpProtocolCommands
    {
        Close = 1,
        GetSysTime = 2,
        SetSysTime = 150,
        GetTsAliveData = 10,
        GetConfigDir = 15,
        GetTpFile = 16,
        GetParamValue = 20,
        SetParamValue = 21,
        GetFunctionState = 22,
        SetFunctionInput = 23,
        GetFunctionValues = 24,
        GetMultiFunctionValues = 100,
        SetMultiFunctionValues = 101
    }
}
