/*
 * Registers this module's embedded files and localization resource, and maps ScheduledTask error
 * codes to localized messages.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.Module;
using QuaviNia.XTime.ScheduledTask.Localization;

namespace QuaviNia.XTime.ScheduledTask;

/// <summary>
/// 任务调度领域共享模块
/// </summary>
[DependsOn(
    typeof(AbpValidationModule),
    typeof(Volo.Abp.Domain.AbpDddDomainSharedModule),
    typeof(ModuleDomainSharedModule)
)]
public class ScheduledTaskDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embeds the module's files so the JSON under /Localization/ScheduledTask can be read
            // through the virtual file system below.
            options.FileSets.AddEmbedded<ScheduledTaskDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, and keys missing here fall back to the validation
            // resource's texts.
            options.Resources
                .Add<ScheduledTaskResource>("en") //定义默认语言
                .AddBaseTypes(typeof(Volo.Abp.Validation.Localization.AbpValidationResource))
                .AddVirtualJson("/Localization/ScheduledTask"); //定义JSON资源路径
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes starting with ScheduledTask: are looked up in this resource, so
            // ScheduledTaskErrorCodes values resolve to translated text.
            options.MapCodeNamespace("ScheduledTask", typeof(ScheduledTaskResource));
        });
    }
}
