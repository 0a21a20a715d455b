namespace DataModel.Controllers.Service {
  /// <summary>
  /// Encapsulates sent messages.
  /// </summary>
  public sealed class MessageToClient {
    /// <summary>
    /// MessageType starts at TrayCloseDialog, 0, and both parameters start at 0. The meaning of
    /// each parameter depends on the message type.
    /// </summary>
    public MessageToClient() {
    }

    /// <summary>
    /// Gets or sets the type of the client message to send.
    /// </summary>
    public ClientMessageType MessageType { get; set; }
    
    /// <summary>
    /// Gets or sets the 1st parameter of this client message.
    /// </summary>
    public uint Param1 { get; set; }
    
    /// <summary>
    /// Gets or sets the 2nd parameter of this client message.
    /// </summary>
    public uint Param2 { get; set; }
  }
}
