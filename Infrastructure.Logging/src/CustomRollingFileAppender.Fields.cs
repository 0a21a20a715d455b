namespace Infrastructure
{
    public sealed partial class CustomRollingFileAppender
    {
        /// <summary>
        /// The folder that relative file names are combined with.
        /// </summary>
        private readonly string logFolder;
    }
}
