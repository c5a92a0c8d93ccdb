namespace PicSum.UIComponent.Contents.Conf {
    /// <summary>
    /// Common config
    /// </summary>
    public sealed class CommonConfig {
        /// <summary>
        /// Image export destination
        /// </summary>
        public string ExportDirectoryPath { get; set; }

        /// <summary>
        /// Instance
        /// </summary>
        public static readonly CommonConfig Instance = new();

        /// <summary>
        /// Private constructor
        /// </summary>
        private CommonConfig() { }
    }
}
