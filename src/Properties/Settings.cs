/*
 * Per-user settings that the sign-in window reads and writes through the single Default instance,
 * with RememberMe reading False until a value has been saved.
 */
using System.Configuration;

namespace Selrino.Properties
{
    /// <summary>
    /// The sign-in window's remembered user name, protected password and remember-me choice,
    /// kept per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that reads and writes from different threads are
        /// synchronized on it.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        public string UserName
        {
            get => (string)this[nameof(UserName)];
            set => this[nameof(UserName)] = value;
        }

        [UserScopedSetting]
        public string Password
        {
            get => (string)this[nameof(Password)];
            set => this[nameof(Password)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RememberMe
        {
            get => (bool)this[nameof(RememberMe)];
            set => this[nameof(RememberMe)] = value;
        }
    }
}
