namespace DataModel.Controllers.ThreatDefinition {
  /// <summary>
  /// Encapsulates the results of the ThreatData call.
  /// </summary>
  public sealed class ThreatData {
    /// <summary>
    /// The sbyte flag becomes a bool, and every other value is stored unchanged.
    /// </summary>
    public ThreatData(
      string adviceDescription, 
      string shortDescription, 
      string categoryName, 
      string customData, 
      string threatData, 
      string authorUrl, 
      string typeName, 
      string author, 
      sbyte @canQuarantine, 
      sbyte optionLevel,
      byte threatLevel, 
      byte categoryId,
      uint adviseType) {

      AdviceDescription = adviceDescription;
      AdviseType = adviseType;
      Author = author;
      AuthorUrl = authorUrl;
      // Every value other than zero means the item can be quarantined.
      CanQuarantine = !(0 == canQuarantine);
      CategoryId = categoryId;
      CategoryName = categoryName;
      CustomData = customData;
      Data = threatData;
      // The value is kept as given even when it falls outside the documented range of -1 to 1.
      OptionLevel = optionLevel;
      ShortDescription = shortDescription;
      ThreatLevel = threatLevel;
      TypeName = typeName;
    }

    /// <summary>
    /// Gets the advise description of the threat.
    /// </summary>
    public string AdviceDescription { get; private set; }

    /// <summary>
    /// Gets raw type of action performed by the advice.
    /// </summary>
    public uint AdviseType { get; private set; }
    
    /// <summary>
    /// Gets the author of the data.
    /// </summary>
    public string Author { get; private set; }
    
    /// <summary>
    /// Gets the URL of the author providing this data.
    /// </summary>
    public string AuthorUrl { get; private set; }
    
    /// <summary>
    /// Gets a value indicating that this data can be quarantined.
    /// </summary>
    public bool CanQuarantine {get; private set; }
    
    /// <summary>
    /// Gets the category ID of the data of the threat.
    /// </summary>
    public byte CategoryId { get; private set; }
    
    /// <summary>
    /// Gets the category name of the data of the threat.
    /// </summary>
    public string CategoryName { get; private set; }
    
    /// <summary>
    /// Gets the custom data of the threat.
    /// </summary>
    public string CustomData { get; private set; }
    
    /// <summary>
    /// Gets the data of the threat.
    /// </summary>
    public string Data { get; private set; }
    
    /// <summary>
    /// Gets the option level supplied by this data. One means enabled by default. Values range from -1 to 1.
    /// </summary>
    public sbyte OptionLevel { get; private set; }

    /// <summary>
    /// Gets the short description of the data of the threat.
    /// </summary>
    public string ShortDescription { get; private set; }
    
    /// <summary>
    /// Gets the level of the threat represented by the threat ID.
    /// </summary>
    public byte ThreatLevel { get; private set; }

    /// <summary>
    /// Gets the type name of the threat.
    /// </summary>
    public string TypeName { get; private set; }
  }
}
