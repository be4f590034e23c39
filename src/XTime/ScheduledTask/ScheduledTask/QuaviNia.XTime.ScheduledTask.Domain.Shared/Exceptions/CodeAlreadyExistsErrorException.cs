/*
 * Business error raised when a code is already taken, logged at warning level instead of error.
 */
using Microsoft.Extensions.Logging;
using Volo.Abp;
using static QuaviNia.XTime.ScheduledTask.ScheduledTaskErrorCodes;

namespace QuaviNia.XTime.ScheduledTask.Exceptions;

/// <summary>
/// 代码已存在异常
/// </summary>
public class CodeAlreadyExistsErrorException : BusinessException
{
    public CodeAlreadyExistsErrorException(string name)
        : base(CodeAlreadyExistsError, logLevel: LogLevel.Warning)
    {
        // Stores the name under the key name so the localized message can include it.
        WithData("name", name);
    }
}
