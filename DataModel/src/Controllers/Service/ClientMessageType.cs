/*
 * Every value is implicit and counts from zero in declaration order, so adding or reordering
 * members renumbers all later ones.
 */
namespace DataModel.Controllers.Service {
    /// <summary>
    ///  List of the message types sent to the client.
    /// </summary>
    public enum ClientMessageType {
        TrayCloseDialog,
        RebootAgentComputer,
        DisplayActiveSubscriptionSpaceDialog,
        /// <summary>
        /// TestTray1 is 3 and TestTray18 is 20, each one above the last.
        /// </summary>
        TestTray1,
        TestTray2,
        TestTray3,
        TestTray4,
        TestTray5,
        TestTray6,
        TestTray7,
        TestTray8,
        TestTray9,
        TestTray10,
        TestTray11,
        TestTray12,
        TestTray13,
        TestTray14,
        TestTray15,
        TestTray16,
        TestTray17,
        TestTray18
    }
}
