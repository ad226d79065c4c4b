namespace IdokladSdk.Internal.Enums
{
    /// <summary>
    /// Represent type of app
    /// </summary>
    public enum ClientAppType
    {
        /// <summary>
        /// Zero is the default when no app type is given.
        /// </summary>
        Unspecified = 0,
        MobileApp = 1,
    }

    /// <summary>
    /// Device specified operating system
    /// </summary>
    public enum DeviceOperatingSystem
    {
        Unspecified = 0,
        /// <summary>
        /// Members after Unspecified take 1 and 2 by declaration order, so reordering changes their
        /// values.
        /// </summary>
        IOS,
        Android,
    }

    /// <summary>
    /// Application version update action
    /// </summary>
    public enum ApplicationVersionAction
    {
        /// <summary>
        /// No explicit values; these are numbered 0 to 3 by order, so inserting a member shifts the
        /// later ones.
        /// </summary>
        NewVersionByApp,
        NewVersionByUser,
        OldVersionByUser,
        FeedbackSent
    }

    /// <summary>
    /// Push notification status
    /// </summary>
    public enum PushNotificationStatus
    {
        /// <summary>
        /// Only value 2 is defined; other numbers are not named by this enum.
        /// </summary>
        Clicked = 2,
    }
}
