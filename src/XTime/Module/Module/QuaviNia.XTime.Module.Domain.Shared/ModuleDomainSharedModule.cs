using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Module;

/// <summary>
/// 模块领域共享模块
/// </summary>
public class ModuleDomainSharedModule : AbpModule
{
}
