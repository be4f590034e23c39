using System.ComponentModel;

namespace QuaviNia.XTime.ScheduledTask.BackGroundTask;

/// <summary>
/// Values are set explicitly, so reordering members leaves stored or serialized integers meaning
/// the same thing.
/// </summary>
public enum TriggerType
{
    /// <summary>
    /// 简单任务
    /// </summary>
    [Description("简单任务")]
    Simple = 0,

    /// <summary>
    /// 定时任务
    /// </summary>
    [Description("定时任务")]
    Corn = 1
}
