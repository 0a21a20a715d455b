/*
 * Checks that CustomRollingFileAppender turns a relative File into a path under
 * Product.Utils.UserLogFilePath and keeps a rooted path as given. It also checks that a message
 * logged through a log4net repository configured with that appender is written to the resolved
 * file.
 */
using System.IO;
using Infrastructure;
using log4net.Layout;
using Xunit;

namespace Security.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void RelativeFileLandsInTheUserLogFolderAndRootedStays()
        {
            var appender = new CustomRollingFileAppender { File = "Security.Tests.log" };
            Assert.Equal(Path.Combine(Product.Utils.UserLogFilePath, "Security.Tests.log"), appender.File);

            var rooted = Path.Combine(Path.GetTempPath(), "rooted.log");
            appender.File = rooted;
            Assert.Equal(rooted, appender.File);
        }

        [Fact]
        public void MessageLoggedThroughLog4netReachesTheFile()
        {
            // A GUID in the name gives each run its own log file and repository name; log4net's
            // CreateRepository refuses a name that is already registered.
            var name = "Security.Tests." + System.Guid.NewGuid().ToString("N") + ".log";
            var appender = new CustomRollingFileAppender { File = name, Layout = new PatternLayout("%message%newline") };
            appender.ActivateOptions();
            var repository = log4net.LogManager.CreateRepository(name);
            log4net.Config.BasicConfigurator.Configure(repository, appender);

            log4net.LogManager.GetLogger(name, "test").Info("hello from the appender");
            // Shutdown closes the appender, which flushes the message to disk before the file is
            // read.
            repository.Shutdown();

            Assert.Contains("hello from the appender", File.ReadAllText(Path.Combine(Product.Utils.UserLogFilePath, name)));
        }
    }
}
