/*
 * String constants that name configuration entries: the database catalog, the dimension display
 * colour, the tile source and temporary tile paths, the final local and remote PDF paths, and the
 * internal and external server paths.
 */
namespace MarkupToPDF
{
    public class PropertiesType
    {
        public const string Const_InitialCatalog = "InitialCatalog";    // DB名稱
        public const string Const_DisplayColor = "DisplayColor";    // 尺寸標註顏色
        public const string Const_TileSorcePath = "TileSorcePath";    // 圖磚路徑
        public const string Const_TileSorceStorage = "TileSorceStorage";    // 圖磚暫時存放路徑
        public const string Const_FinalPDFStorageLocal = "FinalPDFStorageLocal";    // 最終完成本地PDF路徑
        public const string Const_FinalPDFStorageRemote = "FinalPDFStorageRemote";    // 最終完成遠端PDF路徑
        /// <summary>
        /// The two server-path constants hold "InternalComment" and "ExternalComment", which differ
        /// from their constant names, so these strings are the keys that get looked up.
        /// </summary>
        public const string Const_ServerPathInternal = "InternalComment";    // Server路徑(內網)
        public const string Const_ServerPathExternal = "ExternalComment";    // Server路徑(外網)

    }
}
