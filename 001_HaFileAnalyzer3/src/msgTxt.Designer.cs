namespace HaFileAnalyzer3 {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class msgTxt {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal msgTxt() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HaFileAnalyzer3.msgTxt", typeof(msgTxt).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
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
        
        internal static string CHM_NOTFOUND {
            get {
                return ResourceManager.GetString("CHM_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string ERR_LICENSE_AUTHENTICATION {
            get {
                return ResourceManager.GetString("ERR_LICENSE_AUTHENTICATION", resourceCulture);
            }
        }
        
        internal static string FILE_COMPARE_FILE_TEXT {
            get {
                return ResourceManager.GetString("FILE_COMPARE_FILE_TEXT", resourceCulture);
            }
        }
        
        internal static string FILE_NAME_TEXT {
            get {
                return ResourceManager.GetString("FILE_NAME_TEXT", resourceCulture);
            }
        }
        
        internal static string FILE_ORIGINAL_FILE_TEXT {
            get {
                return ResourceManager.GetString("FILE_ORIGINAL_FILE_TEXT", resourceCulture);
            }
        }
        
        internal static string FILE_TIME_TEXT {
            get {
                return ResourceManager.GetString("FILE_TIME_TEXT", resourceCulture);
            }
        }
        
        internal static string FILEOPENDIALOG_TITLE {
            get {
                return ResourceManager.GetString("FILEOPENDIALOG_TITLE", resourceCulture);
            }
        }
        
        internal static string FILESAVEDIALOG_TITLE_CSV {
            get {
                return ResourceManager.GetString("FILESAVEDIALOG_TITLE_CSV", resourceCulture);
            }
        }
        
        internal static string FILESAVEDIALOG_TITLE_TEXT {
            get {
                return ResourceManager.GetString("FILESAVEDIALOG_TITLE_TEXT", resourceCulture);
            }
        }
        
        internal static string GRAPH_CURRENT_TEXT {
            get {
                return ResourceManager.GetString("GRAPH_CURRENT_TEXT", resourceCulture);
            }
        }
        
        internal static string GRAPH_FRAME_TEXT {
            get {
                return ResourceManager.GetString("GRAPH_FRAME_TEXT", resourceCulture);
            }
        }
        
        internal static string GRAPH_HARM_TEXT {
            get {
                return ResourceManager.GetString("GRAPH_HARM_TEXT", resourceCulture);
            }
        }
        
        internal static string GRAPH_TEXT_ORDER {
            get {
                return ResourceManager.GetString("GRAPH_TEXT_ORDER", resourceCulture);
            }
        }
        
        internal static string GRAPH_TIME_TEXT {
            get {
                return ResourceManager.GetString("GRAPH_TIME_TEXT", resourceCulture);
            }
        }
        
        internal static string GRAPH_VI_CURRENT {
            get {
                return ResourceManager.GetString("GRAPH_VI_CURRENT", resourceCulture);
            }
        }
        
        internal static string GRAPH_VI_VOLT {
            get {
                return ResourceManager.GetString("GRAPH_VI_VOLT", resourceCulture);
            }
        }
        
        internal static string HARMOINCS_NUM_TITLE {
            get {
                return ResourceManager.GetString("HARMOINCS_NUM_TITLE", resourceCulture);
            }
        }
        
        internal static string INFO_CLASS {
            get {
                return ResourceManager.GetString("INFO_CLASS", resourceCulture);
            }
        }
        
        internal static string INFO_FILESAVED {
            get {
                return ResourceManager.GetString("INFO_FILESAVED", resourceCulture);
            }
        }
        
        internal static string INFO_UNIT_A {
            get {
                return ResourceManager.GetString("INFO_UNIT_A", resourceCulture);
            }
        }
        
        internal static string IrefAve {
            get {
                return ResourceManager.GetString("IrefAve", resourceCulture);
            }
        }
        
        internal static string Judge {
            get {
                return ResourceManager.GetString("Judge", resourceCulture);
            }
        }
        
        internal static string LBL_FILENAME_HR {
            get {
                return ResourceManager.GetString("LBL_FILENAME_HR", resourceCulture);
            }
        }
        
        internal static string LBL_TESTDATE {
            get {
                return ResourceManager.GetString("LBL_TESTDATE", resourceCulture);
            }
        }
        
        internal static string LimitPer {
            get {
                return ResourceManager.GetString("LimitPer", resourceCulture);
            }
        }
        
        internal static string MaxPer {
            get {
                return ResourceManager.GetString("MaxPer", resourceCulture);
            }
        }
        
        internal static string MEASLIST_ACTIVEPOW {
            get {
                return ResourceManager.GetString("MEASLIST_ACTIVEPOW", resourceCulture);
            }
        }
        
        internal static string MEASLIST_APPARENTPOW {
            get {
                return ResourceManager.GetString("MEASLIST_APPARENTPOW", resourceCulture);
            }
        }
        
        internal static string MEASLIST_CPEAKN {
            get {
                return ResourceManager.GetString("MEASLIST_CPEAKN", resourceCulture);
            }
        }
        
        internal static string MEASLIST_CPEAKP {
            get {
                return ResourceManager.GetString("MEASLIST_CPEAKP", resourceCulture);
            }
        }
        
        internal static string MEASLIST_CRMS {
            get {
                return ResourceManager.GetString("MEASLIST_CRMS", resourceCulture);
            }
        }
        
        internal static string MEASLIST_FREQ {
            get {
                return ResourceManager.GetString("MEASLIST_FREQ", resourceCulture);
            }
        }
        
        internal static string MEASLIST_POHC {
            get {
                return ResourceManager.GetString("MEASLIST_POHC", resourceCulture);
            }
        }
        
        internal static string MEASLIST_POWERFACTOR {
            get {
                return ResourceManager.GetString("MEASLIST_POWERFACTOR", resourceCulture);
            }
        }
        
        internal static string MEASLIST_REACTIVEPOW {
            get {
                return ResourceManager.GetString("MEASLIST_REACTIVEPOW", resourceCulture);
            }
        }
        
        internal static string MEASLIST_THC {
            get {
                return ResourceManager.GetString("MEASLIST_THC", resourceCulture);
            }
        }
        
        internal static string MEASLIST_VPEAKN {
            get {
                return ResourceManager.GetString("MEASLIST_VPEAKN", resourceCulture);
            }
        }
        
        internal static string MEASLIST_VPEAKP {
            get {
                return ResourceManager.GetString("MEASLIST_VPEAKP", resourceCulture);
            }
        }
        
        internal static string MEASLIST_VRMS {
            get {
                return ResourceManager.GetString("MEASLIST_VRMS", resourceCulture);
            }
        }
        
        internal static string MeasPer {
            get {
                return ResourceManager.GetString("MeasPer", resourceCulture);
            }
        }
        
        internal static string MSG_ABOUT_TITLE {
            get {
                return ResourceManager.GetString("MSG_ABOUT_TITLE", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_001 {
            get {
                return ResourceManager.GetString("MSG_ERROR_001", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_002 {
            get {
                return ResourceManager.GetString("MSG_ERROR_002", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_050 {
            get {
                return ResourceManager.GetString("MSG_ERROR_050", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_051 {
            get {
                return ResourceManager.GetString("MSG_ERROR_051", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_052 {
            get {
                return ResourceManager.GetString("MSG_ERROR_052", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_053 {
            get {
                return ResourceManager.GetString("MSG_ERROR_053", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_054 {
            get {
                return ResourceManager.GetString("MSG_ERROR_054", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_055 {
            get {
                return ResourceManager.GetString("MSG_ERROR_055", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_056 {
            get {
                return ResourceManager.GetString("MSG_ERROR_056", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_057 {
            get {
                return ResourceManager.GetString("MSG_ERROR_057", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_100 {
            get {
                return ResourceManager.GetString("MSG_ERROR_100", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_101 {
            get {
                return ResourceManager.GetString("MSG_ERROR_101", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_102 {
            get {
                return ResourceManager.GetString("MSG_ERROR_102", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_103 {
            get {
                return ResourceManager.GetString("MSG_ERROR_103", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_104 {
            get {
                return ResourceManager.GetString("MSG_ERROR_104", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_105 {
            get {
                return ResourceManager.GetString("MSG_ERROR_105", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_106 {
            get {
                return ResourceManager.GetString("MSG_ERROR_106", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_107 {
            get {
                return ResourceManager.GetString("MSG_ERROR_107", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_150 {
            get {
                return ResourceManager.GetString("MSG_ERROR_150", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_151 {
            get {
                return ResourceManager.GetString("MSG_ERROR_151", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_152 {
            get {
                return ResourceManager.GetString("MSG_ERROR_152", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_153 {
            get {
                return ResourceManager.GetString("MSG_ERROR_153", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_154 {
            get {
                return ResourceManager.GetString("MSG_ERROR_154", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_155 {
            get {
                return ResourceManager.GetString("MSG_ERROR_155", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_156 {
            get {
                return ResourceManager.GetString("MSG_ERROR_156", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_157 {
            get {
                return ResourceManager.GetString("MSG_ERROR_157", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_200 {
            get {
                return ResourceManager.GetString("MSG_ERROR_200", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_201 {
            get {
                return ResourceManager.GetString("MSG_ERROR_201", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_202 {
            get {
                return ResourceManager.GetString("MSG_ERROR_202", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_203 {
            get {
                return ResourceManager.GetString("MSG_ERROR_203", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_204 {
            get {
                return ResourceManager.GetString("MSG_ERROR_204", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_205 {
            get {
                return ResourceManager.GetString("MSG_ERROR_205", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_206 {
            get {
                return ResourceManager.GetString("MSG_ERROR_206", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_207 {
            get {
                return ResourceManager.GetString("MSG_ERROR_207", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_208 {
            get {
                return ResourceManager.GetString("MSG_ERROR_208", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_209 {
            get {
                return ResourceManager.GetString("MSG_ERROR_209", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_210 {
            get {
                return ResourceManager.GetString("MSG_ERROR_210", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_250 {
            get {
                return ResourceManager.GetString("MSG_ERROR_250", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_251 {
            get {
                return ResourceManager.GetString("MSG_ERROR_251", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_252 {
            get {
                return ResourceManager.GetString("MSG_ERROR_252", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_253 {
            get {
                return ResourceManager.GetString("MSG_ERROR_253", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_254 {
            get {
                return ResourceManager.GetString("MSG_ERROR_254", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_255 {
            get {
                return ResourceManager.GetString("MSG_ERROR_255", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_256 {
            get {
                return ResourceManager.GetString("MSG_ERROR_256", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_257 {
            get {
                return ResourceManager.GetString("MSG_ERROR_257", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_258 {
            get {
                return ResourceManager.GetString("MSG_ERROR_258", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_259 {
            get {
                return ResourceManager.GetString("MSG_ERROR_259", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_260 {
            get {
                return ResourceManager.GetString("MSG_ERROR_260", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_261 {
            get {
                return ResourceManager.GetString("MSG_ERROR_261", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_300 {
            get {
                return ResourceManager.GetString("MSG_ERROR_300", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_301 {
            get {
                return ResourceManager.GetString("MSG_ERROR_301", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_302 {
            get {
                return ResourceManager.GetString("MSG_ERROR_302", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_303 {
            get {
                return ResourceManager.GetString("MSG_ERROR_303", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_304 {
            get {
                return ResourceManager.GetString("MSG_ERROR_304", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_305 {
            get {
                return ResourceManager.GetString("MSG_ERROR_305", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_306 {
            get {
                return ResourceManager.GetString("MSG_ERROR_306", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_307 {
            get {
                return ResourceManager.GetString("MSG_ERROR_307", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_350 {
            get {
                return ResourceManager.GetString("MSG_ERROR_350", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_351 {
            get {
                return ResourceManager.GetString("MSG_ERROR_351", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_352 {
            get {
                return ResourceManager.GetString("MSG_ERROR_352", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_353 {
            get {
                return ResourceManager.GetString("MSG_ERROR_353", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_354 {
            get {
                return ResourceManager.GetString("MSG_ERROR_354", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_355 {
            get {
                return ResourceManager.GetString("MSG_ERROR_355", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_356 {
            get {
                return ResourceManager.GetString("MSG_ERROR_356", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_357 {
            get {
                return ResourceManager.GetString("MSG_ERROR_357", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_358 {
            get {
                return ResourceManager.GetString("MSG_ERROR_358", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_359 {
            get {
                return ResourceManager.GetString("MSG_ERROR_359", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_360 {
            get {
                return ResourceManager.GetString("MSG_ERROR_360", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_361 {
            get {
                return ResourceManager.GetString("MSG_ERROR_361", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_362 {
            get {
                return ResourceManager.GetString("MSG_ERROR_362", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_363 {
            get {
                return ResourceManager.GetString("MSG_ERROR_363", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_364 {
            get {
                return ResourceManager.GetString("MSG_ERROR_364", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_365 {
            get {
                return ResourceManager.GetString("MSG_ERROR_365", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_366 {
            get {
                return ResourceManager.GetString("MSG_ERROR_366", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_367 {
            get {
                return ResourceManager.GetString("MSG_ERROR_367", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_368 {
            get {
                return ResourceManager.GetString("MSG_ERROR_368", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_369 {
            get {
                return ResourceManager.GetString("MSG_ERROR_369", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_370 {
            get {
                return ResourceManager.GetString("MSG_ERROR_370", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_371 {
            get {
                return ResourceManager.GetString("MSG_ERROR_371", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_372 {
            get {
                return ResourceManager.GetString("MSG_ERROR_372", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_373 {
            get {
                return ResourceManager.GetString("MSG_ERROR_373", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_374 {
            get {
                return ResourceManager.GetString("MSG_ERROR_374", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_375 {
            get {
                return ResourceManager.GetString("MSG_ERROR_375", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_376 {
            get {
                return ResourceManager.GetString("MSG_ERROR_376", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_377 {
            get {
                return ResourceManager.GetString("MSG_ERROR_377", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_378 {
            get {
                return ResourceManager.GetString("MSG_ERROR_378", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_379 {
            get {
                return ResourceManager.GetString("MSG_ERROR_379", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_380 {
            get {
                return ResourceManager.GetString("MSG_ERROR_380", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_381 {
            get {
                return ResourceManager.GetString("MSG_ERROR_381", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_382 {
            get {
                return ResourceManager.GetString("MSG_ERROR_382", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_383 {
            get {
                return ResourceManager.GetString("MSG_ERROR_383", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_384 {
            get {
                return ResourceManager.GetString("MSG_ERROR_384", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_385 {
            get {
                return ResourceManager.GetString("MSG_ERROR_385", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_386 {
            get {
                return ResourceManager.GetString("MSG_ERROR_386", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_387 {
            get {
                return ResourceManager.GetString("MSG_ERROR_387", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_388 {
            get {
                return ResourceManager.GetString("MSG_ERROR_388", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_450 {
            get {
                return ResourceManager.GetString("MSG_ERROR_450", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_451 {
            get {
                return ResourceManager.GetString("MSG_ERROR_451", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_452 {
            get {
                return ResourceManager.GetString("MSG_ERROR_452", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_453 {
            get {
                return ResourceManager.GetString("MSG_ERROR_453", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_454 {
            get {
                return ResourceManager.GetString("MSG_ERROR_454", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_455 {
            get {
                return ResourceManager.GetString("MSG_ERROR_455", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_500 {
            get {
                return ResourceManager.GetString("MSG_ERROR_500", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_501 {
            get {
                return ResourceManager.GetString("MSG_ERROR_501", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_502 {
            get {
                return ResourceManager.GetString("MSG_ERROR_502", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_503 {
            get {
                return ResourceManager.GetString("MSG_ERROR_503", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_504 {
            get {
                return ResourceManager.GetString("MSG_ERROR_504", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_505 {
            get {
                return ResourceManager.GetString("MSG_ERROR_505", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_506 {
            get {
                return ResourceManager.GetString("MSG_ERROR_506", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_507 {
            get {
                return ResourceManager.GetString("MSG_ERROR_507", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_550 {
            get {
                return ResourceManager.GetString("MSG_ERROR_550", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_551 {
            get {
                return ResourceManager.GetString("MSG_ERROR_551", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_552 {
            get {
                return ResourceManager.GetString("MSG_ERROR_552", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_553 {
            get {
                return ResourceManager.GetString("MSG_ERROR_553", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_554 {
            get {
                return ResourceManager.GetString("MSG_ERROR_554", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_555 {
            get {
                return ResourceManager.GetString("MSG_ERROR_555", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_556 {
            get {
                return ResourceManager.GetString("MSG_ERROR_556", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_557 {
            get {
                return ResourceManager.GetString("MSG_ERROR_557", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_600 {
            get {
                return ResourceManager.GetString("MSG_ERROR_600", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_601 {
            get {
                return ResourceManager.GetString("MSG_ERROR_601", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_602 {
            get {
                return ResourceManager.GetString("MSG_ERROR_602", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_603 {
            get {
                return ResourceManager.GetString("MSG_ERROR_603", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_604 {
            get {
                return ResourceManager.GetString("MSG_ERROR_604", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_605 {
            get {
                return ResourceManager.GetString("MSG_ERROR_605", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_606 {
            get {
                return ResourceManager.GetString("MSG_ERROR_606", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_650 {
            get {
                return ResourceManager.GetString("MSG_ERROR_650", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_651 {
            get {
                return ResourceManager.GetString("MSG_ERROR_651", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_652 {
            get {
                return ResourceManager.GetString("MSG_ERROR_652", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_653 {
            get {
                return ResourceManager.GetString("MSG_ERROR_653", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_654 {
            get {
                return ResourceManager.GetString("MSG_ERROR_654", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_655 {
            get {
                return ResourceManager.GetString("MSG_ERROR_655", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_656 {
            get {
                return ResourceManager.GetString("MSG_ERROR_656", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_657 {
            get {
                return ResourceManager.GetString("MSG_ERROR_657", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_658 {
            get {
                return ResourceManager.GetString("MSG_ERROR_658", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_659 {
            get {
                return ResourceManager.GetString("MSG_ERROR_659", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_660 {
            get {
                return ResourceManager.GetString("MSG_ERROR_660", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_661 {
            get {
                return ResourceManager.GetString("MSG_ERROR_661", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_662 {
            get {
                return ResourceManager.GetString("MSG_ERROR_662", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_663 {
            get {
                return ResourceManager.GetString("MSG_ERROR_663", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_664 {
            get {
                return ResourceManager.GetString("MSG_ERROR_664", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_665 {
            get {
                return ResourceManager.GetString("MSG_ERROR_665", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_666 {
            get {
                return ResourceManager.GetString("MSG_ERROR_666", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_667 {
            get {
                return ResourceManager.GetString("MSG_ERROR_667", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_668 {
            get {
                return ResourceManager.GetString("MSG_ERROR_668", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_669 {
            get {
                return ResourceManager.GetString("MSG_ERROR_669", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_670 {
            get {
                return ResourceManager.GetString("MSG_ERROR_670", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_671 {
            get {
                return ResourceManager.GetString("MSG_ERROR_671", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_672 {
            get {
                return ResourceManager.GetString("MSG_ERROR_672", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_673 {
            get {
                return ResourceManager.GetString("MSG_ERROR_673", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_674 {
            get {
                return ResourceManager.GetString("MSG_ERROR_674", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_675 {
            get {
                return ResourceManager.GetString("MSG_ERROR_675", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_676 {
            get {
                return ResourceManager.GetString("MSG_ERROR_676", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_677 {
            get {
                return ResourceManager.GetString("MSG_ERROR_677", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_678 {
            get {
                return ResourceManager.GetString("MSG_ERROR_678", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_679 {
            get {
                return ResourceManager.GetString("MSG_ERROR_679", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_680 {
            get {
                return ResourceManager.GetString("MSG_ERROR_680", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_681 {
            get {
                return ResourceManager.GetString("MSG_ERROR_681", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_682 {
            get {
                return ResourceManager.GetString("MSG_ERROR_682", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_683 {
            get {
                return ResourceManager.GetString("MSG_ERROR_683", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_684 {
            get {
                return ResourceManager.GetString("MSG_ERROR_684", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_685 {
            get {
                return ResourceManager.GetString("MSG_ERROR_685", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_686 {
            get {
                return ResourceManager.GetString("MSG_ERROR_686", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_687 {
            get {
                return ResourceManager.GetString("MSG_ERROR_687", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_688 {
            get {
                return ResourceManager.GetString("MSG_ERROR_688", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_689 {
            get {
                return ResourceManager.GetString("MSG_ERROR_689", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_690 {
            get {
                return ResourceManager.GetString("MSG_ERROR_690", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_691 {
            get {
                return ResourceManager.GetString("MSG_ERROR_691", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_692 {
            get {
                return ResourceManager.GetString("MSG_ERROR_692", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_693 {
            get {
                return ResourceManager.GetString("MSG_ERROR_693", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_694 {
            get {
                return ResourceManager.GetString("MSG_ERROR_694", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_695 {
            get {
                return ResourceManager.GetString("MSG_ERROR_695", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_696 {
            get {
                return ResourceManager.GetString("MSG_ERROR_696", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_700 {
            get {
                return ResourceManager.GetString("MSG_ERROR_700", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_701 {
            get {
                return ResourceManager.GetString("MSG_ERROR_701", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_702 {
            get {
                return ResourceManager.GetString("MSG_ERROR_702", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_703 {
            get {
                return ResourceManager.GetString("MSG_ERROR_703", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_704 {
            get {
                return ResourceManager.GetString("MSG_ERROR_704", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_705 {
            get {
                return ResourceManager.GetString("MSG_ERROR_705", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_706 {
            get {
                return ResourceManager.GetString("MSG_ERROR_706", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_707 {
            get {
                return ResourceManager.GetString("MSG_ERROR_707", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_708 {
            get {
                return ResourceManager.GetString("MSG_ERROR_708", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_709 {
            get {
                return ResourceManager.GetString("MSG_ERROR_709", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_710 {
            get {
                return ResourceManager.GetString("MSG_ERROR_710", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_711 {
            get {
                return ResourceManager.GetString("MSG_ERROR_711", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_750 {
            get {
                return ResourceManager.GetString("MSG_ERROR_750", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_751 {
            get {
                return ResourceManager.GetString("MSG_ERROR_751", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_752 {
            get {
                return ResourceManager.GetString("MSG_ERROR_752", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_753 {
            get {
                return ResourceManager.GetString("MSG_ERROR_753", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_754 {
            get {
                return ResourceManager.GetString("MSG_ERROR_754", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_755 {
            get {
                return ResourceManager.GetString("MSG_ERROR_755", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_756 {
            get {
                return ResourceManager.GetString("MSG_ERROR_756", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_757 {
            get {
                return ResourceManager.GetString("MSG_ERROR_757", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_758 {
            get {
                return ResourceManager.GetString("MSG_ERROR_758", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_759 {
            get {
                return ResourceManager.GetString("MSG_ERROR_759", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_760 {
            get {
                return ResourceManager.GetString("MSG_ERROR_760", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_761 {
            get {
                return ResourceManager.GetString("MSG_ERROR_761", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_762 {
            get {
                return ResourceManager.GetString("MSG_ERROR_762", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_800 {
            get {
                return ResourceManager.GetString("MSG_ERROR_800", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_801 {
            get {
                return ResourceManager.GetString("MSG_ERROR_801", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_802 {
            get {
                return ResourceManager.GetString("MSG_ERROR_802", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_803 {
            get {
                return ResourceManager.GetString("MSG_ERROR_803", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_804 {
            get {
                return ResourceManager.GetString("MSG_ERROR_804", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_805 {
            get {
                return ResourceManager.GetString("MSG_ERROR_805", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_806 {
            get {
                return ResourceManager.GetString("MSG_ERROR_806", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_807 {
            get {
                return ResourceManager.GetString("MSG_ERROR_807", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_808 {
            get {
                return ResourceManager.GetString("MSG_ERROR_808", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_809 {
            get {
                return ResourceManager.GetString("MSG_ERROR_809", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_810 {
            get {
                return ResourceManager.GetString("MSG_ERROR_810", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_811 {
            get {
                return ResourceManager.GetString("MSG_ERROR_811", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_812 {
            get {
                return ResourceManager.GetString("MSG_ERROR_812", resourceCulture);
            }
        }
        
        internal static string MSG_FILE_OPEN_ERROR {
            get {
                return ResourceManager.GetString("MSG_FILE_OPEN_ERROR", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_2MORE_FILE_OPEN {
            get {
                return ResourceManager.GetString("MSG_WARN_2MORE_FILE_OPEN", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_PDF_REPEATABILITY {
            get {
                return ResourceManager.GetString("MSG_WARN_PDF_REPEATABILITY", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_RPT_PRINT {
            get {
                return ResourceManager.GetString("MSG_WARN_RPT_PRINT", resourceCulture);
            }
        }
        
        internal static string MSG_WARN_WRITEPROTECT {
            get {
                return ResourceManager.GetString("MSG_WARN_WRITEPROTECT", resourceCulture);
            }
        }
        
        internal static string MsgWarnSameClass {
            get {
                return ResourceManager.GetString("MsgWarnSameClass", resourceCulture);
            }
        }
        
        internal static string MsgWarnSameLimit {
            get {
                return ResourceManager.GetString("MsgWarnSameLimit", resourceCulture);
            }
        }
        
        internal static string MsgWarnSameMeasTecStd {
            get {
                return ResourceManager.GetString("MsgWarnSameMeasTecStd", resourceCulture);
            }
        }
        
        internal static string MsgWarnSameStd {
            get {
                return ResourceManager.GetString("MsgWarnSameStd", resourceCulture);
            }
        }
        
        internal static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        internal static string PDF_NOTFOUND {
            get {
                return ResourceManager.GetString("PDF_NOTFOUND", resourceCulture);
            }
        }
        
        internal static string REPEAT_DOWN_HEADER_1 {
            get {
                return ResourceManager.GetString("REPEAT_DOWN_HEADER_1", resourceCulture);
            }
        }
        
        internal static string REPEAT_DOWN_HEADER_2 {
            get {
                return ResourceManager.GetString("REPEAT_DOWN_HEADER_2", resourceCulture);
            }
        }
        
        internal static string REPEAT_DOWN_HEADER_3 {
            get {
                return ResourceManager.GetString("REPEAT_DOWN_HEADER_3", resourceCulture);
            }
        }
        
        internal static string REPEAT_DOWN_HEADER_4 {
            get {
                return ResourceManager.GetString("REPEAT_DOWN_HEADER_4", resourceCulture);
            }
        }
        
        internal static string REPEAT_DOWN_HEADER_5 {
            get {
                return ResourceManager.GetString("REPEAT_DOWN_HEADER_5", resourceCulture);
            }
        }
        
        internal static string REPEAT_UP__HEADER_1 {
            get {
                return ResourceManager.GetString("REPEAT_UP__HEADER_1", resourceCulture);
            }
        }
        
        internal static string REPEAT_UP__HEADER_2 {
            get {
                return ResourceManager.GetString("REPEAT_UP__HEADER_2", resourceCulture);
            }
        }
        
        internal static string REPEAT_UP__HEADER_3 {
            get {
                return ResourceManager.GetString("REPEAT_UP__HEADER_3", resourceCulture);
            }
        }
        
        internal static string REPEAT_UP__HEADER_4 {
            get {
                return ResourceManager.GetString("REPEAT_UP__HEADER_4", resourceCulture);
            }
        }
        
        internal static string SETLIST_600W_AIRCON {
            get {
                return ResourceManager.GetString("SETLIST_600W_AIRCON", resourceCulture);
            }
        }
        
        internal static string SETLIST_BALANCED {
            get {
                return ResourceManager.GetString("SETLIST_BALANCED", resourceCulture);
            }
        }
        
        internal static string SETLIST_BNC {
            get {
                return ResourceManager.GetString("SETLIST_BNC", resourceCulture);
            }
        }
        
        internal static string SETLIST_CLASS {
            get {
                return ResourceManager.GetString("SETLIST_CLASS", resourceCulture);
            }
        }
        
        internal static string SETLIST_CRANGE {
            get {
                return ResourceManager.GetString("SETLIST_CRANGE", resourceCulture);
            }
        }
        
        internal static string SETLIST_CURRINPUTTERM {
            get {
                return ResourceManager.GetString("SETLIST_CURRINPUTTERM", resourceCulture);
            }
        }
        
        internal static string SETLIST_DEFIPOWER {
            get {
                return ResourceManager.GetString("SETLIST_DEFIPOWER", resourceCulture);
            }
        }
        
        internal static string SETLIST_DEFIPOWSPEC {
            get {
                return ResourceManager.GetString("SETLIST_DEFIPOWSPEC", resourceCulture);
            }
        }
        
        internal static string SETLIST_EQUIP_1P {
            get {
                return ResourceManager.GetString("SETLIST_EQUIP_1P", resourceCulture);
            }
        }
        
        internal static string SETLIST_EQUIP_3W3P {
            get {
                return ResourceManager.GetString("SETLIST_EQUIP_3W3P", resourceCulture);
            }
        }
        
        internal static string SETLIST_EQUIP_BALANCED3P {
            get {
                return ResourceManager.GetString("SETLIST_EQUIP_BALANCED3P", resourceCulture);
            }
        }
        
        internal static string SETLIST_EQUIP_UNBALANCED3P {
            get {
                return ResourceManager.GetString("SETLIST_EQUIP_UNBALANCED3P", resourceCulture);
            }
        }
        
        internal static string SETLIST_EQUIPMENTTYPE {
            get {
                return ResourceManager.GetString("SETLIST_EQUIPMENTTYPE", resourceCulture);
            }
        }
        
        internal static string SETLIST_EXCEPT_BALANCED {
            get {
                return ResourceManager.GetString("SETLIST_EXCEPT_BALANCED", resourceCulture);
            }
        }
        
        internal static string SETLIST_FILENAME {
            get {
                return ResourceManager.GetString("SETLIST_FILENAME", resourceCulture);
            }
        }
        
        internal static string SETLIST_FILEVER {
            get {
                return ResourceManager.GetString("SETLIST_FILEVER", resourceCulture);
            }
        }
        
        internal static string SETLIST_FUNDCURRSPEC {
            get {
                return ResourceManager.GetString("SETLIST_FUNDCURRSPEC", resourceCulture);
            }
        }
        
        internal static string SETLIST_I1 {
            get {
                return ResourceManager.GetString("SETLIST_I1", resourceCulture);
            }
        }
        
        internal static string SETLIST_I1_SPEC {
            get {
                return ResourceManager.GetString("SETLIST_I1_SPEC", resourceCulture);
            }
        }
        
        internal static string SETLIST_IEQU {
            get {
                return ResourceManager.GetString("SETLIST_IEQU", resourceCulture);
            }
        }
        
        internal static string SETLIST_IEQU_SPEC {
            get {
                return ResourceManager.GetString("SETLIST_IEQU_SPEC", resourceCulture);
            }
        }
        
        internal static string SETLIST_Iref {
            get {
                return ResourceManager.GetString("SETLIST_Iref", resourceCulture);
            }
        }
        
        internal static string SETLIST_Iref_SPEC {
            get {
                return ResourceManager.GetString("SETLIST_Iref_SPEC", resourceCulture);
            }
        }
        
        internal static string SETLIST_JUDGEMENT_RSCE {
            get {
                return ResourceManager.GetString("SETLIST_JUDGEMENT_RSCE", resourceCulture);
            }
        }
        
        internal static string SETLIST_LIMIT_STD {
            get {
                return ResourceManager.GetString("SETLIST_LIMIT_STD", resourceCulture);
            }
        }
        
        internal static string SETLIST_LIMITVAL {
            get {
                return ResourceManager.GetString("SETLIST_LIMITVAL", resourceCulture);
            }
        }
        
        internal static string SETLIST_MARGIN {
            get {
                return ResourceManager.GetString("SETLIST_MARGIN", resourceCulture);
            }
        }
        
        internal static string SETLIST_MEAS_STD {
            get {
                return ResourceManager.GetString("SETLIST_MEAS_STD", resourceCulture);
            }
        }
        
        internal static string SETLIST_MEASTIME {
            get {
                return ResourceManager.GetString("SETLIST_MEASTIME", resourceCulture);
            }
        }
        
        internal static string SETLIST_NOMIFREQ {
            get {
                return ResourceManager.GetString("SETLIST_NOMIFREQ", resourceCulture);
            }
        }
        
        internal static string SETLIST_NOMISYSVOLT {
            get {
                return ResourceManager.GetString("SETLIST_NOMISYSVOLT", resourceCulture);
            }
        }
        
        internal static string SETLIST_NOMIVOLT {
            get {
                return ResourceManager.GetString("SETLIST_NOMIVOLT", resourceCulture);
            }
        }
        
        internal static string SETLIST_PF_FUNDCURR {
            get {
                return ResourceManager.GetString("SETLIST_PF_FUNDCURR", resourceCulture);
            }
        }
        
        internal static string SETLIST_PFSPEC {
            get {
                return ResourceManager.GetString("SETLIST_PFSPEC", resourceCulture);
            }
        }
        
        internal static string SETLIST_RATEDVOLT {
            get {
                return ResourceManager.GetString("SETLIST_RATEDVOLT", resourceCulture);
            }
        }
        
        internal static string SETLIST_REFERENCE_IMPEDANCE {
            get {
                return ResourceManager.GetString("SETLIST_REFERENCE_IMPEDANCE", resourceCulture);
            }
        }
        
        internal static string SETLIST_REFERENCE_IMPEDANCE_VALUE {
            get {
                return ResourceManager.GetString("SETLIST_REFERENCE_IMPEDANCE_VALUE", resourceCulture);
            }
        }
        
        internal static string SETLIST_SENSOR {
            get {
                return ResourceManager.GetString("SETLIST_SENSOR", resourceCulture);
            }
        }
        
        internal static string SETLIST_SHUNT {
            get {
                return ResourceManager.GetString("SETLIST_SHUNT", resourceCulture);
            }
        }
        
        internal static string SETLIST_SPEC_BALANCED {
            get {
                return ResourceManager.GetString("SETLIST_SPEC_BALANCED", resourceCulture);
            }
        }
        
        internal static string SETLIST_TABLE5_BALANCED {
            get {
                return ResourceManager.GetString("SETLIST_TABLE5_BALANCED", resourceCulture);
            }
        }
        
        internal static string SETLIST_TESTDATE {
            get {
                return ResourceManager.GetString("SETLIST_TESTDATE", resourceCulture);
            }
        }
        
        internal static string SETLIST_VRANGE {
            get {
                return ResourceManager.GetString("SETLIST_VRANGE", resourceCulture);
            }
        }
        
        internal static string SETLIST_WIRINGMETHOD {
            get {
                return ResourceManager.GetString("SETLIST_WIRINGMETHOD", resourceCulture);
            }
        }
        
        internal static string STR_PRINTREPORT {
            get {
                return ResourceManager.GetString("STR_PRINTREPORT", resourceCulture);
            }
        }
        
        internal static string STR_SAVETEXT {
            get {
                return ResourceManager.GetString("STR_SAVETEXT", resourceCulture);
            }
        }
        
        internal static string STS_OPENFILE_COUNT {
            get {
                return ResourceManager.GetString("STS_OPENFILE_COUNT", resourceCulture);
            }
        }
        
        internal static string TESTDATA_10 {
            get {
                return ResourceManager.GetString("TESTDATA_10", resourceCulture);
            }
        }
        
        internal static string TESTDATA_17 {
            get {
                return ResourceManager.GetString("TESTDATA_17", resourceCulture);
            }
        }
        
        internal static string TESTDATA_19 {
            get {
                return ResourceManager.GetString("TESTDATA_19", resourceCulture);
            }
        }
        
        internal static string TESTDATA_20 {
            get {
                return ResourceManager.GetString("TESTDATA_20", resourceCulture);
            }
        }
        
        internal static string TESTDATA_21 {
            get {
                return ResourceManager.GetString("TESTDATA_21", resourceCulture);
            }
        }
        
        internal static string TESTDATA_22 {
            get {
                return ResourceManager.GetString("TESTDATA_22", resourceCulture);
            }
        }
        
        internal static string TESTDATA_SUBTITLE_FILE {
            get {
                return ResourceManager.GetString("TESTDATA_SUBTITLE_FILE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_SUBTITLE_MEAS {
            get {
                return ResourceManager.GetString("TESTDATA_SUBTITLE_MEAS", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_AVE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_AVE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_IGNORE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_IGNORE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_LIM_CLASSA {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_LIM_CLASSA", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_LIM_CLASSD {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_LIM_CLASSD", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_LIM_CURRWAVE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_LIM_CURRWAVE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_LIM_NORMAL {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_LIM_NORMAL", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_MEASVAL {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_MEASVAL", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_NO {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_NO", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_NOTIGNORE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_NOTIGNORE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_SHINAI {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_SHINAI", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_SMOOTH_1_5S {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_SMOOTH_1_5S", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_SMOOTH_4AVE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_SMOOTH_4AVE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_SMOOTH_DISABLE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_SMOOTH_DISABLE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_SPECVAL {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_SPECVAL", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_SURU {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_SURU", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_TOBS_LONG {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_TOBS_LONG", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_TOBS_QUASI {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_TOBS_QUASI", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_TOBS_RANDOM {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_TOBS_RANDOM", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_TOBS_SHORT {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_TOBS_SHORT", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_UNUSE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_UNUSE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_USE {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_USE", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_WINDOW {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_WINDOW", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_YES {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_YES", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_Z1 {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_Z1", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_Z2 {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_Z2", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_Z3 {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_Z3", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_Z4 {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_Z4", resourceCulture);
            }
        }
        
        internal static string TESTDATA_VAL_Z5 {
            get {
                return ResourceManager.GetString("TESTDATA_VAL_Z5", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_AP_POW_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_AP_POW_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_CURR_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_CURR_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_FUND_CURR_I1_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_FUND_CURR_I1_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_FUND_CURR_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_FUND_CURR_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_JUDGE {
            get {
                return ResourceManager.GetString("TESTRESULT_JUDGE", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_MIN_RSCE {
            get {
                return ResourceManager.GetString("TESTRESULT_MIN_RSCE", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_PF_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_PF_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_POHC_LIM {
            get {
                return ResourceManager.GetString("TESTRESULT_POHC_LIM", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_POHC_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_POHC_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_POW_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_POW_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_RATED_CURR_IEQU_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_RATED_CURR_IEQU_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_RE_POW_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_RE_POW_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_SEQU_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_SEQU_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_SSC_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_SSC_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_THC_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_THC_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_VOLT_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_VOLT_MAX", resourceCulture);
            }
        }
        
        internal static string TESTRESULT_Z_MAX {
            get {
                return ResourceManager.GetString("TESTRESULT_Z_MAX", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_AVE {
            get {
                return ResourceManager.GetString("TEXTGRID_AVE", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_JUDGE {
            get {
                return ResourceManager.GetString("TEXTGRID_JUDGE", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_LIMIT {
            get {
                return ResourceManager.GetString("TEXTGRID_LIMIT", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_LIMIT1 {
            get {
                return ResourceManager.GetString("TEXTGRID_LIMIT1", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_LIMIT2 {
            get {
                return ResourceManager.GetString("TEXTGRID_LIMIT2", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_LIMOVER {
            get {
                return ResourceManager.GetString("TEXTGRID_LIMOVER", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_MAX {
            get {
                return ResourceManager.GetString("TEXTGRID_MAX", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_MEAS {
            get {
                return ResourceManager.GetString("TEXTGRID_MEAS", resourceCulture);
            }
        }
        
        internal static string TEXTGRID_ORDER {
            get {
                return ResourceManager.GetString("TEXTGRID_ORDER", resourceCulture);
            }
        }
        
        internal static string TEXTTAB_REPEATABILITY_TEXT {
            get {
                return ResourceManager.GetString("TEXTTAB_REPEATABILITY_TEXT", resourceCulture);
            }
        }
        
        internal static string TEXTVECTOR_DEG {
            get {
                return ResourceManager.GetString("TEXTVECTOR_DEG", resourceCulture);
            }
        }
        
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        internal static string Ver311orLater {
            get {
                return ResourceManager.GetString("Ver311orLater", resourceCulture);
            }
        }
        
        internal static string WARN_FILEISNEW {
            get {
                return ResourceManager.GetString("WARN_FILEISNEW", resourceCulture);
            }
        }
        
        internal static string WARN_NOMORE15FILES {
            get {
                return ResourceManager.GetString("WARN_NOMORE15FILES", resourceCulture);
            }
        }
        
        internal static string WARN_OVERWRITE {
            get {
                return ResourceManager.GetString("WARN_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string WARN_RSCE_VER103 {
            get {
                return ResourceManager.GetString("WARN_RSCE_VER103", resourceCulture);
            }
        }
        
        internal static string WARN_SAVEOPTION {
            get {
                return ResourceManager.GetString("WARN_SAVEOPTION", resourceCulture);
            }
        }
    }
}
