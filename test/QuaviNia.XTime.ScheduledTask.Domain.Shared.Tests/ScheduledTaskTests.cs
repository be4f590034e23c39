/*
 * Uses xUnit to check that the shared module's six business exceptions localize to the expected
 * English sentences naming their argument. It also checks that AssemblyLoad.Assemblies picks up an
 * assembly copied next to the test binaries.
 */
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.ScheduledTask.Exceptions;
using QuaviNia.XTime.ScheduledTask.Helper;
using Volo.Abp;
using Xunit;

namespace QuaviNia.XTime.ScheduledTask;

public class ScheduledTaskTests
{
    [Fact]
    public void Business_exceptions_come_out_in_english_with_their_name()
    {
        var provider = new ServiceCollection().AddApplication<ScheduledTaskDomainSharedModule>().BuildServiceProvider();
        BusinessException[] exceptions =
        [
            new ParameterTypeErrorException("Job"), new ParameterValueErrorException("Job"),
            new DataNotExistsErrorException("Job"), new CodeAlreadyExistsErrorException("Job"),
            new DataAlreadyExistsErrorException("Job"), new StatusErrorException("Job")
        ];

        // Array.ConvertAll keeps order, so each expected sentence pairs with the exception at the
        // same index.
        Assert.Equal(
            ["Wrong type of Job.", "Wrong value of Job.", "Job does not exist.",
             "Code Job already exists.", "Job already exists.", "Wrong status of Job."],
            Array.ConvertAll(exceptions, provider.Localize));
    }

    [Fact]
    public void AssemblyLoad_loads_the_tasks_dll_beside_the_program()
    {
        var assembly = typeof(FactAttribute).Assembly;
        // Copies xUnit's own assembly beside the test binaries as Sample.Tasks.dll, overwriting
        // any copy from an earlier run; the assertion then looks for that assembly's FullName.
        File.Copy(assembly.Location, Path.Combine(AppContext.BaseDirectory, "Sample.Tasks.dll"), true);

        Assert.Contains(AssemblyLoad.Assemblies, a => a.FullName == assembly.FullName);
    }
}
