/*
 * Error codes for the scheduled task exceptions, each built from the module name, a colon and a
 * five-digit number.
 */
namespace QuaviNia.XTime.ScheduledTask;

public static class ScheduledTaskErrorCodes
{
    public const string ModuleName = "ScheduledTask";

    /// <summary>
    /// For example, ParameterTypeError is ScheduledTask:00001; its prefix must match the namespace
    /// mapped in the module.
    /// </summary>
    public const string ParameterTypeError = $"{ModuleName}:00001";
    
    public const string ParameterValueError = $"{ModuleName}:00002";
    
    public const string DataNotExistsError = $"{ModuleName}:00003";
    
    public const string CodeAlreadyExistsError = $"{ModuleName}:00004";
    
    public const string DataAlreadyExistsError = $"{ModuleName}:00005";
    
    public const string StatusError = $"{ModuleName}:00006";
}
