namespace DataModel.Settings.Firewall
{
    /// <summary>
    /// Rule scopes. Even values are In and odd values are Out, and 2–3 are the Inet pair.
    /// </summary>
    public enum RuleScope
    {
        InetIn = 2,
        InetOut = 3,
        TrustIn = 0,
        TrustOut = 1
    }
}
