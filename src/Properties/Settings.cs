namespace RalviRia.Properties
{
    using System.Configuration;
    using System.Drawing;

    /// <summary>
    /// The user's settings, kept between runs of the program. Each default is the value the
    /// main form starts with.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PlaybackDirectory
        {
            get { return (string)this["PlaybackDirectory"]; }
            set { this["PlaybackDirectory"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string PlaybackFile
        {
            get { return (string)this["PlaybackFile"]; }
            set { this["PlaybackFile"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool PlaybackQuatScalarFirst
        {
            get { return (bool)this["PlaybackQuatScalarFirst"]; }
            set { this["PlaybackQuatScalarFirst"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int PlaybackLinesHeader
        {
            get { return (int)this["PlaybackLinesHeader"]; }
            set { this["PlaybackLinesHeader"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int PlaybackLinesTail
        {
            get { return (int)this["PlaybackLinesTail"]; }
            set { this["PlaybackLinesTail"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int PlaybackFieldQuaternion
        {
            get { return (int)this["PlaybackFieldQuaternion"]; }
            set { this["PlaybackFieldQuaternion"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int PlaybackFieldTime
        {
            get { return (int)this["PlaybackFieldTime"]; }
            set { this["PlaybackFieldTime"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int PlaybackDelimType
        {
            get { return (int)this["PlaybackDelimType"]; }
            set { this["PlaybackDelimType"] = value; }
        }

        // Kept as XML (the character's code): Mono trims a value that is only white space, such
        // as a tab, when it reads the settings file back.
        [UserScopedSetting, SettingsSerializeAs(SettingsSerializeAs.Xml), DefaultSettingValue("<char>9</char>")]
        public char PlaybackDelimChar
        {
            get { return (char)this["PlaybackDelimChar"]; }
            set { this["PlaybackDelimChar"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int PlaybackSpeedType
        {
            get { return (int)this["PlaybackSpeedType"]; }
            set { this["PlaybackSpeedType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("33")]
        public int PlaybackDelayTime
        {
            get { return (int)this["PlaybackDelayTime"]; }
            set { this["PlaybackDelayTime"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("b")]
        public char OptionVectorReference
        {
            get { return (char)this["OptionVectorReference"]; }
            set { this["OptionVectorReference"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool OptionVectorPlot
        {
            get { return (bool)this["OptionVectorPlot"]; }
            set { this["OptionVectorPlot"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("255, 240, 245")]
        public Color OptionVectorColor
        {
            get { return (Color)this["OptionVectorColor"]; }
            set { this["OptionVectorColor"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int OptionDecimalEuler
        {
            get { return (int)this["OptionDecimalEuler"]; }
            set { this["OptionDecimalEuler"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("4")]
        public int OptionDecimalQuat
        {
            get { return (int)this["OptionDecimalQuat"]; }
            set { this["OptionDecimalQuat"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("5")]
        public int OptionDecimalDCM
        {
            get { return (int)this["OptionDecimalDCM"]; }
            set { this["OptionDecimalDCM"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("3")]
        public int OptionDecimalVector
        {
            get { return (int)this["OptionDecimalVector"]; }
            set { this["OptionDecimalVector"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("o")]
        public char OptionOrderChange
        {
            get { return (char)this["OptionOrderChange"]; }
            set { this["OptionOrderChange"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("c")]
        public char OptionAnimStyle
        {
            get { return (char)this["OptionAnimStyle"]; }
            set { this["OptionAnimStyle"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("5")]
        public int OptionAnimSpeed1
        {
            get { return (int)this["OptionAnimSpeed1"]; }
            set { this["OptionAnimSpeed1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int OptionAnimSpeed2
        {
            get { return (int)this["OptionAnimSpeed2"]; }
            set { this["OptionAnimSpeed2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2")]
        public int OptionAnimSpeed3
        {
            get { return (int)this["OptionAnimSpeed3"]; }
            set { this["OptionAnimSpeed3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("-3")]
        public int OptionDCMError
        {
            get { return (int)this["OptionDCMError"]; }
            set { this["OptionDCMError"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("None")]
        public string Option3DShape
        {
            get { return (string)this["Option3DShape"]; }
            set { this["Option3DShape"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1.5")]
        public double Option3DLOD
        {
            get { return (double)this["Option3DLOD"]; }
            set { this["Option3DLOD"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int Option3DAxis
        {
            get { return (int)this["Option3DAxis"]; }
            set { this["Option3DAxis"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("5000")]
        public int ServerPort
        {
            get { return (int)this["ServerPort"]; }
            set { this["ServerPort"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ServerLogOn
        {
            get { return (bool)this["ServerLogOn"]; }
            set { this["ServerLogOn"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ServerLogPath
        {
            get { return (string)this["ServerLogPath"]; }
            set { this["ServerLogPath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("10000")]
        public int ServerTimeout
        {
            get { return (int)this["ServerTimeout"]; }
            set { this["ServerTimeout"] = value; }
        }
    }
}
