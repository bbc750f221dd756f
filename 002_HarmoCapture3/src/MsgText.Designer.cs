namespace HarmoCapture3 {
    /// <summary>
    ///   指定された型指定されたリソース等を検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MsgText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MsgText() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HarmoCapture3.MsgText", typeof(MsgText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての資源検索用の現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AllClearComboRecords {
            get {
                return ResourceManager.GetString("AllClearComboRecords", resourceCulture);
            }
        }
        
        internal static string APP_NAME {
            get {
                return ResourceManager.GetString("APP_NAME", resourceCulture);
            }
        }
        
        internal static string APPARENT_POWER {
            get {
                return ResourceManager.GetString("APPARENT_POWER", resourceCulture);
            }
        }
        
        internal static string CHM_NOTFOUND {
            get {
                return ResourceManager.GetString("CHM_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        internal static string CURRENT_PEAKN {
            get {
                return ResourceManager.GetString("CURRENT_PEAKN", resourceCulture);
            }
        }
        
        internal static string CURRENT_PEAKP {
            get {
                return ResourceManager.GetString("CURRENT_PEAKP", resourceCulture);
            }
        }
        
        internal static string CURRENT_RMS {
            get {
                return ResourceManager.GetString("CURRENT_RMS", resourceCulture);
            }
        }
        
        internal static string D_MEAS_COUNT {
            get {
                return ResourceManager.GetString("D_MEAS_COUNT", resourceCulture);
            }
        }
        
        internal static string D_MEAS_TIME {
            get {
                return ResourceManager.GetString("D_MEAS_TIME", resourceCulture);
            }
        }
        
        internal static string DEV_CONNLOST {
            get {
                return ResourceManager.GetString("DEV_CONNLOST", resourceCulture);
            }
        }
        
        internal static string DEV_NOTFOUND {
            get {
                return ResourceManager.GetString("DEV_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string ELAPSE_SEG {
            get {
                return ResourceManager.GetString("ELAPSE_SEG", resourceCulture);
            }
        }
        
        internal static string endHamoCapture {
            get {
                return ResourceManager.GetString("endHamoCapture", resourceCulture);
            }
        }
        
        internal static string ERR_CODE {
            get {
                return ResourceManager.GetString("ERR_CODE", resourceCulture);
            }
        }
        
        internal static string ERR_CREATEPDF {
            get {
                return ResourceManager.GetString("ERR_CREATEPDF", resourceCulture);
            }
        }
        
        internal static string ERR_DETAIL {
            get {
                return ResourceManager.GetString("ERR_DETAIL", resourceCulture);
            }
        }
        
        internal static string ERR_FILEREAD {
            get {
                return ResourceManager.GetString("ERR_FILEREAD", resourceCulture);
            }
        }
        
        internal static string ERR_MESSAGE {
            get {
                return ResourceManager.GetString("ERR_MESSAGE", resourceCulture);
            }
        }
        
        internal static string ERR_OCCUR {
            get {
                return ResourceManager.GetString("ERR_OCCUR", resourceCulture);
            }
        }
        
        internal static string ErrPcrConnect {
            get {
                return ResourceManager.GetString("ErrPcrConnect", resourceCulture);
            }
        }
        
        internal static string ExeConfirmAcPower {
            get {
                return ResourceManager.GetString("ExeConfirmAcPower", resourceCulture);
            }
        }
        
        internal static string FACTOR {
            get {
                return ResourceManager.GetString("FACTOR", resourceCulture);
            }
        }
        
        internal static string FREQUENCY {
            get {
                return ResourceManager.GetString("FREQUENCY", resourceCulture);
            }
        }
        
        internal static string IMPEDANCE_1P {
            get {
                return ResourceManager.GetString("IMPEDANCE_1P", resourceCulture);
            }
        }
        
        internal static string IMPEDANCE_3P {
            get {
                return ResourceManager.GetString("IMPEDANCE_3P", resourceCulture);
            }
        }
        
        internal static string IMPEDANCE_REF {
            get {
                return ResourceManager.GetString("IMPEDANCE_REF", resourceCulture);
            }
        }
        
        internal static string IMPEDANCE311 {
            get {
                return ResourceManager.GetString("IMPEDANCE311", resourceCulture);
            }
        }
        
        internal static string impeJis_Bypass_Z1 {
            get {
                return ResourceManager.GetString("impeJis_Bypass_Z1", resourceCulture);
            }
        }
        
        internal static string impeJis_Bypass_Z2 {
            get {
                return ResourceManager.GetString("impeJis_Bypass_Z2", resourceCulture);
            }
        }
        
        internal static string impeJis_Bypass_Z4_Z1 {
            get {
                return ResourceManager.GetString("impeJis_Bypass_Z4_Z1", resourceCulture);
            }
        }
        
        internal static string INFO_CLAMP_DISCONNECT {
            get {
                return ResourceManager.GetString("INFO_CLAMP_DISCONNECT", resourceCulture);
            }
        }
        
        internal static string INFO_COMMENT_SENT {
            get {
                return ResourceManager.GetString("INFO_COMMENT_SENT", resourceCulture);
            }
        }
        
        internal static string INFO_CONNECT_SENSOR {
            get {
                return ResourceManager.GetString("INFO_CONNECT_SENSOR", resourceCulture);
            }
        }
        
        internal static string INFO_DCOFFSET {
            get {
                return ResourceManager.GetString("INFO_DCOFFSET", resourceCulture);
            }
        }
        
        internal static string INFO_REALPOW_NEGATIVE {
            get {
                return ResourceManager.GetString("INFO_REALPOW_NEGATIVE", resourceCulture);
            }
        }
        
        internal static string INFO_SENSOR_DISCONNECT {
            get {
                return ResourceManager.GetString("INFO_SENSOR_DISCONNECT", resourceCulture);
            }
        }
        
        internal static string IO_ERROR {
            get {
                return ResourceManager.GetString("IO_ERROR", resourceCulture);
            }
        }
        
        internal static string ITEMS {
            get {
                return ResourceManager.GetString("ITEMS", resourceCulture);
            }
        }
        
        internal static string MANUAL_WAIT {
            get {
                return ResourceManager.GetString("MANUAL_WAIT", resourceCulture);
            }
        }
        
        internal static string MANUAL_WAIT_FIN {
            get {
                return ResourceManager.GetString("MANUAL_WAIT_FIN", resourceCulture);
            }
        }
        
        internal static string note {
            get {
                return ResourceManager.GetString("note", resourceCulture);
            }
        }
        
        internal static string notePcrDirect {
            get {
                return ResourceManager.GetString("notePcrDirect", resourceCulture);
            }
        }
        
        internal static string notePcrViaKha3000 {
            get {
                return ResourceManager.GetString("notePcrViaKha3000", resourceCulture);
            }
        }
        
        internal static string Over100per {
            get {
                return ResourceManager.GetString("Over100per", resourceCulture);
            }
        }
        
        internal static string PDF_NOTFOUND {
            get {
                return ResourceManager.GetString("PDF_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string POHC {
            get {
                return ResourceManager.GetString("POHC", resourceCulture);
            }
        }
        
        internal static string POWER_FACTOR {
            get {
                return ResourceManager.GetString("POWER_FACTOR", resourceCulture);
            }
        }
        
        internal static string PST_MEAS_COUNT {
            get {
                return ResourceManager.GetString("PST_MEAS_COUNT", resourceCulture);
            }
        }
        
        internal static string PST_MEAS_TIME {
            get {
                return ResourceManager.GetString("PST_MEAS_TIME", resourceCulture);
            }
        }
        
        internal static string PWHD {
            get {
                return ResourceManager.GetString("PWHD", resourceCulture);
            }
        }
        
        internal static string QRY_IMPEDANCE_SET_IEC3_11 {
            get {
                return ResourceManager.GetString("QRY_IMPEDANCE_SET_IEC3_11", resourceCulture);
            }
        }
        
        internal static string QRY_IMPEDANCE_SET_IEC3_3 {
            get {
                return ResourceManager.GetString("QRY_IMPEDANCE_SET_IEC3_3", resourceCulture);
            }
        }
        
        internal static string QRY_PRINTREPORT {
            get {
                return ResourceManager.GetString("QRY_PRINTREPORT", resourceCulture);
            }
        }
        
        internal static string QRY_TESTEND_ABORT {
            get {
                return ResourceManager.GetString("QRY_TESTEND_ABORT", resourceCulture);
            }
        }
        
        internal static string QRY_TESTEND_SAVE {
            get {
                return ResourceManager.GetString("QRY_TESTEND_SAVE", resourceCulture);
            }
        }
        
        internal static string QuesUseLastAcPowerData {
            get {
                return ResourceManager.GetString("QuesUseLastAcPowerData", resourceCulture);
            }
        }
        
        internal static string RATED_VOLT_UI {
            get {
                return ResourceManager.GetString("RATED_VOLT_UI", resourceCulture);
            }
        }
        
        internal static string RATED_VOLT_UP {
            get {
                return ResourceManager.GetString("RATED_VOLT_UP", resourceCulture);
            }
        }
        
        internal static string REACTIVE_POWER {
            get {
                return ResourceManager.GetString("REACTIVE_POWER", resourceCulture);
            }
        }
        
        internal static string REAL_POWER {
            get {
                return ResourceManager.GetString("REAL_POWER", resourceCulture);
            }
        }
        
        internal static string REMAINTIME {
            get {
                return ResourceManager.GetString("REMAINTIME", resourceCulture);
            }
        }
        
        internal static string ResInfoDeff {
            get {
                return ResourceManager.GetString("ResInfoDeff", resourceCulture);
            }
        }
        
        internal static string ResInfoDefiPower {
            get {
                return ResourceManager.GetString("ResInfoDefiPower", resourceCulture);
            }
        }
        
        internal static string ResInfoFundCurr {
            get {
                return ResourceManager.GetString("ResInfoFundCurr", resourceCulture);
            }
        }
        
        internal static string ResInfoI1 {
            get {
                return ResourceManager.GetString("ResInfoI1", resourceCulture);
            }
        }
        
        internal static string ResInfoIequ {
            get {
                return ResourceManager.GetString("ResInfoIequ", resourceCulture);
            }
        }
        
        internal static string ResInfoInstantValue {
            get {
                return ResourceManager.GetString("ResInfoInstantValue", resourceCulture);
            }
        }
        
        internal static string ResInfoIref {
            get {
                return ResourceManager.GetString("ResInfoIref", resourceCulture);
            }
        }
        
        internal static string ResInfoJudgeRsce {
            get {
                return ResourceManager.GetString("ResInfoJudgeRsce", resourceCulture);
            }
        }
        
        internal static string ResInfoMeasValue {
            get {
                return ResourceManager.GetString("ResInfoMeasValue", resourceCulture);
            }
        }
        
        internal static string ResInfoMinimumRsce {
            get {
                return ResourceManager.GetString("ResInfoMinimumRsce", resourceCulture);
            }
        }
        
        internal static string ResInfoPowFactor {
            get {
                return ResourceManager.GetString("ResInfoPowFactor", resourceCulture);
            }
        }
        
        internal static string ResInfoResultInformation {
            get {
                return ResourceManager.GetString("ResInfoResultInformation", resourceCulture);
            }
        }
        
        internal static string ResInfoRsce {
            get {
                return ResourceManager.GetString("ResInfoRsce", resourceCulture);
            }
        }
        
        internal static string ResInfoSpecValue {
            get {
                return ResourceManager.GetString("ResInfoSpecValue", resourceCulture);
            }
        }
        
        internal static string ResInfoStartInformation {
            get {
                return ResourceManager.GetString("ResInfoStartInformation", resourceCulture);
            }
        }
        
        internal static string ResInfoTestEnd1 {
            get {
                return ResourceManager.GetString("ResInfoTestEnd1", resourceCulture);
            }
        }
        
        internal static string ResInfoTestEnd1Rsce {
            get {
                return ResourceManager.GetString("ResInfoTestEnd1Rsce", resourceCulture);
            }
        }
        
        internal static string ResInfoTestResultGood {
            get {
                return ResourceManager.GetString("ResInfoTestResultGood", resourceCulture);
            }
        }
        
        internal static string ResInfoTestResultOver {
            get {
                return ResourceManager.GetString("ResInfoTestResultOver", resourceCulture);
            }
        }
        
        internal static string ResInfoTestResultRsce {
            get {
                return ResourceManager.GetString("ResInfoTestResultRsce", resourceCulture);
            }
        }
        
        internal static string ResInfoTestStart1 {
            get {
                return ResourceManager.GetString("ResInfoTestStart1", resourceCulture);
            }
        }
        
        internal static string ResInfoTestStart2 {
            get {
                return ResourceManager.GetString("ResInfoTestStart2", resourceCulture);
            }
        }
        
        internal static string RestartInstrument {
            get {
                return ResourceManager.GetString("RestartInstrument", resourceCulture);
            }
        }
        
        internal static string ResultOfAcPowerSupply {
            get {
                return ResourceManager.GetString("ResultOfAcPowerSupply", resourceCulture);
            }
        }
        
        internal static string SETLIST_I1 {
            get {
                return ResourceManager.GetString("SETLIST_I1", resourceCulture);
            }
        }
        
        internal static string SETLIST_Iref {
            get {
                return ResourceManager.GetString("SETLIST_Iref", resourceCulture);
            }
        }
        
        internal static string SettingValue {
            get {
                return ResourceManager.GetString("SettingValue", resourceCulture);
            }
        }
        
        internal static string SIGMA {
            get {
                return ResourceManager.GetString("SIGMA", resourceCulture);
            }
        }
        
        internal static string StandardValue {
            get {
                return ResourceManager.GetString("StandardValue", resourceCulture);
            }
        }
        
        internal static string START_BTN {
            get {
                return ResourceManager.GetString("START_BTN", resourceCulture);
            }
        }
        
        internal static string START_MN {
            get {
                return ResourceManager.GetString("START_MN", resourceCulture);
            }
        }
        
        internal static string THC {
            get {
                return ResourceManager.GetString("THC", resourceCulture);
            }
        }
        
        internal static string THD {
            get {
                return ResourceManager.GetString("THD", resourceCulture);
            }
        }
        
        internal static string TIMEOUT {
            get {
                return ResourceManager.GetString("TIMEOUT", resourceCulture);
            }
        }
        
        internal static string TOBS_LONG_CYCLIC {
            get {
                return ResourceManager.GetString("TOBS_LONG_CYCLIC", resourceCulture);
            }
        }
        
        internal static string TOBS_QUASI_STATIONARY {
            get {
                return ResourceManager.GetString("TOBS_QUASI_STATIONARY", resourceCulture);
            }
        }
        
        internal static string TOBS_RANDOM {
            get {
                return ResourceManager.GetString("TOBS_RANDOM", resourceCulture);
            }
        }
        
        internal static string TOBS_SHORT_CYCLIC {
            get {
                return ResourceManager.GetString("TOBS_SHORT_CYCLIC", resourceCulture);
            }
        }
        
        internal static string ToolTip_1pZ1 {
            get {
                return ResourceManager.GetString("ToolTip_1pZ1", resourceCulture);
            }
        }
        
        internal static string ToolTip_1pZ2 {
            get {
                return ResourceManager.GetString("ToolTip_1pZ2", resourceCulture);
            }
        }
        
        internal static string ToolTip_1pZ3 {
            get {
                return ResourceManager.GetString("ToolTip_1pZ3", resourceCulture);
            }
        }
        
        internal static string ToolTip_1pZ4 {
            get {
                return ResourceManager.GetString("ToolTip_1pZ4", resourceCulture);
            }
        }
        
        internal static string ToolTip_1pZ5 {
            get {
                return ResourceManager.GetString("ToolTip_1pZ5", resourceCulture);
            }
        }
        
        internal static string ToolTip_3pZ1 {
            get {
                return ResourceManager.GetString("ToolTip_3pZ1", resourceCulture);
            }
        }
        
        internal static string ToolTip_3pZ2 {
            get {
                return ResourceManager.GetString("ToolTip_3pZ2", resourceCulture);
            }
        }
        
        internal static string ToolTip_3pZ3 {
            get {
                return ResourceManager.GetString("ToolTip_3pZ3", resourceCulture);
            }
        }
        
        internal static string ToolTip_3pZ4 {
            get {
                return ResourceManager.GetString("ToolTip_3pZ4", resourceCulture);
            }
        }
        
        internal static string ToolTip_3pZ5 {
            get {
                return ResourceManager.GetString("ToolTip_3pZ5", resourceCulture);
            }
        }
        
        internal static string ToolTip_TobsLongCyclic {
            get {
                return ResourceManager.GetString("ToolTip_TobsLongCyclic", resourceCulture);
            }
        }
        
        internal static string ToolTip_TobsQuasiStat {
            get {
                return ResourceManager.GetString("ToolTip_TobsQuasiStat", resourceCulture);
            }
        }
        
        internal static string ToolTip_TobsRandom {
            get {
                return ResourceManager.GetString("ToolTip_TobsRandom", resourceCulture);
            }
        }
        
        internal static string ToolTip_TobsShortCyclic {
            get {
                return ResourceManager.GetString("ToolTip_TobsShortCyclic", resourceCulture);
            }
        }
        
        internal static string UnConnected {
            get {
                return ResourceManager.GetString("UnConnected", resourceCulture);
            }
        }
        
        internal static string VOLTAGE_PEAKN {
            get {
                return ResourceManager.GetString("VOLTAGE_PEAKN", resourceCulture);
            }
        }
        
        internal static string VOLTAGE_PEAKP {
            get {
                return ResourceManager.GetString("VOLTAGE_PEAKP", resourceCulture);
            }
        }
        
        internal static string VOLTAGE_RMS {
            get {
                return ResourceManager.GetString("VOLTAGE_RMS", resourceCulture);
            }
        }
        
        internal static string WARN_ACPS_OUTON {
            get {
                return ResourceManager.GetString("WARN_ACPS_OUTON", resourceCulture);
            }
        }
        
        internal static string WARN_CONNECT {
            get {
                return ResourceManager.GetString("WARN_CONNECT", resourceCulture);
            }
        }
        
        internal static string WARN_DIODEVICENAMENOTSET {
            get {
                return ResourceManager.GetString("WARN_DIODEVICENAMENOTSET", resourceCulture);
            }
        }
        
        internal static string WARN_DIOIMPEDANCEVALUENOTSET {
            get {
                return ResourceManager.GetString("WARN_DIOIMPEDANCEVALUENOTSET", resourceCulture);
            }
        }
        
        internal static string WARN_FILEISNEW {
            get {
                return ResourceManager.GetString("WARN_FILEISNEW", resourceCulture);
            }
        }
        
        internal static string WARN_IMPEDANCE_DEVEICE_NAME_NOT_SETTING {
            get {
                return ResourceManager.GetString("WARN_IMPEDANCE_DEVEICE_NAME_NOT_SETTING", resourceCulture);
            }
        }
        
        internal static string WARN_IMPEDANCE_NONE {
            get {
                return ResourceManager.GetString("WARN_IMPEDANCE_NONE", resourceCulture);
            }
        }
        
        internal static string WARN_LIN_ACIN {
            get {
                return ResourceManager.GetString("WARN_LIN_ACIN", resourceCulture);
            }
        }
        
        internal static string WARN_LIN_CANNOT_FIND {
            get {
                return ResourceManager.GetString("WARN_LIN_CANNOT_FIND", resourceCulture);
            }
        }
        
        internal static string WARN_LIN_CANNOT_SUPPORT {
            get {
                return ResourceManager.GetString("WARN_LIN_CANNOT_SUPPORT", resourceCulture);
            }
        }
        
        internal static string WARN_LIN_OPERATE {
            get {
                return ResourceManager.GetString("WARN_LIN_OPERATE", resourceCulture);
            }
        }
        
        internal static string WARN_LIN_OVERHEAT {
            get {
                return ResourceManager.GetString("WARN_LIN_OVERHEAT", resourceCulture);
            }
        }
        
        internal static string WARN_MULTICAST_PROHIBITION {
            get {
                return ResourceManager.GetString("WARN_MULTICAST_PROHIBITION", resourceCulture);
            }
        }
        
        internal static string WARN_NO_RESULT_INFO {
            get {
                return ResourceManager.GetString("WARN_NO_RESULT_INFO", resourceCulture);
            }
        }
        
        internal static string WARN_NO_RESULT_NAME {
            get {
                return ResourceManager.GetString("WARN_NO_RESULT_NAME", resourceCulture);
            }
        }
        
        internal static string WARN_OLDVER {
            get {
                return ResourceManager.GetString("WARN_OLDVER", resourceCulture);
            }
        }
        
        internal static string WARN_OVER_TEN_MINUTES {
            get {
                return ResourceManager.GetString("WARN_OVER_TEN_MINUTES", resourceCulture);
            }
        }
        
        internal static string WARN_PCR_COMMERR {
            get {
                return ResourceManager.GetString("WARN_PCR_COMMERR", resourceCulture);
            }
        }
        
        internal static string WARN_PCR_OVER_RANGE100 {
            get {
                return ResourceManager.GetString("WARN_PCR_OVER_RANGE100", resourceCulture);
            }
        }
        
        internal static string WARN_PCR_OVER_RANGE200 {
            get {
                return ResourceManager.GetString("WARN_PCR_OVER_RANGE200", resourceCulture);
            }
        }
        
        internal static string WARN_PDF_EXIST {
            get {
                return ResourceManager.GetString("WARN_PDF_EXIST", resourceCulture);
            }
        }
        
        internal static string WARN_PLL_UNLOCK {
            get {
                return ResourceManager.GetString("WARN_PLL_UNLOCK", resourceCulture);
            }
        }
        
        internal static string WARN_STOPMONITOR_CHECKED {
            get {
                return ResourceManager.GetString("WARN_STOPMONITOR_CHECKED", resourceCulture);
            }
        }
        
        internal static string WARN_TESTABORT {
            get {
                return ResourceManager.GetString("WARN_TESTABORT", resourceCulture);
            }
        }
        
        internal static string WARN_WAITABORT {
            get {
                return ResourceManager.GetString("WARN_WAITABORT", resourceCulture);
            }
        }
        
        internal static string WARN_WRITEPROTECT {
            get {
                return ResourceManager.GetString("WARN_WRITEPROTECT", resourceCulture);
            }
        }
        
        internal static string WarnChangeRefImpedance {
            get {
                return ResourceManager.GetString("WarnChangeRefImpedance", resourceCulture);
            }
        }
        
        internal static string warnMeasTime {
            get {
                return ResourceManager.GetString("warnMeasTime", resourceCulture);
            }
        }
        
        internal static string warnModelIdNotRight {
            get {
                return ResourceManager.GetString("warnModelIdNotRight", resourceCulture);
            }
        }
        
        internal static string warnRemoteButton {
            get {
                return ResourceManager.GetString("warnRemoteButton", resourceCulture);
            }
        }
        
        internal static string warnResourceNotFound {
            get {
                return ResourceManager.GetString("warnResourceNotFound", resourceCulture);
            }
        }
        
        internal static string warnResourceNotSet {
            get {
                return ResourceManager.GetString("warnResourceNotSet", resourceCulture);
            }
        }
    }
}
