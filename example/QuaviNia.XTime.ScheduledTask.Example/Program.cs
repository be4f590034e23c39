/*
 * Builds a service provider from the scheduled-task shared module, then for each command-line
 * argument prints the code and localized text of six business exceptions named by that argument.
 * It then prints each TriggerType value with its Description text, and the name of each assembly
 * in AssemblyLoad.Assemblies.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.ScheduledTask;
using QuaviNia.XTime.ScheduledTask.BackGroundTask;
using QuaviNia.XTime.ScheduledTask.Exceptions;
using QuaviNia.XTime.ScheduledTask.Helper;
using Volo.Abp;

var provider = new ServiceCollection().AddApplication<ScheduledTaskDomainSharedModule>().BuildServiceProvider();
foreach (var name in args)
{
    BusinessException[] exceptions =
    [
        new ParameterTypeErrorException(name), new ParameterValueErrorException(name),
        new DataNotExistsErrorException(name), new CodeAlreadyExistsErrorException(name),
        new DataAlreadyExistsErrorException(name), new StatusErrorException(name)
    ];
    foreach (var exception in exceptions)
    {
        Console.WriteLine($"{exception.Code}: {provider.Localize(exception)}");
    }
}

foreach (var type in Enum.GetValues<TriggerType>())
{
    // GetField finds the enum member by its name string so its attribute can be read.
    Console.WriteLine($"{type}: {typeof(TriggerType).GetField($"{type}").GetCustomAttribute<DescriptionAttribute>().Description}");
}

foreach (var assembly in AssemblyLoad.Assemblies)
{
    Console.WriteLine($"Tasks: {assembly.GetName().Name}");
}
