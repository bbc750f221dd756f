namespace HaFileAnalyzer3
{
    public class Common
    {
        /// <summary>
        /// KHADATACONV_HR_FRAME_STREAM_CH.adBasicMeasItems の添字
        /// </summary>
        public enum meas_BasicMeasItems
        {
            basicMeasItems_IRMS = 2
        }
    }
}
