// Stand-in for the ABP framework (Volo.Abp), which no registry here serves.
#pragma warning disable CS9113
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp
{
    /// <summary>
    /// Unlike ABP, whose constructor parameters are optional and whose WithData returns the
    /// exception for chaining, this stub requires both arguments, ignores logLevel and returns
    /// nothing from WithData.
    /// </summary>
    public class BusinessException(string code, LogLevel logLevel) : Exception
    {
        public string Code { get; } = code;

        public void WithData(string name, object value) => Data[name] = value;
    }

    public static class AbpApplicationExtensions
    {
        /// <summary>
        /// Unlike ABP, which returns an application object that needs initializing and also runs
        /// pre- and post-configure steps, this stub returns the services and calls only
        /// ConfigureServices, on dependencies first.
        /// </summary>
        public static IServiceCollection AddApplication<TModule>(this IServiceCollection services)
        {
            Start(typeof(TModule), new ServiceConfigurationContext(services), []);
            return services;
        }

        private static void Start(Type type, ServiceConfigurationContext context, HashSet<Type> started)
        {
            if (started.Add(type))
            {
                foreach (var dependency in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.Types))
                {
                    Start(dependency, context, started);
                }

                var module = (AbpModule)Activator.CreateInstance(type);
                module.Context = context;
                module.ConfigureServices(context);
            }
        }

        public static string Localize(this IServiceProvider provider, BusinessException exception)
        {
            T Options<T>() where T : class => provider.GetRequiredService<IOptions<T>>().Value;
            // Reads only the default-culture JSON file and ignores BaseTypes, which ABP would also
            // search for texts.
            var resource = Options<AbpLocalizationOptions>().Resources[Options<AbpExceptionLocalizationOptions>()[exception.Code.Split(':')[0]]];
            var path = $"{resource.VirtualJsonPath}/{resource.DefaultCulture}.json";
            using var stream = Options<AbpVirtualFileSystemOptions>().FileSets
                .Select(f => f.GetFileInfo(path)).First(f => f.Exists).CreateReadStream();
            var text = JsonDocument.Parse(stream).RootElement.GetProperty("texts").GetProperty(exception.Code).GetString();
            foreach (var key in exception.Data.Keys)
            {
                text = text.Replace($"{{{key}}}", $"{exception.Data[key]}");
            }

            return text;
        }
    }
}

namespace Volo.Abp.Modularity
{
    public abstract class AbpModule
    {
        internal ServiceConfigurationContext Context;

        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }

        protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class
            => Context.Services.Configure(configureOptions);
    }

    public class DependsOnAttribute(params Type[] types) : Attribute
    {
        public Type[] Types { get; } = types;
    }

    public class ServiceConfigurationContext(IServiceCollection services)
    {
        public IServiceCollection Services { get; } = services;
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule;
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource;
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule;
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = new();
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute;

    public class AbpLocalizationOptions
    {
        public ResourceDictionary Resources { get; } = new();
    }

    public class ResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCulture)
            => this[typeof(TResource)] = new LocalizationResource(defaultCulture);
    }

    public class LocalizationResource(string defaultCulture)
    {
        public string DefaultCulture { get; } = defaultCulture;

        public List<Type> BaseTypes { get; } = new();

        public string VirtualJsonPath { get; private set; }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string path)
        {
            VirtualJsonPath = path;
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string codeNamespace, Type resourceType) => this[codeNamespace] = resourceType;
    }
}
