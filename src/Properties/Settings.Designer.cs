//------------------------------------------------------------------------------
// The application's user settings (the form a Visual Studio settings designer writes).
//------------------------------------------------------------------------------

namespace QuasaVio.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Ackdelai
        {
            get { return ((string)(this["Ackdelai"])); }
            set { this["Ackdelai"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Activebuzzer
        {
            get { return ((string)(this["Activebuzzer"])); }
            set { this["Activebuzzer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Allevents
        {
            get { return ((string)(this["Allevents"])); }
            set { this["Allevents"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutohandshakeL1
        {
            get { return ((string)(this["AutohandshakeL1"])); }
            set { this["AutohandshakeL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutohandshakeL2
        {
            get { return ((string)(this["AutohandshakeL2"])); }
            set { this["AutohandshakeL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaudRate
        {
            get { return ((string)(this["BaudRate"])); }
            set { this["BaudRate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BfskL1
        {
            get { return ((string)(this["BfskL1"])); }
            set { this["BfskL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BfskL2
        {
            get { return ((string)(this["BfskL2"])); }
            set { this["BfskL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CallerId
        {
            get { return ((string)(this["CallerId"])); }
            set { this["CallerId"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CfskL1
        {
            get { return ((string)(this["CfskL1"])); }
            set { this["CfskL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CfskL2
        {
            get { return ((string)(this["CfskL2"])); }
            set { this["CfskL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Checkline
        {
            get { return ((string)(this["Checkline"])); }
            set { this["Checkline"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Clearzero
        {
            get { return ((string)(this["Clearzero"])); }
            set { this["Clearzero"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Compress
        {
            get { return ((string)(this["Compress"])); }
            set { this["Compress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConfigurationL1
        {
            get { return ((string)(this["ConfigurationL1"])); }
            set { this["ConfigurationL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Displaylanguage
        {
            get { return ((string)(this["Displaylanguage"])); }
            set { this["Displaylanguage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtmfL1
        {
            get { return ((string)(this["DtmfL1"])); }
            set { this["DtmfL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DtmfL2
        {
            get { return ((string)(this["DtmfL2"])); }
            set { this["DtmfL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Enhancedmode
        {
            get { return ((string)(this["Enhancedmode"])); }
            set { this["Enhancedmode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Heartbeat
        {
            get { return ((string)(this["Heartbeat"])); }
            set { this["Heartbeat"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL11
        {
            get { return ((string)(this["HsL11"])); }
            set { this["HsL11"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL12
        {
            get { return ((string)(this["HsL12"])); }
            set { this["HsL12"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL13
        {
            get { return ((string)(this["HsL13"])); }
            set { this["HsL13"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL14
        {
            get { return ((string)(this["HsL14"])); }
            set { this["HsL14"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL15
        {
            get { return ((string)(this["HsL15"])); }
            set { this["HsL15"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL16
        {
            get { return ((string)(this["HsL16"])); }
            set { this["HsL16"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL17
        {
            get { return ((string)(this["HsL17"])); }
            set { this["HsL17"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL18
        {
            get { return ((string)(this["HsL18"])); }
            set { this["HsL18"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL21
        {
            get { return ((string)(this["HsL21"])); }
            set { this["HsL21"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL22
        {
            get { return ((string)(this["HsL22"])); }
            set { this["HsL22"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL23
        {
            get { return ((string)(this["HsL23"])); }
            set { this["HsL23"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL24
        {
            get { return ((string)(this["HsL24"])); }
            set { this["HsL24"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL25
        {
            get { return ((string)(this["HsL25"])); }
            set { this["HsL25"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL26
        {
            get { return ((string)(this["HsL26"])); }
            set { this["HsL26"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL27
        {
            get { return ((string)(this["HsL27"])); }
            set { this["HsL27"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HsL28
        {
            get { return ((string)(this["HsL28"])); }
            set { this["HsL28"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Idlemode
        {
            get { return ((string)(this["Idlemode"])); }
            set { this["Idlemode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Instead3x4
        {
            get { return ((string)(this["Instead3x4"])); }
            set { this["Instead3x4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string language
        {
            get { return ((string)(this["language"])); }
            set { this["language"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LinenumberL1
        {
            get { return ((string)(this["LinenumberL1"])); }
            set { this["LinenumberL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LinenumberL2
        {
            get { return ((string)(this["LinenumberL2"])); }
            set { this["LinenumberL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ListenincodeL1
        {
            get { return ((string)(this["ListenincodeL1"])); }
            set { this["ListenincodeL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ListenincodeL2
        {
            get { return ((string)(this["ListenincodeL2"])); }
            set { this["ListenincodeL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public decimal ListenintimeoutL1
        {
            get { return ((decimal)(this["ListenintimeoutL1"])); }
            set { this["ListenintimeoutL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public decimal ListenintimeoutL2
        {
            get { return ((decimal)(this["ListenintimeoutL2"])); }
            set { this["ListenintimeoutL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string M3L1
        {
            get { return ((string)(this["M3L1"])); }
            set { this["M3L1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string M3L2
        {
            get { return ((string)(this["M3L2"])); }
            set { this["M3L2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Main
        {
            get { return ((string)(this["Main"])); }
            set { this["Main"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph00
        {
            get { return ((string)(this["Morph00"])); }
            set { this["Morph00"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph01
        {
            get { return ((string)(this["Morph01"])); }
            set { this["Morph01"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph02
        {
            get { return ((string)(this["Morph02"])); }
            set { this["Morph02"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph03
        {
            get { return ((string)(this["Morph03"])); }
            set { this["Morph03"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph04
        {
            get { return ((string)(this["Morph04"])); }
            set { this["Morph04"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph05
        {
            get { return ((string)(this["Morph05"])); }
            set { this["Morph05"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph06
        {
            get { return ((string)(this["Morph06"])); }
            set { this["Morph06"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph07
        {
            get { return ((string)(this["Morph07"])); }
            set { this["Morph07"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph08
        {
            get { return ((string)(this["Morph08"])); }
            set { this["Morph08"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph09
        {
            get { return ((string)(this["Morph09"])); }
            set { this["Morph09"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph0a
        {
            get { return ((string)(this["Morph0a"])); }
            set { this["Morph0a"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph0b
        {
            get { return ((string)(this["Morph0b"])); }
            set { this["Morph0b"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph0c
        {
            get { return ((string)(this["Morph0c"])); }
            set { this["Morph0c"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph0d
        {
            get { return ((string)(this["Morph0d"])); }
            set { this["Morph0d"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph0e
        {
            get { return ((string)(this["Morph0e"])); }
            set { this["Morph0e"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph0f
        {
            get { return ((string)(this["Morph0f"])); }
            set { this["Morph0f"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph10
        {
            get { return ((string)(this["Morph10"])); }
            set { this["Morph10"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph11
        {
            get { return ((string)(this["Morph11"])); }
            set { this["Morph11"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph12
        {
            get { return ((string)(this["Morph12"])); }
            set { this["Morph12"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph13
        {
            get { return ((string)(this["Morph13"])); }
            set { this["Morph13"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph14
        {
            get { return ((string)(this["Morph14"])); }
            set { this["Morph14"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph15
        {
            get { return ((string)(this["Morph15"])); }
            set { this["Morph15"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph16
        {
            get { return ((string)(this["Morph16"])); }
            set { this["Morph16"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph17
        {
            get { return ((string)(this["Morph17"])); }
            set { this["Morph17"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph18
        {
            get { return ((string)(this["Morph18"])); }
            set { this["Morph18"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph19
        {
            get { return ((string)(this["Morph19"])); }
            set { this["Morph19"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph1a
        {
            get { return ((string)(this["Morph1a"])); }
            set { this["Morph1a"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph1b
        {
            get { return ((string)(this["Morph1b"])); }
            set { this["Morph1b"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph1c
        {
            get { return ((string)(this["Morph1c"])); }
            set { this["Morph1c"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph1d
        {
            get { return ((string)(this["Morph1d"])); }
            set { this["Morph1d"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph1e
        {
            get { return ((string)(this["Morph1e"])); }
            set { this["Morph1e"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Morph1f
        {
            get { return ((string)(this["Morph1f"])); }
            set { this["Morph1f"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal NumberofringsL1
        {
            get { return ((decimal)(this["NumberofringsL1"])); }
            set { this["NumberofringsL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal NumberofringsL2
        {
            get { return ((decimal)(this["NumberofringsL2"])); }
            set { this["NumberofringsL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Outputformat
        {
            get { return ((string)(this["Outputformat"])); }
            set { this["Outputformat"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Owner
        {
            get { return ((string)(this["Owner"])); }
            set { this["Owner"] = value; }
        }

        // Application-scoped: the program only reads it, so Save never writes it.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("English")]
        public string PreferedLanguage
        {
            get { return ((string)(this["PreferedLanguage"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PrinterSpeed
        {
            get { return ((string)(this["PrinterSpeed"])); }
            set { this["PrinterSpeed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PulseL1
        {
            get { return ((string)(this["PulseL1"])); }
            set { this["PulseL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PulseL2
        {
            get { return ((string)(this["PulseL2"])); }
            set { this["PulseL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiverIdL1
        {
            get { return ((string)(this["ReceiverIdL1"])); }
            set { this["ReceiverIdL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReceiverIdL2
        {
            get { return ((string)(this["ReceiverIdL2"])); }
            set { this["ReceiverIdL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Restoresavedconfig
        {
            get { return ((string)(this["Restoresavedconfig"])); }
            set { this["Restoresavedconfig"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RobofonL1
        {
            get { return ((string)(this["RobofonL1"])); }
            set { this["RobofonL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RobofonL2
        {
            get { return ((string)(this["RobofonL2"])); }
            set { this["RobofonL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Savedconfiguration
        {
            get { return ((string)(this["Savedconfiguration"])); }
            set { this["Savedconfiguration"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Secondary
        {
            get { return ((string)(this["Secondary"])); }
            set { this["Secondary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Senddatetime
        {
            get { return ((string)(this["Senddatetime"])); }
            set { this["Senddatetime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sendyear
        {
            get { return ((string)(this["Sendyear"])); }
            set { this["Sendyear"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sessoca
        {
            get { return ((string)(this["Sessoca"])); }
            set { this["Sessoca"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SiaL1
        {
            get { return ((string)(this["SiaL1"])); }
            set { this["SiaL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SiaL2
        {
            get { return ((string)(this["SiaL2"])); }
            set { this["SiaL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TelimL1
        {
            get { return ((string)(this["TelimL1"])); }
            set { this["TelimL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TelimL2
        {
            get { return ((string)(this["TelimL2"])); }
            set { this["TelimL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Timeanddateformat
        {
            get { return ((string)(this["Timeanddateformat"])); }
            set { this["Timeanddateformat"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TtnewL1
        {
            get { return ((string)(this["TtnewL1"])); }
            set { this["TtnewL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TtnewL2
        {
            get { return ((string)(this["TtnewL2"])); }
            set { this["TtnewL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Unitname
        {
            get { return ((string)(this["Unitname"])); }
            set { this["Unitname"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VfskL1
        {
            get { return ((string)(this["VfskL1"])); }
            set { this["VfskL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VfskL2
        {
            get { return ((string)(this["VfskL2"])); }
            set { this["VfskL2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WaitafterofhookL1
        {
            get { return ((string)(this["WaitafterofhookL1"])); }
            set { this["WaitafterofhookL1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WaitafterofhookL2
        {
            get { return ((string)(this["WaitafterofhookL2"])); }
            set { this["WaitafterofhookL2"] = value; }
        }
    }
}
