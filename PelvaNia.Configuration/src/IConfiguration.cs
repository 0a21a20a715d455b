namespace PelvaNia.Configuration
{
	/// <summary>
	/// The settings of the social network scanner plug-in.
	/// </summary>
	public interface IConfiguration
	{
		bool AllowAddComment { get; set; }
		bool AllowPostToFeed { get; set; }
		uint BatchSize { get; set; }
		int MaxDaysToScan { get; set; }
		int MaxPostsToScan { get; set; }
		string MessageForComment { get; set; }
		string MessageForFeed { get; set; }
	}
}
