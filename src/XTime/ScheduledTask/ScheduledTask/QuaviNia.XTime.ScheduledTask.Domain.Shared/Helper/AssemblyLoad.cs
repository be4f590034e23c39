/*
 * On first use of the class, loads every assembly in the application directory whose file name
 * ends in .Tasks.dll, or an empty array if none match.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace QuaviNia.XTime.ScheduledTask.Helper;

public class AssemblyLoad
{
    public static Assembly[] Assemblies;

    static AssemblyLoad()
    {
        var path = AppDomain.CurrentDomain.RelativeSearchPath ?? AppDomain.CurrentDomain.BaseDirectory;
        Assemblies = Directory.GetFiles(path, "*.Tasks.dll").Select(Assembly.LoadFrom).ToArray();
    }
}
