/*
 * Business error for data that cannot be found, logged at warning level and tagged with its code.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;
using static QuaviNia.XTime.ScheduledTask.ScheduledTaskErrorCodes;

namespace QuaviNia.XTime.ScheduledTask.Exceptions;

/// <summary>
/// 数据不存在异常
/// </summary>
public class DataNotExistsErrorException : BusinessException
{
    public DataNotExistsErrorException(string name)
        : base(DataNotExistsError, logLevel: LogLevel.Warning)
    {
        // Stores the name under the key name so the localized message can include it.
        WithData("name", name);
    }
}
