/*
 * Business error for data that already exists, logged at warning level and tagged with its code.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;
using static QuaviNia.XTime.ScheduledTask.ScheduledTaskErrorCodes;

namespace QuaviNia.XTime.ScheduledTask.Exceptions;

/// <summary>
/// 数据已存在异常
/// </summary>
public class DataAlreadyExistsErrorException : BusinessException
{
    public DataAlreadyExistsErrorException(string name)
        : base(DataAlreadyExistsError, logLevel: LogLevel.Warning)
    {
        // Stores the name under the key name so the localized message can include it.
        WithData("name", name);
    }
}
