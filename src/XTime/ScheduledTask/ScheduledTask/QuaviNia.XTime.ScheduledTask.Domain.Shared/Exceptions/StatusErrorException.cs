/*
 * Business error for an invalid status, logged at warning level and tagged with its code.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;
using static QuaviNia.XTime.ScheduledTask.ScheduledTaskErrorCodes;

namespace QuaviNia.XTime.ScheduledTask.Exceptions;

/// <summary>
/// 状态异常
/// </summary>
public class StatusErrorException : BusinessException
{
    public StatusErrorException(string name)
        : base(StatusError, logLevel: LogLevel.Warning)
    {
        // Stores the name under the key name so the localized message can include it.
        WithData("name", name);
    }
}
