using System.IO;
using log4net.Appender;
using Product;

namespace Infrastructure
{
    /// <summary>
    /// The customized rolling file appender.
    /// </summary>
    public sealed partial class CustomRollingFileAppender : RollingFileAppender
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomRollingFileAppender"/> class.
        /// </summary>
        public CustomRollingFileAppender()
        {
            // The folder is captured once at construction, so every relative File value set later
            // resolves against the same folder.
            logFolder = Utils.UserLogFilePath;
        }

        /// <summary>
        /// Gets or sets the output file name.
        /// </summary>
        public override string File
        {
            get => base.File;
            set
            {
                // Rooted paths are passed through unchanged; only relative names are combined with
                // the user log folder.
                if (Path.IsPathRooted(value))
                    base.File = value;
                else
                    base.File = Path.Combine(logFolder, value);
            }
        }
    }
}
