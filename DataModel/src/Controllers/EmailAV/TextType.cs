namespace DataModel.Controllers.EmailAV {
  /// <summary>
  /// Types of message text.
  /// </summary>
  public enum TextType {
      /// <summary>
      /// Plain is 0, so it is the default value.
      /// </summary>
      Plain = 0,
      Rtf,
      Html,

      /// <summary>
      /// Used when directly accessing the Message Store.
      /// </summary>
      Other
    }
}
