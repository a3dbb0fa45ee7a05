/*
 * Keeps user-scoped values read through the shared Default instance: a card money limit, a count
 * limit and a mail address. Each falls back to its attribute default until a user value is stored.
 */
namespace QuadaDor.Properties
{
    /// <summary>User settings: the card-balance reminder limits and the business-report mailbox.</summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that reads and writes from several threads are
        /// serialised.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("100")]
        public decimal CardMoney
        {
            // The settings base converts the attribute's default text to the property type, so
            // "100" reads back as the decimal 100 and the cast succeeds.
            get { return (decimal)this["CardMoney"]; }
            set { this["CardMoney"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("2")]
        public int CardJiCi
        {
            get { return (int)this["CardJiCi"]; }
            set { this["CardJiCi"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string YYZMEmail1
        {
            get { return (string)this["YYZMEmail1"]; }
            set { this["YYZMEmail1"] = value; }
        }
    }
}
