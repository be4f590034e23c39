/*
 * Business error for a parameter whose value is invalid, logged at warning level instead of error.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;
using static QuaviNia.XTime.ScheduledTask.ScheduledTaskErrorCodes;

namespace QuaviNia.XTime.ScheduledTask.Exceptions;

/// <summary>
/// 参数值错误异常
/// </summary>
public class ParameterValueErrorException : BusinessException
{
    public ParameterValueErrorException(string name)
        : base(ParameterValueError, logLevel: LogLevel.Warning)
    {
        // Stores the name under the key name so the localized message can include it.
        WithData("name", name);
    }
}
