using AVService.Stub;
using Xunit;

/// <summary>Plays the host: starts the AV service stand-in before the first controller is used.</summary>
public sealed class ServiceFixture
{
    public ServiceFixture() { ServiceHost.Start(); }
}

/// <summary>The controllers are singletons over one service: their tests run in this one collection.</summary>
[CollectionDefinition("AV service")]
public sealed class ServiceCollection : ICollectionFixture<ServiceFixture> { }
