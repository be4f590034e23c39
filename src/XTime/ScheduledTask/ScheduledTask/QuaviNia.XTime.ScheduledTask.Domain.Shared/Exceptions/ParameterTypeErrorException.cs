/*
 * Business error for a parameter of the wrong type, logged at warning level instead of error.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;
using static QuaviNia.XTime.ScheduledTask.ScheduledTaskErrorCodes;

namespace QuaviNia.XTime.ScheduledTask.Exceptions;

/// <summary>
/// 参数类型错误异常
/// </summary>
public class ParameterTypeErrorException : BusinessException
{
    public ParameterTypeErrorException(string name)
        : base(ParameterTypeError, logLevel: LogLevel.Warning)
    {
        // Stores the name under the key name so the localized message can include it.
        WithData("name", name);
    }
}
