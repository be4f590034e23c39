using Volo.Abp.Localization;

namespace QuaviNia.XTime.ScheduledTask.Localization;

/// <summary>
/// 任务调度本地化资源定义
/// </summary>
[LocalizationResourceName("ScheduledTask")]
public class ScheduledTaskResource
{
}
