namespace VfFileAnalyzer3 {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class msgTxt {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal msgTxt() {
        }
        
        /// <summary>
        ///   このクラスによって使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VfFileAnalyzer3.msgTxt", typeof(msgTxt).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resources.resxに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        internal static string CHM_NOTFOUND {
            get {
                return ResourceManager.GetString("CHM_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string Dt33MaxSeg {
            get {
                return ResourceManager.GetString("Dt33MaxSeg", resourceCulture);
            }
        }
        
        internal static string ERR_CREATEPDF {
            get {
                return ResourceManager.GetString("ERR_CREATEPDF", resourceCulture);
            }
        }
        
        internal static string ERR_FILENOTFOUND {
            get {
                return ResourceManager.GetString("ERR_FILENOTFOUND", resourceCulture);
            }
        }
        
        internal static string ERR_FILEREAD {
            get {
                return ResourceManager.GetString("ERR_FILEREAD", resourceCulture);
            }
        }
        
        internal static string FILE_LOADING {
            get {
                return ResourceManager.GetString("FILE_LOADING", resourceCulture);
            }
        }
        
        internal static string INFO_DX_NOTFOUND {
            get {
                return ResourceManager.GetString("INFO_DX_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string INFO_FILESAVED {
            get {
                return ResourceManager.GetString("INFO_FILESAVED", resourceCulture);
            }
        }
        
        internal static string INFO_STR_ALREADY {
            get {
                return ResourceManager.GetString("INFO_STR_ALREADY", resourceCulture);
            }
        }
        
        internal static string InfoLess20Per {
            get {
                return ResourceManager.GetString("InfoLess20Per", resourceCulture);
            }
        }
        
        internal static string PDF_NOTFOUND {
            get {
                return ResourceManager.GetString("PDF_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string STR_ABOUTAPP {
            get {
                return ResourceManager.GetString("STR_ABOUTAPP", resourceCulture);
            }
        }
        
        internal static string STR_ALLSEGMENTSMSRVALUE {
            get {
                return ResourceManager.GetString("STR_ALLSEGMENTSMSRVALUE", resourceCulture);
            }
        }
        
        internal static string STR_AUTO {
            get {
                return ResourceManager.GetString("STR_AUTO", resourceCulture);
            }
        }
        
        internal static string STR_AVERAGE {
            get {
                return ResourceManager.GetString("STR_AVERAGE", resourceCulture);
            }
        }
        
        internal static string STR_BOTH {
            get {
                return ResourceManager.GetString("STR_BOTH", resourceCulture);
            }
        }
        
        internal static string STR_CLAMP {
            get {
                return ResourceManager.GetString("STR_CLAMP", resourceCulture);
            }
        }
        
        internal static string STR_CLOSE {
            get {
                return ResourceManager.GetString("STR_CLOSE", resourceCulture);
            }
        }
        
        internal static string STR_COMMENTS {
            get {
                return ResourceManager.GetString("STR_COMMENTS", resourceCulture);
            }
        }
        
        internal static string STR_CONTENTS {
            get {
                return ResourceManager.GetString("STR_CONTENTS", resourceCulture);
            }
        }
        
        internal static string STR_CONTRACT {
            get {
                return ResourceManager.GetString("STR_CONTRACT", resourceCulture);
            }
        }
        
        internal static string STR_CONTRACTMAINGRAPH {
            get {
                return ResourceManager.GetString("STR_CONTRACTMAINGRAPH", resourceCulture);
            }
        }
        
        internal static string STR_CURR {
            get {
                return ResourceManager.GetString("STR_CURR", resourceCulture);
            }
        }
        
        internal static string STR_DATEOFTEST {
            get {
                return ResourceManager.GetString("STR_DATEOFTEST", resourceCulture);
            }
        }
        
        internal static string STR_DC {
            get {
                return ResourceManager.GetString("STR_DC", resourceCulture);
            }
        }
        
        internal static string STR_DMARGIN {
            get {
                return ResourceManager.GetString("STR_DMARGIN", resourceCulture);
            }
        }
        
        internal static string STR_DMAX {
            get {
                return ResourceManager.GetString("STR_DMAX", resourceCulture);
            }
        }
        
        internal static string STR_DO {
            get {
                return ResourceManager.GetString("STR_DO", resourceCulture);
            }
        }
        
        internal static string STR_DONOT {
            get {
                return ResourceManager.GetString("STR_DONOT", resourceCulture);
            }
        }
        
        internal static string STR_DT33 {
            get {
                return ResourceManager.GetString("STR_DT33", resourceCulture);
            }
        }
        
        internal static string STR_EXIT {
            get {
                return ResourceManager.GetString("STR_EXIT", resourceCulture);
            }
        }
        
        internal static string STR_EXPAND {
            get {
                return ResourceManager.GetString("STR_EXPAND", resourceCulture);
            }
        }
        
        internal static string STR_EXPANDMAINGRAPH {
            get {
                return ResourceManager.GetString("STR_EXPANDMAINGRAPH", resourceCulture);
            }
        }
        
        internal static string STR_FAIL {
            get {
                return ResourceManager.GetString("STR_FAIL", resourceCulture);
            }
        }
        
        internal static string STR_FILEA {
            get {
                return ResourceManager.GetString("STR_FILEA", resourceCulture);
            }
        }
        
        internal static string STR_FILEB {
            get {
                return ResourceManager.GetString("STR_FILEB", resourceCulture);
            }
        }
        
        internal static string STR_FILEBOTH {
            get {
                return ResourceManager.GetString("STR_FILEBOTH", resourceCulture);
            }
        }
        
        internal static string STR_FILEVERSION {
            get {
                return ResourceManager.GetString("STR_FILEVERSION", resourceCulture);
            }
        }
        
        internal static string STR_FMARGIN {
            get {
                return ResourceManager.GetString("STR_FMARGIN", resourceCulture);
            }
        }
        
        internal static string STR_FOCUS {
            get {
                return ResourceManager.GetString("STR_FOCUS", resourceCulture);
            }
        }
        
        internal static string STR_FOCUSEDSEGMENT {
            get {
                return ResourceManager.GetString("STR_FOCUSEDSEGMENT", resourceCulture);
            }
        }
        
        internal static string STR_HEADER {
            get {
                return ResourceManager.GetString("STR_HEADER", resourceCulture);
            }
        }
        
        internal static string STR_ITEMS {
            get {
                return ResourceManager.GetString("STR_ITEMS", resourceCulture);
            }
        }
        
        internal static string STR_JPSJIS {
            get {
                return ResourceManager.GetString("STR_JPSJIS", resourceCulture);
            }
        }
        
        internal static string STR_JUDGE {
            get {
                return ResourceManager.GetString("STR_JUDGE", resourceCulture);
            }
        }
        
        internal static string STR_LIMIT {
            get {
                return ResourceManager.GetString("STR_LIMIT", resourceCulture);
            }
        }
        
        internal static string STR_MANUAL {
            get {
                return ResourceManager.GetString("STR_MANUAL", resourceCulture);
            }
        }
        
        internal static string STR_MAXIMUM {
            get {
                return ResourceManager.GetString("STR_MAXIMUM", resourceCulture);
            }
        }
        
        internal static string STR_NO {
            get {
                return ResourceManager.GetString("STR_NO", resourceCulture);
            }
        }
        
        internal static string STR_NOWAVEFORMDATA {
            get {
                return ResourceManager.GetString("STR_NOWAVEFORMDATA", resourceCulture);
            }
        }
        
        internal static string STR_NULL {
            get {
                return ResourceManager.GetString("STR_NULL", resourceCulture);
            }
        }
        
        internal static string STR_OPEN {
            get {
                return ResourceManager.GetString("STR_OPEN", resourceCulture);
            }
        }
        
        internal static string STR_OPENFILE {
            get {
                return ResourceManager.GetString("STR_OPENFILE", resourceCulture);
            }
        }
        
        internal static string STR_PASS {
            get {
                return ResourceManager.GetString("STR_PASS", resourceCulture);
            }
        }
        
        internal static string STR_PLT {
            get {
                return ResourceManager.GetString("STR_PLT", resourceCulture);
            }
        }
        
        internal static string STR_PRINTREPORT {
            get {
                return ResourceManager.GetString("STR_PRINTREPORT", resourceCulture);
            }
        }
        
        internal static string STR_PST {
            get {
                return ResourceManager.GetString("STR_PST", resourceCulture);
            }
        }
        
        internal static string STR_SAVEOPTION {
            get {
                return ResourceManager.GetString("STR_SAVEOPTION", resourceCulture);
            }
        }
        
        internal static string STR_SAVETEXT {
            get {
                return ResourceManager.GetString("STR_SAVETEXT", resourceCulture);
            }
        }
        
        internal static string STR_SAVETEXTAS {
            get {
                return ResourceManager.GetString("STR_SAVETEXTAS", resourceCulture);
            }
        }
        
        internal static string STR_SCROLL {
            get {
                return ResourceManager.GetString("STR_SCROLL", resourceCulture);
            }
        }
        
        internal static string STR_SEGMENTINFO {
            get {
                return ResourceManager.GetString("STR_SEGMENTINFO", resourceCulture);
            }
        }
        
        internal static string STR_SEGMENTS {
            get {
                return ResourceManager.GetString("STR_SEGMENTS", resourceCulture);
            }
        }
        
        internal static string STR_SEGMSRVALUE {
            get {
                return ResourceManager.GetString("STR_SEGMSRVALUE", resourceCulture);
            }
        }
        
        internal static string STR_SHUNT {
            get {
                return ResourceManager.GetString("STR_SHUNT", resourceCulture);
            }
        }
        
        internal static string STR_SPECIFIED {
            get {
                return ResourceManager.GetString("STR_SPECIFIED", resourceCulture);
            }
        }
        
        internal static string STR_START_DC {
            get {
                return ResourceManager.GetString("STR_START_DC", resourceCulture);
            }
        }
        
        internal static string STR_START_DMAX {
            get {
                return ResourceManager.GetString("STR_START_DMAX", resourceCulture);
            }
        }
        
        internal static string STR_START_DT33 {
            get {
                return ResourceManager.GetString("STR_START_DT33", resourceCulture);
            }
        }
        
        internal static string STR_START_TMAX {
            get {
                return ResourceManager.GetString("STR_START_TMAX", resourceCulture);
            }
        }
        
        internal static string STR_STEADY_CNT {
            get {
                return ResourceManager.GetString("STR_STEADY_CNT", resourceCulture);
            }
        }
        
        internal static string STR_TESTCONDITIONS {
            get {
                return ResourceManager.GetString("STR_TESTCONDITIONS", resourceCulture);
            }
        }
        
        internal static string STR_TESTDATA {
            get {
                return ResourceManager.GetString("STR_TESTDATA", resourceCulture);
            }
        }
        
        internal static string STR_TIME {
            get {
                return ResourceManager.GetString("STR_TIME", resourceCulture);
            }
        }
        
        internal static string STR_TIMES {
            get {
                return ResourceManager.GetString("STR_TIMES", resourceCulture);
            }
        }
        
        internal static string STR_TOTALMSRVALUE {
            get {
                return ResourceManager.GetString("STR_TOTALMSRVALUE", resourceCulture);
            }
        }
        
        internal static string STR_UNIUTF8 {
            get {
                return ResourceManager.GetString("STR_UNIUTF8", resourceCulture);
            }
        }
        
        internal static string STR_UNUSE {
            get {
                return ResourceManager.GetString("STR_UNUSE", resourceCulture);
            }
        }
        
        internal static string STR_USE {
            get {
                return ResourceManager.GetString("STR_USE", resourceCulture);
            }
        }
        
        internal static string STR_VFSTANDARDNAME {
            get {
                return ResourceManager.GetString("STR_VFSTANDARDNAME", resourceCulture);
            }
        }
        
        internal static string STR_VOLT {
            get {
                return ResourceManager.GetString("STR_VOLT", resourceCulture);
            }
        }
        
        internal static string STR_VOLTAGEWAVE {
            get {
                return ResourceManager.GetString("STR_VOLTAGEWAVE", resourceCulture);
            }
        }
        
        internal static string STR_VSCALE {
            get {
                return ResourceManager.GetString("STR_VSCALE", resourceCulture);
            }
        }
        
        internal static string STR_WARNING {
            get {
                return ResourceManager.GetString("STR_WARNING", resourceCulture);
            }
        }
        
        internal static string STR_YES {
            get {
                return ResourceManager.GetString("STR_YES", resourceCulture);
            }
        }
        
        internal static string STR_Z1 {
            get {
                return ResourceManager.GetString("STR_Z1", resourceCulture);
            }
        }
        
        internal static string STR_Z2 {
            get {
                return ResourceManager.GetString("STR_Z2", resourceCulture);
            }
        }
        
        internal static string STR_Z3 {
            get {
                return ResourceManager.GetString("STR_Z3", resourceCulture);
            }
        }
        
        internal static string STR_Z4 {
            get {
                return ResourceManager.GetString("STR_Z4", resourceCulture);
            }
        }
        
        internal static string STR_Z5 {
            get {
                return ResourceManager.GetString("STR_Z5", resourceCulture);
            }
        }
        
        internal static string TESTCOND_CRANGE {
            get {
                return ResourceManager.GetString("TESTCOND_CRANGE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_CURRINPTERM {
            get {
                return ResourceManager.GetString("TESTCOND_CURRINPTERM", resourceCulture);
            }
        }
        
        internal static string TESTCOND_D_MARGIN {
            get {
                return ResourceManager.GetString("TESTCOND_D_MARGIN", resourceCulture);
            }
        }
        
        internal static string TESTCOND_D_MEASCOUNT {
            get {
                return ResourceManager.GetString("TESTCOND_D_MEASCOUNT", resourceCulture);
            }
        }
        
        internal static string TESTCOND_D_MEASTIME {
            get {
                return ResourceManager.GetString("TESTCOND_D_MEASTIME", resourceCulture);
            }
        }
        
        internal static string TESTCOND_DMAXLIMIT {
            get {
                return ResourceManager.GetString("TESTCOND_DMAXLIMIT", resourceCulture);
            }
        }
        
        internal static string TESTCOND_FILENAME {
            get {
                return ResourceManager.GetString("TESTCOND_FILENAME", resourceCulture);
            }
        }
        
        internal static string TESTCOND_FILEVER {
            get {
                return ResourceManager.GetString("TESTCOND_FILEVER", resourceCulture);
            }
        }
        
        internal static string TESTCOND_FLICMARGIN {
            get {
                return ResourceManager.GetString("TESTCOND_FLICMARGIN", resourceCulture);
            }
        }
        
        internal static string TESTCOND_JUDGEFACTOR {
            get {
                return ResourceManager.GetString("TESTCOND_JUDGEFACTOR", resourceCulture);
            }
        }
        
        internal static string TESTCOND_MEAS_STD {
            get {
                return ResourceManager.GetString("TESTCOND_MEAS_STD", resourceCulture);
            }
        }
        
        internal static string TESTCOND_NOMIFREQ {
            get {
                return ResourceManager.GetString("TESTCOND_NOMIFREQ", resourceCulture);
            }
        }
        
        internal static string TESTCOND_NOMIVOLT {
            get {
                return ResourceManager.GetString("TESTCOND_NOMIVOLT", resourceCulture);
            }
        }
        
        internal static string TESTCOND_PARAM00 {
            get {
                return ResourceManager.GetString("TESTCOND_PARAM00", resourceCulture);
            }
        }
        
        internal static string TESTCOND_PLLSOURCE {
            get {
                return ResourceManager.GetString("TESTCOND_PLLSOURCE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_PSTMEASCOUNT {
            get {
                return ResourceManager.GetString("TESTCOND_PSTMEASCOUNT", resourceCulture);
            }
        }
        
        internal static string TESTCOND_PSTMEASTIME {
            get {
                return ResourceManager.GetString("TESTCOND_PSTMEASTIME", resourceCulture);
            }
        }
        
        internal static string TESTCOND_REFERENCE_IMPEDANCE {
            get {
                return ResourceManager.GetString("TESTCOND_REFERENCE_IMPEDANCE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_REFERENCE_IMPEDANCE_VALUE {
            get {
                return ResourceManager.GetString("TESTCOND_REFERENCE_IMPEDANCE_VALUE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_STANDARD {
            get {
                return ResourceManager.GetString("TESTCOND_STANDARD", resourceCulture);
            }
        }
        
        internal static string TESTCOND_TESTDATE {
            get {
                return ResourceManager.GetString("TESTCOND_TESTDATE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_TESTIMPEDANCE {
            get {
                return ResourceManager.GetString("TESTCOND_TESTIMPEDANCE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_VRANGE {
            get {
                return ResourceManager.GetString("TESTCOND_VRANGE", resourceCulture);
            }
        }
        
        internal static string TESTCOND_WIRINGMETHOD {
            get {
                return ResourceManager.GetString("TESTCOND_WIRINGMETHOD", resourceCulture);
            }
        }
        
        internal static string TESTDATA_SETVALUE_PARAM19 {
            get {
                return ResourceManager.GetString("TESTDATA_SETVALUE_PARAM19", resourceCulture);
            }
        }
        
        internal static string TESTDATA_SETVALUE_PARAM20 {
            get {
                return ResourceManager.GetString("TESTDATA_SETVALUE_PARAM20", resourceCulture);
            }
        }
        
        internal static string TmaxMaxSeg {
            get {
                return ResourceManager.GetString("TmaxMaxSeg", resourceCulture);
            }
        }
        
        internal static string WARN_FILEISNEW {
            get {
                return ResourceManager.GetString("WARN_FILEISNEW", resourceCulture);
            }
        }
        
        internal static string WARN_OVERWRITE1 {
            get {
                return ResourceManager.GetString("WARN_OVERWRITE1", resourceCulture);
            }
        }
        
        internal static string WARN_OVERWRITE2 {
            get {
                return ResourceManager.GetString("WARN_OVERWRITE2", resourceCulture);
            }
        }
        
        internal static string WARN_REPORT_SETTING {
            get {
                return ResourceManager.GetString("WARN_REPORT_SETTING", resourceCulture);
            }
        }
        
        internal static string WARN_SAVEOPTION {
            get {
                return ResourceManager.GetString("WARN_SAVEOPTION", resourceCulture);
            }
        }
        
        internal static string WARN_SEGNUM_OUTRANGE {
            get {
                return ResourceManager.GetString("WARN_SEGNUM_OUTRANGE", resourceCulture);
            }
        }
        
        internal static string WARN_UNDER_PROHIBITION {
            get {
                return ResourceManager.GetString("WARN_UNDER_PROHIBITION", resourceCulture);
            }
        }
        
        internal static string WARN_WRITEPROTECT {
            get {
                return ResourceManager.GetString("WARN_WRITEPROTECT", resourceCulture);
            }
        }
        
        internal static string ZoominDt33 {
            get {
                return ResourceManager.GetString("ZoominDt33", resourceCulture);
            }
        }
        
        internal static string ZoominTmax {
            get {
                return ResourceManager.GetString("ZoominTmax", resourceCulture);
            }
        }
    }
}
