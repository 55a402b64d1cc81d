using System;
using System.IO;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Declared here for a framework that lacks it; the compiler recognises the attribute by its
    /// full name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Point.Tests
{
    // The tests never touch the user's own data or settings: each run gets a new, empty LocalAppData.
    static class TestHome
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            // A domain created later in the same process reruns this initializer. Since
            // environment variables are process-wide, it keeps the home already made.
            if (Environment.GetEnvironmentVariable("POINT_TESTS_HOME") != null) return;   // another AppDomain of this run
            var home = Path.Combine(Path.GetTempPath(), "point_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Environment.SetEnvironmentVariable("POINT_TESTS_HOME", home);
        }
    }
}
