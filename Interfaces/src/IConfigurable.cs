using System;

namespace Interfaces
{
    /// <summary>Interface for components that have SKU dependent configuration items.</summary>
    /// <typeparam name="T">The type of configuration object to aggregate.</typeparam>
    public interface IConfigurable<T>
    {
        /// <summary>This event indicates that the configuration has changed.</summary>
        event EventHandler ConfigurationChanged;

        /// <summary>Gets or sets the current configuration.</summary>
        T Configuration { get; set; }
    }
}
