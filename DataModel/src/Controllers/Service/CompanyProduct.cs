namespace DataModel.Controllers.Service {
    /// <summary>
    ///  Returns the Company/Product of the product.
    /// </summary>
    public sealed class CompanyProduct {
      /// <summary>
      /// Company and product are stored as given, and either one may be null.
      /// </summary>
      public CompanyProduct(string company, string product) {
        this.Company = company;
        this.Product = product;
      }

      /// <summary>
      /// Gets the Company field of the UniqueProductIdentifier class.
      /// </summary>
      public string Company { get; private set; }

      /// <summary>
      /// Gets the Product field of the UniqueProductIdentifier class.
      /// </summary>
      public string Product { get; private set; }
    }
}
