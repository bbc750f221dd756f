namespace VfFileAnalyzer3.Properties {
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
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VfFileAnalyzer3.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap About_VfFile3_wv1 {
            get {
                object obj = ResourceManager.GetObject("About_VfFile3_wv1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap About_VfFile3_wv2 {
            get {
                object obj = ResourceManager.GetObject("About_VfFile3_wv2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap About_VfFile3_wv3 {
            get {
                object obj = ResourceManager.GetObject("About_VfFile3_wv3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap About_VfFile3_wv4 {
            get {
                object obj = ResourceManager.GetObject("About_VfFile3_wv4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap About_VfFile3_wv5 {
            get {
                object obj = ResourceManager.GetObject("About_VfFile3_wv5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ArrowPageNext {
            get {
                object obj = ResourceManager.GetObject("ArrowPageNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap CheckOff {
            get {
                object obj = ResourceManager.GetObject("CheckOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap CheckOn {
            get {
                object obj = ResourceManager.GetObject("CheckOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap closeall {
            get {
                object obj = ResourceManager.GetObject("closeall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Contract1 {
            get {
                object obj = ResourceManager.GetObject("Contract1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EditTable {
            get {
                object obj = ResourceManager.GetObject("EditTable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Expand1 {
            get {
                object obj = ResourceManager.GetObject("Expand1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FocusNext {
            get {
                object obj = ResourceManager.GetObject("FocusNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap FocusPrev {
            get {
                object obj = ResourceManager.GetObject("FocusPrev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Graph {
            get {
                object obj = ResourceManager.GetObject("Graph", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpFile {
            get {
                object obj = ResourceManager.GetObject("HelpFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Info {
            get {
                object obj = ResourceManager.GetObject("Info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Dorvatix {
            get {
                object obj = ResourceManager.GetObject("Dorvatix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Manual {
            get {
                object obj = ResourceManager.GetObject("Manual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap OpenFolder {
            get {
                object obj = ResourceManager.GetObject("OpenFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Print {
            get {
                object obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RefMark {
            get {
                object obj = ResourceManager.GetObject("RefMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ReportPage1 {
            get {
                object obj = ResourceManager.GetObject("ReportPage1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ReportPageFull {
            get {
                object obj = ResourceManager.GetObject("ReportPageFull", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ReportPageHalfx1 {
            get {
                object obj = ResourceManager.GetObject("ReportPageHalfx1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ReportPageHalfx2 {
            get {
                object obj = ResourceManager.GetObject("ReportPageHalfx2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ReportPageNull {
            get {
                object obj = ResourceManager.GetObject("ReportPageNull", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ResetOffset {
            get {
                object obj = ResourceManager.GetObject("ResetOffset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ResetScroll {
            get {
                object obj = ResourceManager.GetObject("ResetScroll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SaveFormDesign {
            get {
                object obj = ResourceManager.GetObject("SaveFormDesign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SearchDc {
            get {
                object obj = ResourceManager.GetObject("SearchDc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SearchDmax {
            get {
                object obj = ResourceManager.GetObject("SearchDmax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SearchDt {
            get {
                object obj = ResourceManager.GetObject("SearchDt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelHorzValue {
            get {
                object obj = ResourceManager.GetObject("SelHorzValue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SelVertValue {
            get {
                object obj = ResourceManager.GetObject("SelVertValue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon VfFile3 {
            get {
                object obj = ResourceManager.GetObject("VfFile3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VoltAutoScale {
            get {
                object obj = ResourceManager.GetObject("VoltAutoScale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VoltScaleDown {
            get {
                object obj = ResourceManager.GetObject("VoltScaleDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VoltScaleUp {
            get {
                object obj = ResourceManager.GetObject("VoltScaleUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VoltTimes {
            get {
                object obj = ResourceManager.GetObject("VoltTimes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ZoomIn {
            get {
                object obj = ResourceManager.GetObject("ZoomIn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ZoomOut {
            get {
                object obj = ResourceManager.GetObject("ZoomOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
