using System;
using System.IO;
using Xunit;

// The libraries keep one shared XmlDocument and static file paths: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENDANIA.Tests
{
    /// <summary>
    /// Points the settings folder (ApplicationData, that is XDG_CONFIG_HOME under Mono) at a temporary
    /// folder before any settings path is computed, so no test touches the user's real files.
    /// </summary>
    public static class TestEnv
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "zendania-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnv()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
        }

        public static string NewFile(string name)
        {
            string folder = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
