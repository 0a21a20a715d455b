using System;

namespace DataModel.Controllers.ActiveProtection {
    /// <summary>
    /// Types of actions that can be performed on an application trying to run.
    /// </summary>
    public enum Action {
        /// <summary>
        /// Unspecified is -1, so the members after it start at 0.
        /// </summary>
        Unspecified = -1,
        AllowWithoutNotify,
        AllowWithNotify,
        BlockWithoutNotify,
        BlockWithNotify,
        QuarantineWithoutNotify,
        QuarantineWithNotify,
        PromptUser,
    }
}
