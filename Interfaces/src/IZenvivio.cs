namespace Interfaces
{
    /// <summary>Interface for the IZenvivio components.</summary>
    public interface IZenvivio
    {
        /// <summary>Gets the version of component.</summary>
        string Version { get; }
    }
}
